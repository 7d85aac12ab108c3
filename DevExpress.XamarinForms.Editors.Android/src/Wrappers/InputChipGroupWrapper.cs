/*
 * Extends the chip group wrapper for InputChipGroup, whose native item list ends with one extra
 * entry: the inner text editor. InCGViewProvider reports one item more than its base and serves
 * the editor's renderer view at the final index. InputChipGroupWrapper handles the editor's
 * minimum width and height, and sends every other property to the base switch.
 */
using System;
using Android.Content;
using Android.Views;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.Xamarin.Android.Editors.Pickers.Providers;
using DevExpress.XamarinForms.Core.Wrappers;
using View = Android.Views.View;
using ViewGroup = Android.Views.ViewGroup;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Wrappers {
	public class InputChipGroupWrapper : BaseChipGroupWrapper<InputChipGroup> {
		internal override CGViewProvider<InputChipGroup> CreateViewProvider(Context context) {	
			return new InCGViewProvider(this, context);
		}
		protected override void ApplyPropertyChange(string propertyName) {
			switch (propertyName) {
				case nameof(InputChipGroup.EditorMinimumWidth): {
					// Index Chips.Count, for example 3 with three chips, asks for the slot after
					// the last chip. GetViewByIndex returns the editor view once the index reaches
					// ItemCount - 1.
					var editor = viewProvider.GetViewByIndex(Element.Chips.Count);
					// Resets the layout to wrap content before the minimum is set, so the minimum
					// can take effect.
					editor.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					editor.SetMinimumWidth((int)Context.ToPixels(Element.DefaultThemeStyle.ActualEditorMinimumWidth));
					break;
				}
				case nameof(InputChipGroup.EditorMinimumHeight): {
					var editor = viewProvider.GetViewByIndex(Element.Chips.Count);
					editor.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					editor.SetMinimumHeight((int)Context.ToPixels(Element.DefaultThemeStyle.ActualEditorMinimumHeight));
					break;
				}
				default: {
					base.ApplyPropertyChange(propertyName);
					break;
				}
			}
		}
	}
	class InCGViewProvider : CGViewProvider<InputChipGroup> {
		/// <summary>
		/// Created in InitView; it stays null until then.
		/// </summary>
		IVisualElementRenderer editorRenderer;

		public InCGViewProvider(InputChipGroupWrapper wrapper, Context context) : base(wrapper,context) {
		}
		internal override void InitView(InputChipGroup chipGroup) {
			base.InitView(chipGroup);
			AssignEditorRenderer();
		}
		void AssignEditorRenderer() {
			editorRenderer = Platform.CreateRendererWithContext(ChipGroup.InnerEditor, context);
			Platform.SetRenderer(ChipGroup.InnerEditor, editorRenderer);
		}
		public override int ItemCount {
			get {
				// Adds one slot for the inner editor after the chip items.
				return base.ItemCount + 1;
			}
		}
		public override View GetViewByIndex(int index) {
			// With a base count of 3, ItemCount is 4, so indices 0 to 2 go to the base provider
			// and index 3 returns the editor.
			if (index < ItemCount - 1)
				return base.GetViewByIndex(index);
			return editorRenderer.View;
		}
		public override void UpdateView(View view, int index) {
			if (index < ItemCount - 1) {
				base.UpdateView(view, index);
				return;
			}
			// The editor slot is not rebound; only its visibility follows InnerEditor.IsVisible.
			view.Visibility = ConvertToVisibility(ChipGroup.InnerEditor.IsVisible);
		}
		public override int GetViewTypeByIndex(int index) {
			if (index < ItemCount - 1)
				return base.GetViewTypeByIndex(index);
			// The editor slot reports view type 1.
			return 1;
		}
	}
}
