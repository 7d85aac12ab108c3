// Stand-in for DevExpress.XamarinForms.Navigation.Internal's TabControl: the Forms-level tab control (the Android navigation renderers name it only in an alias).
namespace DevExpress.XamarinForms.Navigation.Internal
{
    public class TabControl
    {
    }
}
