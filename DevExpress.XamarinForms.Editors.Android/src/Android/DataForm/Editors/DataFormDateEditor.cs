/*
 * Data form editor that hosts a date edit and binds the item's value to its Date property.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
	using DevExpress.XamarinForms.DataForm;
	using global::Android.Content;
	using global::Xamarin.Forms;
	using DateEdit = Xamarin.Android.Editors.DateEdit;

	class DataFormDateEditor : DataFormEditorBase<XamarinForms.Editors.DateEdit, DateEdit> {
		protected override BindableProperty EditorValueProperty => XamarinForms.Editors.DateEdit.DateProperty;
		public DataFormDateEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) { }
	}
}
