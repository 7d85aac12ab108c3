/*
 * Data form editor for a Xamarin.Forms Switch whose value is IsToggled; it asks the base for a
 * RendererContainer, so View returns that container rather than the renderer's view.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
	using DevExpress.XamarinForms.DataForm;
	using global::Android.Content;
	using global::Xamarin.Forms;
	using AView = global::Android.Views.View;

	class DataFormSwitchEditor : DataFormEditorBase<global::Xamarin.Forms.Switch, AView> {
		protected override bool RequiresRendererContainer => true;
		protected override BindableProperty EditorValueProperty => Switch.IsToggledProperty;
		public DataFormSwitchEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) { }
	}
}
