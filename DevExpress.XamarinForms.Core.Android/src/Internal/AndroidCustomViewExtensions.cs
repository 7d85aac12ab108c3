/*
 * Converts a Xamarin.Forms font into an Android Typeface by delegating to the platform's
 * ToTypeface extension.
 */
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Core.Internal {
    static class AndroidCustomViewExtensions {
        internal static Typeface ConvertToTypeface(this Xamarin.Forms.Font font, Element element) => font.ToTypeface();
    }
}
