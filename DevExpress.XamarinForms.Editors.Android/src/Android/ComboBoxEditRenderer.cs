/*
 * Android renderer for ComboBoxEdit. All of its behavior comes from ComboBoxEditWrapper and the
 * EditorsRenderer base.
 */
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;
using Xamarin.Forms;
using ComboBoxEdit = DevExpress.XamarinForms.Editors.ComboBoxEdit;

namespace DevExpress.XamarinForms.Editors.Android {
    public class ComboBoxEditRenderer : EditorsRenderer<ComboBoxEdit, Xamarin.Android.Editors.ComboBoxEdit> {
        public ComboBoxEditRenderer(Context context) : base(context, new ComboBoxEditWrapper()) { }
    }
}
