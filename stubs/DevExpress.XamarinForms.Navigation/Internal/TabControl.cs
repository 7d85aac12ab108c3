// Stand-in for DevExpress.XamarinForms.Navigation.Internal's TabControl: the Forms-level tab control (012 names it only in an alias).
namespace DevExpress.XamarinForms.Navigation.Internal
{
    public class TabControl
    {
    }
}
