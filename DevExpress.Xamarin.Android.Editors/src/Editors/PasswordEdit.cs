// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/PasswordEdit", DoNotGenerateAcw=true)]
	public class PasswordEdit : TextEditBase {
		public PasswordEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public int PasswordIconColor { get; set; }
		public int DisabledPasswordIconColor { get; set; }
		public IconVisibility PasswordIconVisibility { get; set; }
		public global::Android.Graphics.Drawables.Drawable PasswordVisibilityIcon { get; set; }
	}
}
