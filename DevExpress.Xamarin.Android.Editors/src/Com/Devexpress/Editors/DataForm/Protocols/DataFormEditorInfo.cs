/*
 * Declares Java-bound interfaces for the data form: one that exposes a DataFormEditorInfo, one
 * that exposes a picker item list along with a boolean SourceUpdated call, one that accepts such a
 * list provider, and a parameterless header click callback. Each Register attribute ties the
 * managed interface to a Java interface name. It also names an invoker type that wraps Java
 * objects implementing that interface, so calls can cross between Java and .NET in either
 * direction.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[Android.Runtime.Register("com/devexpress/editors/dataForm/protocols/DataFormItemEditorInfoProvider", "", "Com.Devexpress.Editors.DataForm.Protocols.IDataFormItemEditorInfoProviderInvoker")]
	public interface IDataFormItemEditorInfoProvider : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		DataFormEditorInfo EditorInfo {
			// In the third Register argument, the part before the colon names the static method on
			// the invoker that returns the delegate Java uses for getEditorInfo. The part after
			// the comma names the assembly that holds that invoker.
			[Android.Runtime.Register("getEditorInfo", "()Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;", "GetGetEditorInfoHandler:Com.Devexpress.Editors.DataForm.Protocols.IDataFormItemEditorInfoProviderInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}
	}

	[Android.Runtime.Register("com/devexpress/editors/dataForm/protocols/DataFormPickerItemDataProvider", "", "Com.Devexpress.Editors.DataForm.Protocols.IDataFormPickerItemDataProviderInvoker")]
	public interface IDataFormPickerItemDataProvider : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// The Java method returns a plain java.util.List, which the binding exposes as IList of
		/// Java.Lang.Object. Items therefore reach managed code as Java objects that callers must
		/// cast or convert themselves.
		/// </summary>
		IList<Object> PickerDataSource {
			[Android.Runtime.Register("getPickerDataSource", "()Ljava/util/List;", "GetGetPickerDataSourceHandler:Com.Devexpress.Editors.DataForm.Protocols.IDataFormPickerItemDataProviderInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}
		[Android.Runtime.Register("sourceUpdated", "()Z", "GetSourceUpdatedHandler:Com.Devexpress.Editors.DataForm.Protocols.IDataFormPickerItemDataProviderInvoker, DevExpress.Xamarin.Android.Editors")]
		bool SourceUpdated();
	}

	[Android.Runtime.Register("com/devexpress/editors/dataForm/protocols/DataFormPickerItem", "", "Com.Devexpress.Editors.DataForm.Protocols.IDataFormPickerItemInvoker")]
	public interface IDataFormPickerItem : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		[Android.Runtime.Register("setPickerDataProvider", "(Lcom/devexpress/editors/dataForm/protocols/DataFormPickerItemDataProvider;)V", "GetSetPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_DataFormPickerItemDataProvider_Handler:Com.Devexpress.Editors.DataForm.Protocols.IDataFormPickerItemInvoker, DevExpress.Xamarin.Android.Editors")]
		void SetPickerDataProvider(IDataFormPickerItemDataProvider pickerItemProvider);
	}
}

namespace Com.Devexpress.Editors.DataForm {
	[Android.Runtime.Register("com/devexpress/editors/dataForm/ExpanderHeaderClickListener", "", "Com.Devexpress.Editors.DataForm.IExpanderHeaderClickListenerInvoker")]
	public interface IExpanderHeaderClickListener :Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		[Android.Runtime.Register("onHeaderClicked", "()V", "GetOnHeaderClickedHandler:Com.Devexpress.Editors.DataForm.IExpanderHeaderClickListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnHeaderClicked();
	}
}
