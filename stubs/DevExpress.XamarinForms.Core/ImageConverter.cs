// Stand-in for DevExpress.XamarinForms.Core.Android.ImageConverter: Forms images to Android drawables, for the navigation renderers and the grid bridge; no image is loaded here.
using System.Threading.Tasks;
using Android.Graphics.Drawables;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Android
{
    public static class ImageConverter
    {
        public static Task<Drawable> ToDrawableAsync(this ImageSource source) => Task.FromResult<Drawable>(null);
        public static Drawable ToDrawable(ImageSource imageSource) => null;
    }
}
