// Stand-in for DevExpress.XamarinForms.Navigation.Internal's TabViewDataProviderBase: the base of the platform tab data providers: headers, content and the item change calls (default values here).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal
{
    /// <summary>
    /// The constructor ignores both arguments and leaves the fields unset; every non-abstract
    /// member returns null, zero or default or does nothing, so only what a derived provider
    /// supplies does work.
    /// </summary>
    public abstract class TabViewDataProviderBase<TContent, TNativeTabControl, TNativeHeader, TNativeView, TRenderer, TListener> : IDisposable
    {
        protected Element parent;
        protected List<TListener> listeners;

        protected TabViewDataProviderBase(Element tabElement, ITabControl tabControl) { }

        public ITabControl TabControl => null;
        public int ItemsCount => 0;

        public TNativeHeader GetHeaderView(int index) => default;
        public IList<TNativeHeader> GetHeaderViews() => null;
        public TNativeView GetView(int index) => default;
        public object GetPage(int index) => null;
        public void AddListener(TListener listener) { }
        protected TNativeHeader GetHeaderFromItems(int index) => default;
        protected void UpdateItemHeader(string textDataMember, string iconDataMember) { }
        protected virtual void TabControlChanged(object sender, PropertyChangedEventArgs e) { }

        protected abstract TabItemController<TNativeHeader, TNativeView> CreateTabItemController(TabItem tabItem);
        protected abstract void RaiseListenerChanged(TListener listener);
        internal abstract void RaiseClearItems();
        internal abstract void RaiseReplaceItem(int newIndex);
        internal abstract void RaiseRemoveItem(int oldIndex);
        internal abstract void RaiseAddItem(int newIndex);
        internal abstract void RaiseContentTemplateChanged();
        internal abstract void RaiseHeaderTemplateChanged();
        internal abstract void RaiseContentChanged(int index);
        internal abstract void RaiseHeaderContentChanged(int index);
        protected abstract TNativeView WrapInContainer(VisualElement view);
        protected abstract TNativeView WrapViewContentIntoContainer(VisualElement view);
        protected abstract TNativeHeader GetItemHeaderModel(TNativeView headerContent);
        protected abstract TNativeHeader GetItemHeaderModel(string headerText, ImageSource headerIcon);
        protected abstract TNativeHeader GetHeaderFromItemsSourceWithoutTemplate(int index);
        protected abstract TabViewTemplatedViewProviderBase<TNativeView, TRenderer> CreateDataProvider(Element parent, DataTemplate contentTemplate, bool isContent);

        public void Dispose() { }
    }
}
