// Stand-in for DevExpress.XamarinForms.Navigation.Internal's TabItemController: the base of the platform tab item controllers, with their cached native header and view (nothing is cached here).
using System;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Navigation.Internal
{
    public abstract class TabItemController<TNativeHeader, TNativeView> : IDisposable
    {
        protected TabItem xfTabItem;

        protected TabItemController(TabItem tabItem) { }

        public TNativeHeader CachedNativeHeader { get; set; }
        public TNativeView CachedNativeView { get; set; }

        protected abstract void ApplySettings(TNativeHeader cachedNativeHeader);
        protected abstract void TabItemPropertyChanged(object sender, PropertyChangedEventArgs e);
        protected void RaiseItemContentChanged() { }
        protected void RaiseItemHeaderContentChanged() { }
        public virtual void Dispose() { }
    }
}
