/*
 * Android renderer for PasswordEdit that relies entirely on PasswordEditWrapper and the
 * EditorsRenderer base.
 */
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;
using Xamarin.Forms;
using PasswordEdit = DevExpress.XamarinForms.Editors.PasswordEdit;

namespace DevExpress.XamarinForms.Editors.Android {
	public class PasswordEditRenderer : EditorsRenderer<PasswordEdit, Xamarin.Android.Editors.PasswordEdit> {
		public PasswordEditRenderer(Context context) : base(context, new PasswordEditWrapper()) { }
    }
}
