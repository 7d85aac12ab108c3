/*
 * Android renderer that shows the native DateEditPicker for DXCalendar, through DXCalendarWrapper.
 * It derives from DXViewRenderer directly, so it lacks the editors' focus and keyboard handling.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Editors.Pickers;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.XamarinForms.Editors.Wrappers;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using AColor = Android.Graphics.Color;

namespace DevExpress.XamarinForms.Editors.Android {
    public class DXCalendarRenderer : DXViewRenderer<DXCalendar, DateEditPicker> {
        public DXCalendarRenderer(Context context) : base(context, new DXCalendarWrapper()) { }
    }
}
