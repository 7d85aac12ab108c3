/*
 * Data form editor that hosts a time edit. Its value property is chosen on each access from the
 * item's actual type: System.DateTime binds to Time, and any other type, such as TimeSpan, binds
 * to TimeSpan.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
	using DevExpress.XamarinForms.DataForm;
	using DevExpress.XamarinForms.Editors;
	using global::Android.Content;
	using global::Xamarin.Forms;
	using TimeEdit = Xamarin.Android.Editors.TimeEdit;

	class DataFormTimeEditor : DataFormEditorBase<XamarinForms.Editors.TimeEdit, TimeEdit> {
		protected override BindableProperty EditorValueProperty => Item.GetActualPropertyType() == typeof(System.DateTime) ? XamarinForms.Editors.TimeEdit.TimeProperty : XamarinForms.Editors.TimeEdit.TimeSpanProperty;
		public DataFormTimeEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) { }
	}
}
