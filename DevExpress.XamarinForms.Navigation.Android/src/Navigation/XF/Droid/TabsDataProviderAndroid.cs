/*
 * Abstract Android base that adapts the shared tab data provider to native types. Headers become
 * HeaderItemModel objects, content becomes Android views backed by renderers, and item-collection
 * changes are relayed to every registered native listener. Subclasses supply the item type and the
 * header fallbacks. The explicit interface members forward to the base class so the native adapter
 * can reach them through ITabViewDataProvider.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Views;
using Com.Devexpress.Navigation.Tabcontrol;
using Com.Devexpress.Navigation.Tabs.Models;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Navigation;
using DevExpress.XamarinForms.Navigation.Droid;
using DevExpress.XamarinForms.Navigation.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using IVisualElementRenderer = Xamarin.Forms.Platform.Android.IVisualElementRenderer;
using View = Android.Views.View;
using TabControl = Com.Devexpress.Navigation.TabControl;

namespace Navigation.XF.Droid {
    abstract class TabsDataProviderAndroid<TContent> : TabViewDataProviderBase<TContent, TabControl, HeaderItemModel, View, IVisualElementRenderer, ITabControlAdapterItemsChangedListener>, ITabViewDataProvider<HeaderItemModel, Android.Views.View, ITabControlAdapterItemsChangedListener> where TContent : VisualElement {

        readonly Context nativeContext;

        public TabsDataProviderAndroid(Element tabElement, ITabControl tabControl, Context nativeContext)
            : base(tabElement, tabControl) {
            this.nativeContext = nativeContext;
        }

        protected override TabItemController<HeaderItemModel, Android.Views.View> CreateTabItemController(TabItem tabItem) {
            return new DevExpress.XamarinForms.Navigation.Droid.TabItemController(tabItem);
        }

        protected override void RaiseListenerChanged(ITabControlAdapterItemsChangedListener listener) {
            
        }

        /// <summary>
        /// Each collection change is passed to every listener in listeners, with the affected index
        /// where there is one.
        /// </summary>
        internal override void RaiseClearItems() {
            foreach(var listener in listeners) {
                listener.OnClearItems();
            }
        }

        internal override void RaiseReplaceItem(int newIndex) {
            foreach(var listener in listeners) {
                listener.OnSetItem(newIndex);
            }
        }

        internal override void RaiseRemoveItem(int oldIndex) {
            foreach(var listener in listeners) {
                listener.OnRemoveItem(oldIndex);
            }
        }

        internal override void RaiseAddItem(int newIndex) {
            foreach(var listener in listeners) {
                listener.OnAddItem(newIndex);
            }
        }

        internal override void RaiseContentTemplateChanged() {
            foreach(var listener in listeners) {
                listener.OnContentTemplateChanged();
            }
        }

        internal override void RaiseHeaderTemplateChanged() {
            foreach(var listener in listeners) {
                listener.OnHeaderTemplateChanged();
            }
        }

        internal override void RaiseContentChanged(int index) {
            foreach(var listener in listeners) {
                listener.OnContentChanged(index);
            }
        }

        internal override void RaiseHeaderContentChanged(int index) {
            foreach(var listener in listeners) {
                listener.OnHeaderContentChanged(index);
            }
        }

        /// <summary>
        /// A Page reuses the renderer already registered for it and creates and registers one only
        /// if none exists. Its view is then detached from any previous Android parent, because
        /// Android throws when a view that already has a parent is added to another one. Other
        /// elements are parented to this provider's parent element and always get a new,
        /// unregistered renderer. In both cases the renderer is wrapped in a RendererContainer.
        /// </summary>
        protected override View WrapInContainer(VisualElement view) {
            if(view is Page) {
                var renderer = Platform.GetRenderer(view);
                if(renderer == null) {
                    Platform.SetRenderer(view, renderer = Platform.CreateRendererWithContext(view, nativeContext));
                }
                if(renderer.View.Parent != null) {
                    renderer.View.RemoveFromParent();
                }
                return new DevExpress.XamarinForms.Navigation.Droid.RendererContainer(nativeContext, renderer);
            } else {
                view.Parent = this.parent;
                var renderer = Platform.CreateRendererWithContext(view, nativeContext);
                return new RendererContainer(nativeContext, renderer);
            }
        }

        /// <summary>
        /// A custom header view gets empty text and no icon; the view itself is attached to the
        /// model.
        /// </summary>
        protected override HeaderItemModel GetItemHeaderModel(View headerContent) {
            HeaderItemModel model = new HeaderItemModel("", null);
            model.View = headerContent;
            return model;
        }
        
        /// <summary>
        /// The model is returned at once with text only. The icon is converted to a drawable on a
        /// background task and assigned on the main thread later, so callers first see a null Icon.
        /// </summary>
        protected override HeaderItemModel GetItemHeaderModel(string headerText, ImageSource headerIcon) {
            HeaderItemModel resultModel = new HeaderItemModel(headerText, null);
            Task.Factory.StartNew(async () => {
                var headerIconDrawable = await headerIcon.ToDrawableAsync();
                Device.BeginInvokeOnMainThread(()=> {
                    resultModel.Icon = headerIconDrawable;
                });
            }).ConfigureAwait(false);
            return resultModel;
        }

        protected override View WrapViewContentIntoContainer(VisualElement view) => WrapInContainer(view);

        /// <summary>
        /// Templated content and headers get an Android-specific provider that carries the native
        /// context; isContent is passed on unchanged.
        /// </summary>
        protected override TabViewTemplatedViewProviderBase<View, IVisualElementRenderer> CreateDataProvider(Element parent, DataTemplate contentTemplate, bool isContent) {
            return new DevExpress.XamarinForms.Navigation.Droid.TabViewTemplatedViewProvider(parent, contentTemplate, isContent, nativeContext);
        }

        /// <summary>
        /// These explicit implementations forward ITabViewDataProvider calls to the matching base
        /// class members.
        /// </summary>
        HeaderItemModel ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener>.GetHeaderView(int index) => base.GetHeaderView(index);
        
        IList<HeaderItemModel> ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener>.GetHeaderViews() => base.GetHeaderViews();
        
        View ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener>.GetView(int index) => base.GetView(index);

        object ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener>.GetPage(int index) => base.GetPage(index);

        int ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener>.ItemsCount => base.ItemsCount;

        void ITabViewDataProvider<HeaderItemModel, View, ITabControlAdapterItemsChangedListener>.AddListener(ITabControlAdapterItemsChangedListener listener) {
            base.AddListener(listener);
        }
    }
}
