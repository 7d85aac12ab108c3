/*
 * Defines the contract a tab data provider meets: header models and content views by index, the
 * list of header models, the page at an index, the item count, and registration of a listener for
 * item changes.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Com.Devexpress.Navigation.Tabs.Models;
using Xamarin.Forms;

namespace Navigation.XF.Droid
{
    interface ITabViewDataProvider<TNativeItemHeaderModel, TNativeContentView, TNativeTabControlItemsChangedListener> : IDisposable 
    {
        TNativeItemHeaderModel GetHeaderView(int index);
        IList<HeaderItemModel> GetHeaderViews();
        TNativeContentView GetView(int index);
        object GetPage(int index);

        int ItemsCount { get; }
        void AddListener(TNativeTabControlItemsChangedListener listener);
    }
}
