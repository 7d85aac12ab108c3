/*
 * Feeds box-margin changes reported by the native editor layout back into the Xamarin.Forms
 * editor's BoxMargin, converting pixels to device-independent units.
 */
using System;
using Android.Graphics;
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Context = Android.Content.Context;
using Android.Graphics.Drawables;
using Android.Widget;
using DevExpress.XamarinForms.Editors.Internal;
using Android.Runtime;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Editors.Android;
namespace DevExpress.XamarinForms.Editors.Wrappers {
	internal class BoxModeChangedListener : Com.Devexpress.Editors.Layout.OnBoxMarginChangedListener {
		/// <summary>
		/// Weak references keep this native listener from holding the editor or its context alive;
		/// once either is collected, changes are ignored.
		/// </summary>
		WeakReference<EditBase> weakEditor;
		WeakReference<Context> weakContext;
		public BoxModeChangedListener(WeakReference<EditBase> editor, WeakReference<Context> context) {
			this.weakEditor = editor;
			this.weakContext = context;
		}
		public override void OnChange(global::Android.Graphics.Rect margin) {
			if(weakEditor.TryGetTarget(out var editor) && weakContext.TryGetTarget(out var context)) {
				// Each side is divided by the display density and then raised by half a unit; with
				// density 2, a left margin of 21 px becomes 10.5 + 0.5 = 11.
				float scale = context.Resources.DisplayMetrics.Density;
				editor.BoxMargin = new Thickness(margin.Left / scale + 0.5f, margin.Top / scale + 0.5f, margin.Right / scale + 0.5f, margin.Bottom / scale + 0.5f);
			}
		}
	}
}
