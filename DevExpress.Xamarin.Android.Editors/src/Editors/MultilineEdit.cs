// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/MultilineEdit", DoNotGenerateAcw=true)]
	public class MultilineEdit : TextEditBase {
		public MultilineEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public int MinLineCount { get; set; }
		public int MaxLineCount { get; set; }
	}
}
