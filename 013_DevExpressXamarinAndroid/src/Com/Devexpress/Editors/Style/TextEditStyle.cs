using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Style {

	[global::Android.Runtime.Register ("com/devexpress/editors/style/TextEditStyle", DoNotGenerateAcw=true)]
	public class TextEditStyle : global::Java.Lang.Object {
		protected TextEditStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
