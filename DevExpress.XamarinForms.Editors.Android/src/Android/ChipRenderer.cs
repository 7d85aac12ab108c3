/*
 * Android renderer for Chip, backed by ChipWrapper.
 */
using Android.Content;
using Android.Graphics;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Editors.Wrappers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using RelativeLayout = Android.Widget.RelativeLayout;

namespace DevExpress.XamarinForms.Editors.Android {
	public class ChipRenderer : EditorsRenderer<Chip, DevExpress.Xamarin.Android.Editors.Chip> {
		public ChipRenderer(Context context) : base(context, new ChipWrapper()) { }
        /// <summary>
        /// Ignores the requested color and always sets a transparent background on the renderer, so
        /// only the native chip's own drawing shows.
        /// </summary>
        public override void SetBackgroundColor(global::Android.Graphics.Color color) {
            base.SetBackgroundColor(global::Xamarin.Forms.Color.Transparent.ToAndroid());
        }
    }
}
