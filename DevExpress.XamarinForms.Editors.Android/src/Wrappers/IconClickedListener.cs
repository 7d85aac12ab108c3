/*
 * Wraps a click callback for native icons, either a plain action or a function whose result is
 * passed back to the native click handler.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.Xamarin.Android.Editors;
using AView = Android.Views.View;
using ADrawable = Android.Graphics.Drawables.Drawable;

namespace DevExpress.XamarinForms.Editors.Wrappers {
	class IconClickedListener : OnClickHandledListener {
		Action action;
Func<bool> handled;
		public IconClickedListener(Action action) {
			this.action = action;
		}
		public IconClickedListener( Func<bool> handled) {
			this.handled = handled;
		}
		/// <summary>
		/// A handled function takes precedence over the action, and the action path always returns
		/// false.
		/// </summary>
		public override bool OnHandledClick(AView v) {
			if(handled != null)
				return handled();
			action?.Invoke();
			return false;
		}
	}
}
