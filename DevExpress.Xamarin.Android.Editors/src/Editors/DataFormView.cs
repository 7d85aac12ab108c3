// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/DataFormView", DoNotGenerateAcw=true)]
	public class DataFormView : global::Android.Views.ViewGroup {
		public DataFormView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public IOnDataFromChangedListener ChangedListener { get; set; }
		public void Initialize (global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider dataProvider, global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorFactory editorFactory) {}
	}
}
