// Stand-in for DevExpress.XamarinForms.Navigation's Position: the side of a drawer, tab header panel or tab icon.
namespace DevExpress.XamarinForms.Navigation
{
    public enum Position
    {
        Default,
        Top,
        Bottom,
        Left,
        Right,
    }
}
