/*
 * Supplies TabPage data to the native tab control by reusing the shared Android provider for
 * pages. When there is no header template, a header takes the HeaderText and HeaderIcon of the
 * item at that index.
 */
using Android.Content;
using Com.Devexpress.Navigation.Tabs.Models;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;

namespace Navigation.XF.Droid {
    class TabPageDataProviderAndroid : TabsDataProviderAndroid<Page> {

        public TabPageDataProviderAndroid(TabPage tabPage, Context nativeContext) : base(tabPage, tabPage, nativeContext) {

        }

        protected override HeaderItemModel GetHeaderFromItemsSourceWithoutTemplate(int index) {
            TabPage tabPage = TabControl as TabPage;
            return GetItemHeaderModel(tabPage.Items[index].HeaderText, tabPage.Items[index].HeaderIcon);
        }
    }
}
