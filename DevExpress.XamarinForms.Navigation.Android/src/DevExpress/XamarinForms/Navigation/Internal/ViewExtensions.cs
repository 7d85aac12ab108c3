/*
 * Lets a Forms element create its Android renderer against a given Context by forwarding to
 * Xamarin.Forms Platform.CreateRendererWithContext.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Navigation.Internal
{
    public static class ViewExtensions
    {
        public static IVisualElementRenderer CreateRendererWithContext(this VisualElement element, Context context)
        {
            return Platform.CreateRendererWithContext(element, context);
        }
    }
}
