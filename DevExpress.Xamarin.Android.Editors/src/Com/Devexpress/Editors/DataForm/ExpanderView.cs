// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace Com.Devexpress.Editors.DataForm {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/ExpanderView", DoNotGenerateAcw=true)]
	public class ExpanderView : global::Android.Views.ViewGroup {
		protected ExpanderView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
