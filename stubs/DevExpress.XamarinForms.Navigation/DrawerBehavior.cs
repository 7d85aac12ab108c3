// Stand-in for DevExpress.XamarinForms.Navigation's DrawerBehavior: how the drawer opens.
namespace DevExpress.XamarinForms.Navigation
{
    public enum DrawerBehavior
    {
        SlideOnTop,
        Push,
        Reveal,
        Split,
    }
}
