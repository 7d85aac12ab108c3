/*
 * Common base for the editor renderers. It adds keyboard handling to focus requests for text
 * editors and turns the base background-color update into a no-op.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Core.Wrappers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
	public class EditorsRenderer<V, N> : DXViewRenderer<V, N>
		where V : global::Xamarin.Forms.View
		where N : global::Android.Views.View
	{
		public EditorsRenderer(Context context, DXViewWrapper<V, N> wrapper) : base(context, wrapper) { }
		/// <summary>
		/// For a text editor, losing focus hides the keyboard before the base handles the request.
		/// Gaining focus lets the base run first and then queues showing the keyboard on the inner
		/// editor. Any other control gets the base behavior unchanged.
		/// </summary>
		protected override void OnFocusChangeRequested(object sender, VisualElement.FocusRequestArgs e) {
			var editor = base.Control as Xamarin.Android.Editors.TextEditBase;
			if(editor != null) {
				if(!e.Focus) {
					KeyboardManager.HideKeyboard(base.Control);
					base.OnFocusChangeRequested(sender, e);
				} else {
					base.OnFocusChangeRequested(sender, e);
					Device.BeginInvokeOnMainThread(() => {
						KeyboardManager.ShowKeyboard(editor.InternalEditor);
					});
				}
			} else {
				base.OnFocusChangeRequested(sender, e);
			}
		}
        protected override void UpdateBackgroundColor() { }
    }
}
