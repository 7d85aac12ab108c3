/*
 * A fragment that shows a Xamarin.Forms page inside the drawer's native fragment host. It holds
 * the page only through a weak reference, so once the page is collected, Page is null and no view
 * is created. OnCreateView reuses the page's registered renderer or makes a new one, detaches its
 * view from any previous parent, registers it for the page and wraps it in a RendererContainer.
 * OnDestroyView disposes that renderer and clears the page's renderer registration, so the next
 * OnCreateView builds a fresh one. Hiding and showing the fragment map to the page's Disappearing
 * and Appearing.
 */
using System;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ViewGroup = Android.Views.ViewGroup;

namespace Navigation.XF.Droid {
    class FragmentContainer : Fragment {
        /// <summary>
        /// Weak reference, so the fragment does not keep the page alive.
        /// </summary>
        readonly WeakReference _pageReference;
        IVisualElementRenderer _visualElementRenderer;
        /// <summary>
        /// Without a page the reference stays null, so Page is null and OnCreateView returns null.
        /// </summary>
        public FragmentContainer()
        {
     
        }
        public FragmentContainer(Page page) : this()
        {
            this._pageReference = new WeakReference(page);
        }

        /// <summary>
        /// Used by the Android runtime to create a managed peer for an existing Java object; no
        /// page is attached in that case.
        /// </summary>
        protected FragmentContainer(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual Page Page => (Page)_pageReference?.Target;
        IPageController PageController => Page;
        public static Fragment CreateInstance(Page page)
        {
            var fragment = new FragmentContainer(page);
            // An empty arguments bundle is attached to each new instance.
            fragment.Arguments = new Bundle();
            return fragment;
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (Page == null)
            {
                return null;
            }
            // The renderer registered for the page is reused, so a page that already has a
            // renderer keeps it.
            _visualElementRenderer = Platform.GetRenderer(Page);
            if(_visualElementRenderer == null){
                try {
                    // Looks up the non-public static Platform.CreateRenderer(VisualElement,
                    // FragmentManager, Context) to pass ChildFragmentManager, so fragments inside
                    // the page nest under this fragment; if the method is not found, Invoke throws
                    // and the catch uses the public creator instead.
                    var createRendererMethod = typeof(Platform).GetMethod("CreateRenderer", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(VisualElement), typeof(FragmentManager), typeof(Context) }, null );
                    this._visualElementRenderer = createRendererMethod.Invoke(null, new Object[] { Page, ChildFragmentManager, inflater.Context}) as IVisualElementRenderer;
                }catch{
                    this._visualElementRenderer = Platform.CreateRendererWithContext(Page, inflater.Context);
                }             
            }
           
            // A view can have only one parent, so a reused renderer's view is detached before
            // being wrapped again.
            if (_visualElementRenderer.View.Parent != null)
            {
                _visualElementRenderer.View.RemoveFromParent();
            }
            // Registering the renderer lets Platform.GetRenderer find it, including on the next
            // OnCreateView.
            Platform.SetRenderer(Page, _visualElementRenderer);

            return new DevExpress.XamarinForms.Navigation.Droid.RendererContainer(inflater.Context, _visualElementRenderer);
        }

        public override void OnDestroyView()
        {
            if (Page != null) {
                if (_visualElementRenderer != null) {
                    // A zero handle means the Java view no longer exists, so it is not detached.
                    if (_visualElementRenderer.View.Handle != IntPtr.Zero) {
                        _visualElementRenderer.View.RemoveFromParent();
                    }
                    _visualElementRenderer?.Dispose();
                }
                try {
                    var platformType = typeof(Platform);
                    // Clears the page's RendererProperty through reflection so the disposed
                    // renderer is not found again; any failure here is ignored.
                    var rendererPropertyField = platformType.GetField("RendererProperty", BindingFlags.NonPublic | BindingFlags.Static);
                    var rendererProperty = rendererPropertyField.GetValue(null);
                    Page?.ClearValue(rendererProperty as BindableProperty);
                }catch{}
            }

            _visualElementRenderer = null;
            base.OnDestroyView();
        }

        public override void OnHiddenChanged(bool hidden)
        {
            base.OnHiddenChanged(hidden);

            if (Page == null)
                return;

            if (hidden) {
                PageController?.SendDisappearing();
            } else {
                PageController?.SendAppearing();
            }
        }
        /// <summary>
        /// Chooses the visible page as the Detail of a MasterDetailPage or else the MainPage, then
        /// narrows it to that container's CurrentPage; if another page is current it returns.
        /// Appearing also requires UserVisibleHint.
        /// </summary>
        void SendLifecycleEvent(bool isAppearing)
        {
            var masterDetailPage = Xamarin.Forms.Application.Current.MainPage as MasterDetailPage;
            var visiblePage = masterDetailPage != null ? masterDetailPage.Detail : Application.Current.MainPage;
            visiblePage = (visiblePage as IPageContainer<Page>)?.CurrentPage;

            if (visiblePage != null && visiblePage != PageController)
                return;

            if (isAppearing && UserVisibleHint)
                PageController?.SendAppearing();
            else if (!isAppearing)
                PageController?.SendDisappearing();
        }
    }
}
