/*
 * Masked-input data form editor that behaves exactly as the text editor, using its keyboard-taking
 * constructor.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
	using DevExpress.XamarinForms.DataForm;
	using global::Android.Content;
	using XFKeyboard = global::Xamarin.Forms.Keyboard;

	class DataFormMaskedEditor : DataFormTextEditor {
		public DataFormMaskedEditor(Context context, DataFormView dataForm, XFKeyboard keyboard, DataFormItem dataFormItem) : base(context, dataForm, keyboard, dataFormItem) { }
	}
}
