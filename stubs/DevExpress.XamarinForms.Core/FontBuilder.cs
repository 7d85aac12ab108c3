// Stand-in for DevExpress.XamarinForms.Core's FontBuilder: the font the Android wrappers build from attributes, family and size (the default font here).
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core
{
    public static class FontBuilder
    {
        public static Font CreateFont(FontAttributes attributes, string family, double size) => Font.Default;
    }
}
