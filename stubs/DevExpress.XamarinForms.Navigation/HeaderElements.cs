// Stand-in for DevExpress.XamarinForms.Navigation's HeaderElements: what a tab header shows.
namespace DevExpress.XamarinForms.Navigation
{
    public enum HeaderElements
    {
        Default,
        Text,
        Icon,
        TextAndIcon,
    }
}
