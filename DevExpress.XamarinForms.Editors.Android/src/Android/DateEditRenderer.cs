/*
 * Android renderer for DateEdit. DateEditWrapper pairs the Forms DateEdit with the native
 * DateEdit, and EditorsRenderer supplies the focus and keyboard behavior. It adds nothing of its
 * own.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.Xamarin.Android.Editors.Pickers;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Core.Utils;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Wrappers;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using AColor = Android.Graphics.Color;
using DateEdit = DevExpress.XamarinForms.Editors.DateEdit;

namespace DevExpress.XamarinForms.Editors.Android {
	public class DateEditRenderer : EditorsRenderer<DateEdit, Xamarin.Android.Editors.DateEdit> {
		public DateEditRenderer(Context context) : base(context, new DateEditWrapper()) { }
	}
}
