// Stand-in for DevExpress.XamarinForms.Navigation.Internal's FontBuilder: the font of tab headers (a default font here).
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal
{
    public static class FontBuilder
    {
        public static Font CreateFont(FontAttributes attributes, string fontFamily, double fontSize) => default;
    }
}
