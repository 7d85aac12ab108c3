/*
 * Numeric editor for a data form item that uses NumericEdit.Value as its value, and on reset
 * writes back the decimal value held by the numeric data form item.
 */
using Android.Content;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm;
using Android.Views;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    class DataFormNumericEditor : DataFormEditorBase<NumericEdit, DevExpress.Xamarin.Android.Editors.NumericEdit> {
        public DataFormNumericEditor(Context context, DevExpress.XamarinForms.DataForm.DataFormView dataForm, DevExpress.XamarinForms.DataForm.DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) { 
        }

        protected override BindableProperty EditorValueProperty { get { return NumericEdit.ValueProperty; } }

        protected override void ResetEditorValueCore() {
            // The item is expected to be a DataFormNumericItem; its decimal value goes straight
            // into the editor's value property.
            DataFormNumericItem item = (Item as DataFormNumericItem);
            Element.SetValue(EditorValueProperty, item.GetDecimalValue());
        }
    }
}
