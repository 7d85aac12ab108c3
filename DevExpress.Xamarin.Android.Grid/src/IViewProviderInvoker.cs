// A type of the DevExpress Android grid binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.XamarinAndroid.Grid {
	/// <summary>
	/// Wraps an existing Java object that implements ViewProvider so that managed code can call it
	/// through IViewProvider. Each call looks up a JNI method ID and forwards its arguments to
	/// Java, while the static n_ callbacks carry calls the other way, from Java into a managed
	/// IViewProvider.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/ViewProvider", DoNotGenerateAcw=true)]
	internal class IViewProviderInvoker : global::Java.Lang.Object, IViewProvider {
		/// <summary>
		/// Peer-member cache keyed by the Java type name and this managed type. JniPeerMembers,
		/// ThresholdType and java_class_ref all read from it, so the three stay consistent.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/providers/ViewProvider", typeof (IViewProviderInvoker));

		/// <summary>
		/// This is the handle of the ViewProvider class itself. Validate uses it because Validate
		/// runs before the base constructor, when the per-instance class_ref does not exist yet.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface class.
		/// Every GetMethodID call below resolves against it, so method IDs come from the concrete
		/// class. The constructor creates it and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw JNI handle to its managed IViewProvider peer. The transfer argument says
		/// whether the caller's reference is handed over to the wrapper or left with the caller.
		/// </summary>
		public static IViewProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IViewProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle that is not a ViewProvider instance
		/// is rejected before any wrapper exists. The InvalidCastException names the object's
		/// actual Java class, and a valid handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.dxgrid.providers.ViewProvider'.");
			return handle;
		}

		/// <summary>
		/// Setting class_ref to zero after deleting it means a second Dispose skips DeleteGlobalRef
		/// and cannot delete the same global reference twice. The base call then releases the
		/// instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only for the current native
		/// frame. It is promoted to a global reference so it can be cached, and the local copy is
		/// deleted at once so local reference slots do not pile up.
		/// </summary>
		public IViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the native-callable delegate, built once on first request and shared by
		/// every instance.
		/// </summary>
		static Delegate? cb_requestView_Landroid_content_Context_I;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps the static callback for calls from native code.
		/// The cast picks _JniMarshal_PPLI_L, whose shape (env, this, object, int) returning object
		/// matches requestView.
		/// </summary>
		static Delegate GetRequestView_Landroid_content_Context_IHandler ()
		{
			if (cb_requestView_Landroid_content_Context_I == null)
				cb_requestView_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_RequestView_Landroid_content_Context_I);
			return cb_requestView_Landroid_content_Context_I;
		}

		/// <summary>
		/// Entry point from Java into managed code. The this-handle and the Context handle are
		/// mapped to peers with DoNotTransfer because Java still owns those references. The
		/// returned View goes back as a new local JNI handle, and a null View becomes a zero
		/// handle.
		/// </summary>
		static IntPtr n_RequestView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestView (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, where zero means not looked up yet. The signature string
		/// reads as: takes a Context and an int, returns a View.
		/// </summary>
		IntPtr id_requestView_Landroid_content_Context_I;
		public unsafe global::Android.Views.View? RequestView (global::Android.Content.Context? p0, int p1)
		{
			if (id_requestView_Landroid_content_Context_I == IntPtr.Zero)
				id_requestView_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "requestView", "(Landroid/content/Context;I)Landroid/view/View;");
			// Slot order must match the JNI signature. A null Context is sent as a zero handle,
			// which Java receives as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			// TransferLocalRef gives the local reference returned by CallObjectMethod to the new
			// wrapper, so the wrapper owns it and frees it.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_requestView_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_storeAsFree_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// The cast picks _JniMarshal_PPL_V, (env, this, object) returning void, which matches
		/// storeAsFree's single View argument.
		/// </summary>
		static Delegate GetStoreAsFree_Landroid_view_View_Handler ()
		{
			if (cb_storeAsFree_Landroid_view_View_ == null)
				cb_storeAsFree_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StoreAsFree_Landroid_view_View_);
			return cb_storeAsFree_Landroid_view_View_;
		}

		/// <summary>
		/// Maps the Java View handle to its managed peer without taking ownership and passes it to
		/// the managed StoreAsFree. A null View arrives as null.
		/// </summary>
		static void n_StoreAsFree_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StoreAsFree (p0);
		}
#pragma warning restore 0169

		IntPtr id_storeAsFree_Landroid_view_View_;
		/// <summary>
		/// A void call with one argument; a null view is sent as a zero handle.
		/// </summary>
		public unsafe void StoreAsFree (global::Android.Views.View? p0)
		{
			if (id_storeAsFree_Landroid_view_View_ == IntPtr.Zero)
				id_storeAsFree_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "storeAsFree", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_storeAsFree_Landroid_view_View_, __args);
		}

		static Delegate? cb_updateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I;
#pragma warning disable 0169
		static Delegate GetUpdateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_IHandler ()
		{
			// Uses _JniMarshal_PPLLLI_V: three object references followed by an int, returning
			// void.
			if (cb_updateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I == null)
				cb_updateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_UpdateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I);
			return cb_updateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I;
		}

		static void n_UpdateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<IViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The third reference is mapped to the managed AppearanceBase type that is registered
			// to the Java AppearanceBase class.
			var p2 = global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.Appearance.AppearanceBase> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAppearance (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_updateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I;
		public unsafe void UpdateAppearance (global::Android.Views.View? p0, global::Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel? p1, global::DevExpress.XamarinAndroid.Grid.Appearance.AppearanceBase? p2, int p3)
		{
			if (id_updateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I == IntPtr.Zero)
				id_updateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I = JNIEnv.GetMethodID (class_ref, "updateAppearance", "(Landroid/view/View;Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;I)V");
			// The four slots must follow the signature order View, GridColumnModel,
			// AppearanceBase, int. Reordering them would hand Java objects of the wrong type.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_updateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I, __args);
		}

		static Delegate? cb_updateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetUpdateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_IHandler ()
		{
			// Reuses the same marshal delegate type as updateAppearance, because both Java methods
			// take three references and an int.
			if (cb_updateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I == null)
				cb_updateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_UpdateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I);
			return cb_updateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I;
		}

		static void n_UpdateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<IViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.IDataProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string handle into a managed string. DoNotTransfer leaves the Java
			// reference with the caller.
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateContent (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_updateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I;
		public unsafe void UpdateContent (global::Android.Views.View? p0, global::DevExpress.XamarinAndroid.Grid.IDataProvider? p1, string? p2, int p3)
		{
			if (id_updateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I == IntPtr.Zero)
				id_updateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "updateContent", "(Landroid/view/View;Lcom/devexpress/dxgrid/providers/DataProvider;Ljava/lang/String;I)V");
			// Creates a Java string local reference that this method owns.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_updateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I, __args);
			} finally {
				// The finally block deletes the string reference even if the Java call throws, so
				// repeated calls do not accumulate local references.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}
