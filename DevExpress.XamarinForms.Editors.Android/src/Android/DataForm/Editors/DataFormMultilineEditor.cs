/*
 * Multiline text editor for a data form item; it only fixes the Forms and Android MultilineEdit
 * type arguments and passes the constructor arguments to the text editor base.
 */
using Android.Content;
using Xamarin.Forms;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors.Android.DataForm.Editors;
using DevExpress.Xamarin.Android.Editors;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    class DataFormMultilineEditor : DataFormTextEditorBase<MultilineEdit, DevExpress.Xamarin.Android.Editors.MultilineEdit> {
        public DataFormMultilineEditor(Context context, DevExpress.XamarinForms.DataForm.DataFormView dataForm, DevExpress.XamarinForms.DataForm.DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) { }
    }
}
