// Stand-in for DevExpress.XamarinForms.Navigation.Internal's ViewExtensions (012 names it only in an alias).
namespace DevExpress.XamarinForms.Navigation.Internal
{
    public static class ViewExtensions
    {
    }
}
