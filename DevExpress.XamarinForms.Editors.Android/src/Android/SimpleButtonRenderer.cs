/*
 * Android renderer for SimpleButton. The Forms element is paired with the native button through
 * SimpleButtonWrapper, and focus requests go through EditorsRenderer's keyboard handling.
 */
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;
using ARel = global::Android.Widget.RelativeLayout;
using APT = global::Android.Graphics.PorterDuff.Mode;
using AGC = global::Android.Graphics.Color;
using APath = global::Android.Graphics.Path;
using ACanvas = global::Android.Graphics.Canvas;
using APaint = global::Android.Graphics.Paint;
using AColor = global::Android.Graphics.Color;
using ABP = global::Android.Graphics.Paint;
using ANorm = global::Android.Graphics.BlurMaskFilter.Blur;
using Xamarin.Forms;
using DevExpress.XamarinForms.Core.Android;
using SimpleButton = DevExpress.XamarinForms.Editors.SimpleButton;
using DevExpress.XamarinForms.Editors.Internal;

namespace DevExpress.XamarinForms.Editors.Android {
	public class SimpleButtonRenderer : EditorsRenderer<SimpleButton, Xamarin.Android.Editors.SimpleButton> {
		public SimpleButtonRenderer(Context context) : base(context, new SimpleButtonWrapper()) { }
        /// <summary>
        /// Left empty like the EditorsRenderer override, so the renderer never applies the
        /// element's background color itself. The button keeps this behavior even if the base
        /// override changes.
        /// </summary>
        protected override void UpdateBackgroundColor() { }
    }
}
