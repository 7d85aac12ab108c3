// Stand-in for DevExpress.Utils' DXColor: the transparent colour the Android wrappers compare with.
using Xamarin.Forms;

namespace DevExpress.Utils
{
    public static class DXColor
    {
        public static Color Transparent => default;
    }
}
