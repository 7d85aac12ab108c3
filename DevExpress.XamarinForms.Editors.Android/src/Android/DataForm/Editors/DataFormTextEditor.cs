/*
 * Text-based data form editors. A shared base binds the item's value to the Text property and
 * resolves the native control from the renderer, and password and plain text editors are its
 * concrete forms.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
	using DevExpress.XamarinForms.DataForm;
	using global::Android.Content;
	using global::Xamarin.Forms;
	using global::Xamarin.Forms.Platform.Android;
	using XFKeyboard = global::Xamarin.Forms.Keyboard;
	using AView = global::Android.Views.View;

	abstract class DataFormTextEditorBase<TXFEditor, TAView> : DataFormEditorBase<TXFEditor, TAView> where TXFEditor : TextEditBase where TAView : DevExpress.Xamarin.Android.Editors.TextEditBase {
		protected override BindableProperty EditorValueProperty => TextEditBase.TextProperty;
		public DataFormTextEditorBase(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) { }
		protected override TAView GetNativeView() {
			// The renderer's Control is preferred; when it is null or the renderer is of another
			// type, the base lookup is used.
			return renderer is ViewRenderer<TXFEditor, TAView> viewRenderer ? viewRenderer.Control ?? base.GetNativeView() : base.GetNativeView();
		}
	}

	class DataFormPasswordEditor : DataFormTextEditorBase<PasswordEdit, DevExpress.Xamarin.Android.Editors.PasswordEdit> {
		public DataFormPasswordEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) { }
	}

	class DataFormTextEditor : DataFormTextEditorBase<TextEdit, DevExpress.Xamarin.Android.Editors.TextEdit> {
		public DataFormTextEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) { }
		public DataFormTextEditor(Context context, DataFormView dataForm, XFKeyboard keyboard, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
			// A keyboard already set on the control wins; the passed keyboard only fills in a
			// missing one.
			if (Element.Keyboard == null)
				Element.Keyboard = keyboard;
		}
		/// <summary>
		/// Uses TextEdit's own Text property instead of the one the base returns.
		/// </summary>
		protected override BindableProperty EditorValueProperty => TextEdit.TextProperty;
	}
}
