// Stand-in for DevExpress.XamarinForms.Navigation's TabView: the tab view, drawn on Android by the navigation renderers' TabViewRenderer (not used by the apps).
using System.Collections.Generic;
using DevExpress.XamarinForms.Navigation.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation
{
    public class TabView : View, ITabControl
    {
        public IList<TabViewItem> Items { get; }
        public string ItemHeaderTextDataMember { get; set; }
        public string ItemHeaderIconDataMember { get; set; }
    }
}
