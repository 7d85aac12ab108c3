/*
 * Supplies TabView data to the native tab control and builds data-bound headers when no header
 * template is set. When ItemHeaderTextDataMember or ItemHeaderIconDataMember changes, headers are
 * refreshed with both current member paths.
 */
using System.ComponentModel;
using Android.Content;
using Com.Devexpress.Navigation.Tabs.Models;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;

namespace Navigation.XF.Droid {
    class TabViewDataProviderAndroid : TabsDataProviderAndroid<View> {

        public TabViewDataProviderAndroid(TabView tabView, Context nativeContext) : base(tabView, tabView, nativeContext) {

        }

        /// <summary>
        /// The base handler runs first. A change to either data member then refreshes headers with
        /// both paths, because each header uses both.
        /// </summary>
        protected override void TabControlChanged(object sender, PropertyChangedEventArgs e) {
            base.TabControlChanged(sender, e);
            TabView tabView = (TabView)sender;
            switch(e.PropertyName) {
                case nameof(tabView.ItemHeaderTextDataMember):
                case nameof(tabView.ItemHeaderIconDataMember):
                    UpdateItemHeader(tabView.ItemHeaderTextDataMember, tabView.ItemHeaderIconDataMember);
                break;
            }
        }

        /// <summary>
        /// Returns null unless at least one data-member path is set and the item has a
        /// BindingContext. Otherwise each non-empty path is bound to the item's HeaderText or
        /// HeaderIcon, and the header is built from the bound item. For example, a text path
        /// "Title" binds HeaderText to the item context's Title.
        /// </summary>
        protected override HeaderItemModel GetHeaderFromItemsSourceWithoutTemplate(int index) {
            TabView tabView = TabControl as TabView;
            if(!string.IsNullOrEmpty(tabView.ItemHeaderTextDataMember) || !string.IsNullOrEmpty(tabView.ItemHeaderIconDataMember)) {
                if(tabView.Items[index].BindingContext != null) {
                    if(!string.IsNullOrEmpty(tabView.ItemHeaderTextDataMember)) {
                        tabView.Items[index].SetBinding(TabViewItem.HeaderTextProperty, tabView.ItemHeaderTextDataMember);
                    }
                    if(!string.IsNullOrEmpty(tabView.ItemHeaderIconDataMember)) {
                        tabView.Items[index].SetBinding(TabViewItem.HeaderIconProperty, tabView.ItemHeaderIconDataMember);
                    }
                    return GetHeaderFromItems(index);
                }
            }
            return null;
        }
    }
}
