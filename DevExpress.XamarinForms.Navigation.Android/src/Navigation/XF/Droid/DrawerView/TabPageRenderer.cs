/*
 * Renders a TabPage by hosting a native TabControl driven by a TabController and a
 * TabViewDataProvider. When the element is swapped, the old controller, event handlers and data
 * provider are released. Setup runs only while no native control exists. Selection changes are
 * tracked on both sides: PropertyChanging sends Disappearing to the content of the item that is
 * still selected, then PropertyChanged sends Appearing to the newly selected content. For example,
 * moving from index 0 to 2 makes item 0 disappear and then item 2 appear. Layout forces the
 * control to the renderer's exact size.
 */
using System.ComponentModel;
using Android.Graphics;
using AndroidX.Fragment.App;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Navigation.Droid;

namespace Navigation.XF.Droid.DrawerView {
    public class TabPageRenderer : VisualElementRenderer<DevExpress.XamarinForms.Navigation.TabPage> {
        TabViewDataProvider dataProvider;
        DevExpress.XamarinForms.Navigation.Droid.TabController tabController;
        bool disposed;
        internal Com.Devexpress.Navigation.TabControl Control { get; set; }

        IPageController PageController => Element;

        public TabPageRenderer(Android.Content.Context context) : base(context) {
        }

        void SetNativeControl(Com.Devexpress.Navigation.TabControl newControl) {
            this.Control = newControl;
            AddView(newControl);
            UpdateIsEnabled();
        }
        
        protected override void OnElementChanged(ElementChangedEventArgs<DevExpress.XamarinForms.Navigation.TabPage> e) {
            base.OnElementChanged(e);
           
            // The old element's handlers are removed so it no longer raises appearing or
            // disappearing on tab content through this renderer.
            if (e.OldElement != null) {
                this.tabController?.Dispose();
                e.OldElement.PropertyChanging -= HandleSelectedPageChanging;
                e.OldElement.PropertyChanged -= HandleSelectedPageChanged;
                if (this.dataProvider != null) {
                    this.dataProvider.Dispose();
                    this.dataProvider = null;
                }
            }
            // The control, data provider, controller and handlers are created only the first time
            // an element arrives while Control is still null.
            if (e.NewElement != null && this.Control == null ) {
                var newControl = new Com.Devexpress.Navigation.TabControl(Context);
                this.SetNativeControl(newControl);
                this.dataProvider = new TabViewDataProvider(this.Context, e.NewElement);
                this.tabController = new DevExpress.XamarinForms.Navigation.Droid.TabController(newControl, e.NewElement, this.dataProvider);
                e.NewElement.PropertyChanging += HandleSelectedPageChanging;
                e.NewElement.PropertyChanged += HandleSelectedPageChanged;
            }
        }

        void HandleSelectedPageChanged(object sender, PropertyChangedEventArgs e) {
            // The index is read after the change, so this targets the newly selected item.
            if (e.PropertyName == "SelectedItemIndex") {
                // Only valid indices are used: an index of -1, or one at or beyond Items.Count, is
                // skipped; for example, index 3 with three items does nothing.
                if (this.Element?.Items != null && this.Element.SelectedItemIndex >= 0 && this.Element.Items.Count > this.Element.SelectedItemIndex) {
                    this.Element.Items[this.Element.SelectedItemIndex].Content?.SendAppearing();
                }
            }
        }
        void HandleSelectedPageChanging(object sender, Xamarin.Forms.PropertyChangingEventArgs e) {
            // PropertyChanging fires before the new value is stored, so SelectedItemIndex still
            // points at the tab being left.
            if (e.PropertyName == "SelectedItemIndex") {
                if (this.Element?.Items != null && this.Element.SelectedItemIndex >= 0 && this.Element.Items.Count > this.Element.SelectedItemIndex) {
                    this.Element.Items[this.Element.SelectedItemIndex].Content?.SendDisappearing();
                }
            }
        }

        void UpdateIsEnabled() {
            if (Control != null) {
                Control.Enabled = Element.IsEnabled;
            }
        }

        protected override void OnAttachedToWindow() {
            base.OnAttachedToWindow();
            this.PageController?.SendAppearing();
        }

        protected override void OnDetachedFromWindow() {
            base.OnDetachedFromWindow();
            this.PageController?.SendDisappearing();
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b) {
            base.OnLayout(changed, l, t, r, b);
            // Exact specs force the control to the renderer's own size; for example, l=0 and
            // r=1080 give a width of exactly 1080.
            this.Control.Measure(Android.Views.View.MeasureSpec.MakeMeasureSpec(r - l, Android.Views.MeasureSpecMode.Exactly),
                Android.Views.View.MeasureSpec.MakeMeasureSpec(b - t, Android.Views.MeasureSpecMode.Exactly));
            this.Control.Layout(0, 0, r - l, b - t);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.OnElementPropertyChanged(sender, e);
            if (sender is DevExpress.XamarinForms.Navigation.TabPage) {
                // The controller receives every TabPage property name and decides what to update.
                this.tabController?.UpdateControll(e.PropertyName);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && !this.disposed) {
                this.disposed = true;
                // The controller is released first, then the element handlers, the data provider
                // and finally the native control.
                this.tabController?.Dispose();
                if (Element != null) {
                    Element.PropertyChanging -= HandleSelectedPageChanging;
                    Element.PropertyChanged -= HandleSelectedPageChanged;
                    // Clearing Parent detaches the TabPage from its element tree as the renderer
                    // goes away.
                    Element.Parent = null;
                }
                if (this.dataProvider != null) {
                    this.dataProvider.Dispose();
                    this.dataProvider = null;
                }
                Control.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
