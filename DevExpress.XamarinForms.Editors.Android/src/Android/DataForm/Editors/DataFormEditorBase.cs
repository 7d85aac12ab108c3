/*
 * Generic base for data form editors that host the Xamarin.Forms control taken from the item's
 * InnerEditor. The constructor creates and registers a platform renderer for that control and,
 * when a subclass asks, wraps it in a RendererContainer. Values move between the item and the
 * control through the subclass's EditorValueProperty. The native Android control is looked up
 * lazily and cached.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
	using global::Android.Content;
	using DevExpress.Xamarin.Android.Editors;
	using DevExpress.XamarinForms.DataForm;
	using AView = global::Android.Views.View;
	using XF = global::Xamarin.Forms;
	using XFPlatform = global::Xamarin.Forms.Platform.Android;
	using Com.Devexpress.Editors.DataForm.Protocols;

	abstract class DataFormEditorBase<TVirtualControl, AView> : DataFormAbstractEditorBase
		where TVirtualControl : XF.View
		where AView : global::Android.Views.View {

		RendererContainer rendererContainer;
		protected readonly XFPlatform.IVisualElementRenderer renderer;
		AView nativeView;

		protected abstract XF.BindableProperty EditorValueProperty { get; }
		protected virtual bool RequiresRendererContainer => false;

		public override global::Android.Views.View View => rendererContainer != null ? rendererContainer : renderer?.View;
		protected AView NativeView => nativeView ?? (nativeView = GetNativeView());
		public TVirtualControl Element { get; }
		public override EditBase Edit {
			get {
				// Falls back to the base Edit when the native control is not an EditBase.
				var editBase = NativeView as EditBase ?? base.Edit;
				return editBase != null ? editBase : base.Edit;
			}
		}

		public DataFormEditorBase(Context context, DevExpress.XamarinForms.DataForm.DataFormView dataForm, DataFormItem dataFormItem) : base(dataForm, dataFormItem) {
			// Null when InnerEditor is not a TVirtualControl; then no renderer is made and no
			// events are subscribed.
			Element = CreateEditor();
			if (Element != null) {
				renderer = XFPlatform.Platform.CreateRendererWithContext(Element, context);
				XFPlatform.Platform.SetRenderer(Element, renderer);
				if (RequiresRendererContainer) {
					rendererContainer = new RendererContainer(context, renderer, null);
				}

				Element.Unfocused += OnEditorLostFocus;
				Element.PropertyChanged += OnEditorPropertyChanged;
			}
		}

		protected virtual AView GetNativeView() {
			// Tried in order: the exposed View, the renderer's own view, then a ViewRenderer's
			// Control; the result is null when none matches.
			if (View is AView nativeView) return nativeView;
			if (renderer?.View is AView nativeRenderView) return nativeRenderView;
			return renderer is XFPlatform.ViewRenderer<TVirtualControl, AView> viewRenderer ? viewRenderer.Control : default(AView);
		}

		protected override void ResetEditorValueCore() {
			Element.SetValue(EditorValueProperty, Item.GetValue());
		}

		public override void Configure() {
			// The item configures the control first, then the automation id is copied to the
			// native description, then subclasses run ConfigureEditor.
			Item.ConfigureEditor(Element);
			if (NativeView != null) {
				NativeView.ContentDescription = Element.AutomationId;
			}
			ConfigureEditor();
		}

		protected override object GetEditorValue() {
			return Element.GetValue(EditorValueProperty);
		}

		protected TVirtualControl CreateEditor() => Item.InnerEditor as TVirtualControl;
		protected override string EditorValuePropertyName => EditorValueProperty.PropertyName;
		protected override XF.Element PropertyChangedTarget => Element;

		protected virtual void ConfigureEditor() {
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (Element != null) {
					Element.Unfocused -= OnEditorLostFocus;
					Element.PropertyChanged -= OnEditorPropertyChanged;
					Element.Parent = null;
				}
				// Drops the cached native view so it is not held after disposal.
				nativeView = null;
				EditorErrorProvider = null;
			}
			base.Dispose(disposing);
		}
	}
}
