/*
 * Java-side adapter given to the native tab control. The TabView or TabPage constructor picks the
 * inner cross-platform provider, and every count, header, view and page request is forwarded to
 * it. It also finds a support FragmentManager by walking the context chain to a FragmentActivity,
 * and it serves pages as fragments through FragmentContainer. Disposing it disposes the inner
 * provider.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Com.Devexpress.Navigation.Tabcontrol;
using Com.Devexpress.Navigation.Tabs.Models;
using DevExpress.XamarinForms.Navigation;
using DevExpress.XamarinForms.Navigation.Internal;
using Xamarin.Forms;
using Android.App;
using IList = System.Collections.IList;
using Android.Runtime;
using AndroidX.Fragment.App;

namespace Navigation.XF.Droid {
    public class TabViewDataProvider : Java.Lang.Object, Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapter {

        readonly ITabViewDataProvider<HeaderItemModel, Android.Views.View, ITabControlAdapterItemsChangedListener> xfProvider;

        AndroidX.Fragment.App.FragmentManager fm;

        public TabViewDataProvider(Context context, TabView tabControl) {
            xfProvider = new TabViewDataProviderAndroid(tabControl, context);
            this.fm = GetFragmentManager(context);
        }

        public TabViewDataProvider(Context context, TabPage tabControl) {
            xfProvider = new TabPageDataProviderAndroid(tabControl, context);
            this.fm = GetFragmentManager(context);
        }

        /// <summary>
        /// Only a FragmentActivity supplies a support FragmentManager; any other activity, or no
        /// activity, gives null.
        /// </summary>
        AndroidX.Fragment.App.FragmentManager GetFragmentManager(Context context) {
            if(context == null)
                return null;
            var activity = GetActivity(context);
            var fragmentActivity = activity as AndroidX.Fragment.App.FragmentActivity;
            if(fragmentActivity != null)
                return fragmentActivity.SupportFragmentManager;
            return null;
        }

        /// <summary>
        /// Unwraps ContextWrapper layers recursively through BaseContext until it finds an
        /// Activity. A null context, or a non-wrapper that is not an Activity, yields null.
        /// </summary>
        public Activity GetActivity(Context context) {
            if(context == null)
                return null;
            var activity = context as Activity;
            if(activity != null)
                return activity;
            var contextWrapper = context as ContextWrapper;
            if(contextWrapper != null)
                return GetActivity(contextWrapper.BaseContext);
            return null;
        }

        public int ItemsCount {
            get { return xfProvider.ItemsCount; }
        }

        /// <summary>
        /// Reports fragment mode only when there is at least one item and the first item's page is
        /// a Xamarin.Forms Page; an empty list gives false. Assignments are ignored.
        /// </summary>
        public bool IsFragmentAdapter {
            get {
                return xfProvider.ItemsCount > 0 && xfProvider.GetPage(0) is Xamarin.Forms.Page;
            }
            set { }
        }

        public Java.Lang.Object FragmentManager {
            get { return fm; }
            // Values that are not AndroidX FragmentManager instances are stored as null.
            set { fm = value as AndroidX.Fragment.App.FragmentManager; }
        }

        public void AddItemsSetChangedListener(ITabControlAdapterItemsChangedListener listener) {
            xfProvider.AddListener(listener);
        }

        public void ClearItemsSetChangedListener() { }

        /// <summary>
        /// The page is cast to Page, so an item that is not a Page throws InvalidCastException
        /// here.
        /// </summary>
        public Java.Lang.Object GetFragment(int index) {
            Page page = (Page)xfProvider.GetPage(index);
            return FragmentContainer.CreateInstance(page);
        }

        public HeaderItemModel GetHeaderView(ViewGroup container, int index) {
            return xfProvider.GetHeaderView(index);
        }

        public IList<HeaderItemModel> GetHeaderViews(ViewGroup container) {
            return xfProvider.GetHeaderViews();
        }

        public Android.Views.View GetView(ViewGroup container, int index) {            
            return xfProvider.GetView(index);
        }

        /// <summary>
        /// The inner provider is disposed only on an explicit Dispose, not on the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing)
                ((IDisposable)xfProvider).Dispose();
            base.Dispose(disposing);
        }
    }
}
