/*
 * Converts Xamarin.Forms content into native Android views and passes it to a DrawerViewAdapter,
 * which the drawer controls read from. The constructor finds the fragment manager once by walking
 * the context chain up to its activity. Pages are wrapped in a FragmentContainer and handed over
 * together with that manager, while other views get a renderer wrapped in a RendererContainer.
 * Every wrapped element first gets the drawer element as its Parent. Dispose drops the fragment
 * manager and disposes the adapter.
 */
using System;
using AndroidX.Fragment.App;
using Com.Devexpress.Navigation.Navigationdrawer;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;

namespace Navigation.XF.Droid.DrawerView {

    class DrawerDataProvider : IDisposable {
        readonly Android.Content.Context nativeContext;
        readonly Xamarin.Forms.VisualElement drawerView;

        public DrawerViewAdapter DataProvider { get; private set; }
        FragmentManager fragmentManager;
        /// <summary>
        /// Exposed as a plain Java object for the adapter; it is null when the context does not
        /// lead to an AndroidX FragmentActivity.
        /// </summary>
        public Java.Lang.Object FragmentManager { get { return fragmentManager; } }

        public DrawerDataProvider(Android.Content.Context nativeContext, Xamarin.Forms.VisualElement drawerView) {
            DataProvider = new DrawerViewAdapter();
            this.nativeContext = nativeContext;
            this.drawerView = drawerView;
            // Resolved only here, so every later SetContent call for a page passes this same
            // manager.
            this.fragmentManager = GetFragmentManager(nativeContext);
        }
        FragmentManager GetFragmentManager(Android.Content.Context context) {
            if (context == null)
                return null;
            var activity = GetActivity(context);
            // A plain Activity has no support fragment manager, so anything other than a
            // FragmentActivity yields null.
            if (activity is AndroidX.Fragment.App.FragmentActivity fragmentActivity)
                return fragmentActivity.SupportFragmentManager;
            return null;
        }
        /// <summary>
        /// Unwraps ContextWrapper layers through BaseContext until an Activity is found; for
        /// example, a theme wrapper around an activity returns that activity after one recursive
        /// step, and a non-wrapper context returns null.
        /// </summary>
        public Android.App.Activity GetActivity(Android.Content.Context context) {
            if (context == null)
                return null;
            if (context is Android.App.Activity activity)
                return activity;
            var ctx = context as Android.Content.ContextWrapper;
            if (ctx != null) {
                return GetActivity(ctx.BaseContext);
            }
            return null;
        }
        public void SetContent(VisualElement view) {
            // Pages need the fragment path because they are hosted by a fragment; a value that is
            // neither a Page nor a View becomes null here, and WrapInContainer then returns null.
            if (view is Xamarin.Forms.Page page) {
                DataProvider.SetMainContentPage(WrapPageInContainer(page), this.FragmentManager);
            }
            else {
                DataProvider.SetMainContent(WrapInContainer(view as View));
            }
        }
        public void SetDrawerContent(View view) {
            DataProvider.SetDrawerContent(WrapInContainer(view));
        }
        public void SetDrawerHeaderContent(View view) {
            // A null header is ignored, whereas SetDrawerContent passes null on to the adapter.
            if (view == null) return;
            DataProvider.SetDrawerHeaderContent(WrapInContainer(view));
        }
        public void SetDrawerFooterContent(View view) {
            if (view == null) return;
            DataProvider.SetDrawerFooterContent(WrapInContainer(view));
        }

        Java.Lang.Object WrapPageInContainer(Xamarin.Forms.Page page) {
            // The page is parented before the fragment exists, so it already sits in the drawer's
            // element tree when the fragment later builds its renderer.
            page.Parent = this.drawerView;
            return FragmentContainer.CreateInstance(page);
        }
        Android.Views.View WrapInContainer(View view) {
            if (view == null) {
                return null;
            }
            // Parent is set before the renderer is created, so the renderer is built for a view
            // that is already inside the drawer's tree.
            view.Parent = this.drawerView;
            var renderer = Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(view, this.nativeContext);
            return new DevExpress.XamarinForms.Navigation.Droid.RendererContainer(this.nativeContext, renderer);
        }

        public void Dispose() {
            fragmentManager = null;
            this.DataProvider.Dispose();
        }
    }
}
