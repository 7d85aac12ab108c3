/*
 * Editor factory handed to the native data form. For each group and editor id, it looks up the
 * Forms data item and builds the Android editor item that matches the requested editor kind.
 */
using Android.Content;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors.Android.DataForm.Editors;
using DevExpress.XamarinForms.Editors.Internal;
using EditorType = Com.Devexpress.Editors.DataForm.Protocols.EditorType;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    class XamarinEditorsCreator : DataFormEditorFactory {
        readonly DataFormView xfDataForm;
        public XamarinEditorsCreator(DataFormView dataForm) {
            this.xfDataForm = dataForm;
        }
        /// <summary>
        /// The data item is fetched before the kind is checked, so every branch receives it. The
        /// kinds are tested in sequence, and the first match returns. Percent and Currency both get
        /// a masked editor with the numeric keyboard, while Mask gets a masked editor with the
        /// default keyboard.
        /// </summary>
        public override DXDataFormEditorItem Create(Context context, EditorType kind, int groupId, int editorId) {
            var dataItem = xfDataForm.GetItem(groupId, editorId);
            if (kind == EditorType.Text) {
                return new DataFormTextEditor(context, xfDataForm, dataItem);
            }
            if (kind == EditorType.Password) {
                return new DataFormPasswordEditor(context, xfDataForm, dataItem);
            }
            if (kind == EditorType.MultilineText) {
                return new DataFormMultilineEditor(context, xfDataForm, dataItem);
            }
            if (kind == EditorType.Date) {
                return new DataFormDateEditor(context, xfDataForm, dataItem);
            }
            if (kind == EditorType.Time) {
                return new DataFormTimeEditor(context, xfDataForm, dataItem);
            }
            if (kind == EditorType.Numeric) {
                return new DataFormNumericEditor(context, xfDataForm, dataItem);
            }
            if (kind == EditorType.Percent || kind == EditorType.Currency) {
                return new DataFormMaskedEditor(context, xfDataForm, global::Xamarin.Forms.Keyboard.Numeric, dataItem);
            }
            if (kind == EditorType.Mask) {
                return new DataFormMaskedEditor(context, xfDataForm, global::Xamarin.Forms.Keyboard.Default, dataItem);
            }
            if (kind == EditorType.Switch) {
                return new DataFormSwitchEditor(context, xfDataForm, dataItem);
            }
            if (kind == EditorType.Checkbox) {
                return new DataFormCheckBoxEditor(context, xfDataForm, dataItem);
            }
            if (kind == EditorType.Picker) {
                return new DataFormComboBoxEditor(context, xfDataForm, dataItem);
            }
            if (kind == EditorType.AutoComplete) {
                return new DataFormAutoCompleteEdit(context, xfDataForm, dataItem);
            }
            // Fallback for every kind without its own branch, including any kind added to
            // EditorType later.
            return new DataFormCustomViewEditor(context, xfDataForm, dataItem);
        }
    }
}
