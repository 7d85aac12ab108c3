/*
 * Data form editor that hosts an auto-complete edit; the item's value is read from and written to
 * its Text property, so the edited value is the typed string.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
	using DevExpress.XamarinForms.Editors;
	using global::Android.Content;
	using global::Xamarin.Forms;
	using DevExpress.XamarinForms.DataForm;
	using AutoCompleteEdit = Xamarin.Android.Editors.AutoCompleteEdit;

	class DataFormAutoCompleteEdit : DataFormEditorBase<XamarinForms.Editors.AutoCompleteEdit, AutoCompleteEdit> {
		protected override BindableProperty EditorValueProperty => XamarinForms.Editors.AutoCompleteEdit.TextProperty;
		public DataFormAutoCompleteEdit(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) { }
	}
}
