/*
 * Data form picker editor built on a combo box whose SelectedValue carries the item's value. Its
 * items come from a native picker data provider, which is stored and read again each time the
 * Forms editor gains focus, so a changed source reaches the list before the user picks.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
	using global::Android.Content;
	using Com.Devexpress.Editors.DataForm.Protocols;
	using DevExpress.XamarinForms.DataForm;
	using DevExpress.XamarinForms.Editors;
	using global::Xamarin.Forms;
	using ComboBoxEdit = DevExpress.Xamarin.Android.Editors.ComboBoxEdit;

	class DataFormComboBoxEditor : DataFormEditorBase<XamarinForms.Editors.ComboBoxEdit, ComboBoxEdit>, IDataFormPickerItem {
		IDataFormPickerItemDataProvider pickerProvider;
		protected override BindableProperty EditorValueProperty => XamarinForms.Editors.ComboBoxEdit.SelectedValueProperty;
		public DataFormComboBoxEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
			Element.Focused += XFEditorOnFocused;
		}

		protected void XFEditorOnFocused(object sender, FocusEventArgs e) {
			if (e.IsFocused) {
				SetPickerDataProvider(pickerProvider);
			}
		}

		public void SetPickerDataProvider(IDataFormPickerItemDataProvider pickerProvider) {
			this.pickerProvider = pickerProvider;
			if (pickerProvider != null) {
				// The list is replaced only when the provider reports its source updated and that
				// source is non-null; a null provider clears the items instead.
				if (pickerProvider.SourceUpdated()) {
					var data = pickerProvider.PickerDataSource;
					if (data != null) {
						Element.ItemsSource = CollectionHelper.UnwrapElements(data);
					}
				}
			}
			else {
				Element.ItemsSource = null;
			}
		}
		protected override void Dispose(bool disposing) {
			if (disposing) {
				Element.Focused -= XFEditorOnFocused;
			}
			base.Dispose(disposing);
		}
	}
}
