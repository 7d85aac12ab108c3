using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/ExpanderView", DoNotGenerateAcw=true)]
	public class ExpanderView : global::Android.Views.ViewGroup {
		protected ExpanderView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected override void OnLayout (bool changed, int l, int t, int r, int b) {}
	}
}
