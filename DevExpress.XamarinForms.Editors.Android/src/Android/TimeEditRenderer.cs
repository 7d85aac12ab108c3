/*
 * Android renderer for TimeEdit. It pairs the Forms TimeEdit with the native TimeEdit through
 * TimeEditWrapper, and gets focus and keyboard handling from EditorsRenderer.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.Xamarin.Android.Editors.Pickers;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Wrappers;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using AColor = Android.Graphics.Color;

namespace DevExpress.XamarinForms.Editors.Android {
	public class TimeEditRenderer : EditorsRenderer<TimeEdit, DevExpress.Xamarin.Android.Editors.TimeEdit> {
		public TimeEditRenderer(Context context) : base(context, new TimeEditWrapper()) { }
    }
}
