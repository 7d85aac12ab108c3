// Stand-in for DevExpress.XamarinForms.Core.Android's ImageConverter: Forms image sources as Android drawables (none here).
using System.Threading.Tasks;
using Android.Graphics.Drawables;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Android {
    public static class ImageConverter {
        public static Task<Drawable> ToDrawableAsync(this ImageSource source) => Task.FromResult<Drawable>(null);
    }
}
