using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormEditorInfo", DoNotGenerateAcw=true)]
	public class DataFormEditorInfo : global::Java.Lang.Object {
		protected DataFormEditorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
