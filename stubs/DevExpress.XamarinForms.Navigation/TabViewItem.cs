// Stand-in for DevExpress.XamarinForms.Navigation's TabViewItem: a tab of a TabView.
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation
{
    public class TabViewItem : TabItem
    {
        public static readonly BindableProperty HeaderTextProperty;
        public static readonly BindableProperty HeaderIconProperty;
    }
}
