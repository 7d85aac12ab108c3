/*
 * Returns a Xamarin.Forms font's size in scaled pixels, using the Android platform conversion.
 */
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Core.Wrappers {
    public static class FontExtensions {
        public static float GetSize(this Xamarin.Forms.Font font) {
            return font.ToScaledPixel();
        }
    }
}
