/*
 * Android renderer for CheckEdit that leaves all work to CheckEditWrapper and the EditorsRenderer
 * base.
 */
using Android.Content;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Wrappers;

namespace DevExpress.XamarinForms.Editors.Android {
	internal class CheckEditRenderer : EditorsRenderer<CheckEdit, Xamarin.Android.Editors.CheckEdit> {
		public CheckEditRenderer(Context context) : base(context, new CheckEditWrapper()) { }
	}
}
