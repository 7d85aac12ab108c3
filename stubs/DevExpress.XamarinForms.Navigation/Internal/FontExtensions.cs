// Stand-in for DevExpress.XamarinForms.Navigation.Internal's FontExtensions (the Android navigation renderers name it only in an alias).
namespace DevExpress.XamarinForms.Navigation.Internal
{
    public static class FontExtensions
    {
    }
}
