/*
 * Android renderer for MultilineEdit. It passes a MultilineEditWrapper to EditorsRenderer, and so
 * inherits keyboard handling on focus and the suppressed background-color update.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Wrappers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using MultilineEdit = DevExpress.XamarinForms.Editors.MultilineEdit;

namespace DevExpress.XamarinForms.Editors.Android {
	public class MultilineEditRenderer : EditorsRenderer<MultilineEdit, Xamarin.Android.Editors.MultilineEdit> {
		public MultilineEditRenderer(Context context) : base(context, new MultilineEditWrapper()) { }
	}
}
