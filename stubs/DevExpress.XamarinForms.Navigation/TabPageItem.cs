// Stand-in for DevExpress.XamarinForms.Navigation's TabPageItem: a tab of a TabPage, holding a page.
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation
{
    public class TabPageItem : TabItem
    {
        public new Page Content { get; set; }
    }
}
