/*
 * Holds the Android wrapper logic shared by items-based editors that can show a custom internal
 * editor built from a template. Changes to the item template and the custom-editor settings are
 * routed to UpdateCustomInternalEditor. That method inflates the template into a native view,
 * stores its Xamarin.Forms counterpart and hands the native view to the control. Subclasses supply
 * the binding context through GetBindingContextForCustomEditor and can refresh it later with
 * UpdateCustomInternalEditorBindingContext.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Editors.Themes;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Internal;
using AView = Android.Views.View;
using Android.Runtime;
namespace DevExpress.XamarinForms.Editors.Wrappers {
	abstract class ItemsEditBaseWrapper<TEditElement, TEditControl, TController> : EditBaseWrapper<TEditElement, TEditControl, TController>, IThemeChangingHandler where TEditElement : ItemsEditBase, TController where TEditControl : DevExpress.Xamarin.Android.Editors.ItemsEditBase where TController : IEditController {
		/// <summary>
		/// Xamarin.Forms view of the current custom internal editor, kept so its binding context
		/// can be refreshed; it is null when no template applies.
		/// </summary>
		VisualElement customInternalEditor;
		protected abstract object GetBindingContextForCustomEditor();
		public override void UpdateValue(string property) {
			switch(property) {
				case nameof(ItemsEditBase.ItemTemplate):
					OnItemTemplateChanged();
					// On an item-template change, the custom editor is rebuilt only when the item
					// template is meant to apply to it.
					if(!Element.ApplyItemTemplateToCustomInternalEditor)
						break;
					UpdateCustomInternalEditor();
					break;
				case nameof(ItemsEditBase.CustomInternalEditorTemplate):
				case nameof(ItemsEditBase.ApplyItemTemplateToCustomInternalEditor):
					UpdateCustomInternalEditor();
					break;
				default:
					base.UpdateValue(property);
					break;
			}
		}
		public override void UpdateAll() {
			base.UpdateAll();
			UpdateCustomInternalEditor();
		}
		protected void UpdateCustomInternalEditorBindingContext() {
			if(customInternalEditor != null)
				customInternalEditor.BindingContext = GetBindingContextForCustomEditor();
		}
		protected virtual void OnItemTemplateChanged() {
			Element.UpdateCollectionViewItemTemplate(false);
		}
		protected void UpdateCustomInternalEditor() {
			AView editor;
			DataTemplate editorTemplate = Element.GetActualCustomInternalEditorTemplate();
			if(editorTemplate != null) {
				var provider = new TemplatedViewProvider(Element, editorTemplate, true, Context);
				editor = provider.RequestView(GetBindingContextForCustomEditor());
				provider.EnableView(editor);
				customInternalEditor = provider.GetXamarinViewByNative(editor);
			} else {
				editor = null;
				customInternalEditor = null;
			}
			// Only a different native view is assigned, and only then is the element told that its
			// platform size changed.
			if(Control.CustomInternalEditor != editor) {
				Control.CustomInternalEditor = editor;
				Element.PlatformSizeChanged();
			}
		}
	}
}
