// Stand-in for DevExpress.XamarinForms.Navigation's alignment of the tab header panel's content, passed to Android as its integer value.
namespace DevExpress.XamarinForms.Navigation
{
    public enum HeaderContentAlignment
    {
    }
}
