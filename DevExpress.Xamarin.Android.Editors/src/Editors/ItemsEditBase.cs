// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/ItemsEditBase", DoNotGenerateAcw=true)]
	public class ItemsEditBase : TextEditBase {
		protected ItemsEditBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual void DismissDropDown () {}

		public global::Android.Views.View CustomInternalEditor { get; set; }
	}
}
