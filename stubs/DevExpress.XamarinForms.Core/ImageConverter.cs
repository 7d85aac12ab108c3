// Stand-in for DevExpress.XamarinForms.Core's ImageConverter: an image source as an Android drawable, for the navigation renderers (012); no image is loaded here.
using System.Threading.Tasks;
using Android.Graphics.Drawables;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Android
{
    public static class ImageConverter
    {
        public static Task<Drawable> ToDrawableAsync(this ImageSource source) => Task.FromResult<Drawable>(null);
    }
}
