// Stand-in for DevExpress.XamarinForms.Core.Android.ImageConverter: Forms images to Android drawables (no drawable here).
using Android.Graphics.Drawables;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Android
{
    public static class ImageConverter
    {
        public static Drawable ToDrawable(ImageSource imageSource) => null;
    }
}
