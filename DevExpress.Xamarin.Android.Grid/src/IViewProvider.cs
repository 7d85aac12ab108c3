/*
 * Declares the managed side of the Java interface com/devexpress/dxgrid/providers/ViewProvider,
 * which has four methods that take or return Android views. Each Register attribute pairs a Java
 * method name and its JNI signature with a handler on IViewProviderInvoker, so calls can cross
 * between Java and .NET.
 */
namespace DevExpress.XamarinAndroid.Grid {
	/// <summary>
	/// The third argument names the invoker type used to wrap a Java object that implements this
	/// interface when it reaches managed code.
	/// </summary>
	[global::Android.Runtime.Register("com/devexpress/dxgrid/providers/ViewProvider", "", "DevExpress.XamarinAndroid.Grid.IViewProviderInvoker")]
	public interface IViewProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The JNI signature takes a Context and a Java int and returns a View; every parameter is
		/// nullable, so implementations must handle null.
		/// </summary>
		[global::Android.Runtime.Register ("requestView", "(Landroid/content/Context;I)Landroid/view/View;", "GetRequestView_Landroid_content_Context_IHandler:DevExpress.XamarinAndroid.Grid.IViewProviderInvoker, DevExpress.Xamarin.Android.Grid")]
		global::Android.Views.View? RequestView (global::Android.Content.Context? p0, int p1);
		[global::Android.Runtime.Register ("storeAsFree", "(Landroid/view/View;)V", "GetStoreAsFree_Landroid_view_View_Handler:DevExpress.XamarinAndroid.Grid.IViewProviderInvoker, DevExpress.Xamarin.Android.Grid")]
		void StoreAsFree (global::Android.Views.View? p0);
		/// <summary>
		/// The Java classes GridColumnModel and AppearanceBase in this signature map to the managed
		/// types of the same names in the parameter list.
		/// </summary>
		[global::Android.Runtime.Register ("updateAppearance", "(Landroid/view/View;Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;I)V", "GetUpdateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_IHandler:DevExpress.XamarinAndroid.Grid.IViewProviderInvoker, DevExpress.Xamarin.Android.Grid")]
		void UpdateAppearance (global::Android.Views.View? p0, global::Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel? p1, global::DevExpress.XamarinAndroid.Grid.Appearance.AppearanceBase? p2, int p3);
		/// <summary>
		/// The Java DataProvider type surfaces here as IDataProvider, and java.lang.String surfaces
		/// as a .NET string.
		/// </summary>
		[global::Android.Runtime.Register ("updateContent", "(Landroid/view/View;Lcom/devexpress/dxgrid/providers/DataProvider;Ljava/lang/String;I)V", "GetUpdateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_IHandler:DevExpress.XamarinAndroid.Grid.IViewProviderInvoker, DevExpress.Xamarin.Android.Grid")]
		void UpdateContent (global::Android.Views.View? p0, global::DevExpress.XamarinAndroid.Grid.IDataProvider? p1, string? p2, int p3);
	}
}
