/*
 * Check box editor for a data form item, which uses CheckEdit.IsChecked as its value and asks for
 * a renderer container; commit, validation and reset come from the generic base.
 */
using Android.Content;
using Xamarin.Forms;
using DevExpress.XamarinForms.DataForm;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    class DataFormCheckBoxEditor : DataFormEditorBase<CheckEdit, DevExpress.Xamarin.Android.Editors.CheckEdit> {
        public DataFormCheckBoxEditor(Context context, DevExpress.XamarinForms.DataForm.DataFormView dataForm, DevExpress.XamarinForms.DataForm.DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) { 
        }

        protected override BindableProperty EditorValueProperty { get { return CheckEdit.IsCheckedProperty; } }

        protected override bool RequiresRendererContainer { get { return true; } }
    }
}
