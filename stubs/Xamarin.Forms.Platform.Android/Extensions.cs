// Stand-in for Xamarin.Forms.Platform.Android's extension classes: the conversions to Android values that the parts call (default values here).
using Android.Content;
using Android.Graphics;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Xamarin.Forms.Color self) => default;
        public static global::Android.Graphics.Color ToAndroid(this Xamarin.Forms.Color self, Xamarin.Forms.Color defaultColor) => default;
    }

    public static class ContextExtensions
    {
        /// <summary>
        /// Both give 0 here; Forms scales by display density, e.g. 10 dp at density 2 is 20 px.
        /// </summary>
        public static float ToPixels(this Context self, double dp) => 0;
        public static double FromPixels(this Context self, double pixels) => 0;
    }

    public static class FontExtensions
    {
        public static float ToScaledPixel(this Font self) => 0;
        public static Typeface ToTypeface(this Font self) => null;
    }

    public static class ViewExtensions
    {
        public static void RemoveFromParent(this AView view) { }
    }

    public static class KeyboardExtensions
    {
        public static global::Android.Text.InputTypes ToInputType(this Keyboard self) => default;
    }
}
