// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/TextEdit", DoNotGenerateAcw=true)]
	public class TextEdit : TextEditBase {
		public TextEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public IDisplayTextFormatter DisplayTextFormatter { get; set; }
		public string Format { get; set; }
		public string Mask { get; set; }
		public char MaskPlaceholderChar { get; set; }
	}
}
