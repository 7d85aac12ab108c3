/*
 * Android renderer for TextEdit. TextEditWrapper supplies the native view, and EditorsRenderer
 * supplies the focus and keyboard behavior.
 */
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;
using Xamarin.Forms;
using TextEdit = DevExpress.XamarinForms.Editors.TextEdit;

namespace DevExpress.XamarinForms.Editors.Android {
    public class TextEditRenderer : EditorsRenderer<TextEdit, Xamarin.Android.Editors.TextEdit> {
        public TextEditRenderer(Context context) : base(context, new TextEditWrapper()) { }
    }
}
