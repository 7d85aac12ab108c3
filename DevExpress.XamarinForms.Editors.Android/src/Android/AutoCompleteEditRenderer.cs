/*
 * Android renderer for AutoCompleteEdit. It only pairs the Forms element with the native
 * AutoCompleteEdit view, through an AutoCompleteEditWrapper passed to EditorsRenderer.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Editors.Wrappers;
using Xamarin.Forms;
using AutoCompleteEdit = DevExpress.XamarinForms.Editors.AutoCompleteEdit;

namespace DevExpress.XamarinForms.Editors.Android {
	public class AutoCompleteEditRenderer : EditorsRenderer<AutoCompleteEdit, Xamarin.Android.Editors.AutoCompleteEdit> {
		public AutoCompleteEditRenderer(Context context) : base(context, new AutoCompleteEditWrapper()) { }
	}
}
