// Stand-in for DevExpress.XamarinForms.Navigation's TabPage: the tab page, drawn on Android by the navigation renderers' TabPageRenderer (not used by the apps).
using System.Collections.Generic;
using DevExpress.XamarinForms.Navigation.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation
{
    public class TabPage : Page, ITabControl
    {
        public IList<TabPageItem> Items { get; }
        public int SelectedItemIndex { get; set; }
    }
}
