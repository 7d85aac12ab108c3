/*
 * Adapts a DateEdit's advanced picker dialog to the native picker listener interface. Show and
 * Dismiss forward to a dialog wrapper, and a Xamarin.Forms renderer is built for that wrapper's
 * popup in the given context.
 */
using System;
using Android.Content;
using Android.OS;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Editors.Internal;
using Xamarin.Forms.Platform.Android;
using Java.Interop;

namespace DevExpress.XamarinForms.Editors.Wrappers {
	class AdvancedDatePickerListener : Java.Lang.Object, IDateEditPickerListener {
		readonly global::Xamarin.Forms.Platform.Android.IVisualElementRenderer renderer;

		public AdvancedDatePickerListener(Context context, DateEdit dateEdit) {
			DialogWrapper = new AdvancedDateEditPickerDialogWrapper(dateEdit);
			renderer = Platform.CreateRendererWithContext(DialogWrapper.Popup, context);
		}

		AdvancedDateEditPickerDialogWrapper DialogWrapper { get; }

		public void Dismiss() {
			DialogWrapper.Dismiss();
		}

		public void Show() {
			DialogWrapper.Show();
		}

		/// <summary>
		/// The wrapper and the renderer are released together, and only on an explicit dispose
		/// call.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(!(disposing))
				return;
			DialogWrapper.Dispose();
			renderer.Dispose();
			base.Dispose(disposing);
		}
	}
}
