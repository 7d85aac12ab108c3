// Stand-in for DevExpress.XamarinForms.Navigation's placement of the selected tab header, passed to Android as its integer value.
namespace DevExpress.XamarinForms.Navigation
{
    public enum HeaderPlacement
    {
    }
}
