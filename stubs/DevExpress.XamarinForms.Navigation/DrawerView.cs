// Stand-in for DevExpress.XamarinForms.Navigation's DrawerView: the drawer as a view, drawn on Android by the navigation renderers' DrawerViewRenderer (not used by the apps).
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation
{
    public class DrawerView : View, IDrawerControl
    {
    }
}
