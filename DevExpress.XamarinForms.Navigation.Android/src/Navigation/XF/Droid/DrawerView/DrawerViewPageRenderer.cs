/*
 * Renders a DrawerPage by hosting a native DrawerView as a child view. When a new element arrives,
 * it builds the native control, a DrawerController fed by a DrawerDataProvider, and subscribes to
 * the page's Appearing and Disappearing events. Property changes on the page are forwarded to the
 * controller by property name. Appearing and disappearing are also sent when the renderer is
 * attached to or detached from the window. Layout stretches the native control over the renderer
 * and then asks the main content's renderer to update its layout.
 */
using System;
using System.ComponentModel;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Navigation.Droid;

namespace Navigation.XF.Droid.DrawerView {

    public class DrawerViewPageRenderer : VisualElementRenderer<DevExpress.XamarinForms.Navigation.DrawerPage> {
        DrawerController controller;
        bool disposed;
        internal Com.Devexpress.Navigation.DrawerView Control { get; set; }

        IPageController PageController => Element;

        public DrawerViewPageRenderer(Android.Content.Context context) : base(context) {
        }

        void SetNativeControl(Com.Devexpress.Navigation.DrawerView newControl) {
            AddView(newControl);
            UpdateIsEnabled();
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DrawerPage> e) {
            base.OnElementChanged(e);

            if (e.NewElement != null) {
                // Control is assigned before SetNativeControl runs, so UpdateIsEnabled there
                // already sees it and copies IsEnabled.
                var control = new Com.Devexpress.Navigation.DrawerView(Context);
                this.Control = control;
                // The data provider uses the native control's context, so it resolves the fragment
                // manager from the activity behind that view.
                this.controller = new DrawerController(control, e.NewElement, new DrawerDataProvider(control.Context, e.NewElement));
                SetNativeControl(control);
                e.NewElement.Appearing += DrawerPageAppearing;
                e.NewElement.Disappearing += DrawerPageDisappearing;
            }
        }

        void DrawerPageAppearing(object sender, EventArgs e) {
            // PageController is the element itself, so an Appearing event on the page is sent back
            // through its IPageController.
            this.PageController?.SendAppearing();
        }

        void DrawerPageDisappearing(object sender, EventArgs e) {
            this.PageController?.SendDisappearing();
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

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            
            // The native control is measured with the same specs the renderer received.
            this.Control?.Measure(widthMeasureSpec, heightMeasureSpec);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
            // Coordinates are relative to this renderer, so the control fills it from the origin;
            // for example, left 100 and right 500 give a width of 400.
            this.Control?.Layout(0, 0, right - left, bottom - top );

            // Runs after the control is laid out, so the main content's renderer lays out again at
            // the new size.
            ForceUpdateMainContentLayout();
        }
        void ForceUpdateMainContentLayout() {
            if (this.Element.MainContent != null) {
                var renderer = Platform.GetRenderer(Element.MainContent);
                if (renderer != null) {
                    renderer.UpdateLayout();
                }
            }
        }
        
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (sender is DevExpress.XamarinForms.Navigation.DrawerPage) {
                // Only changes raised by the DrawerPage itself reach the controller.
                this.controller?.UpdateElement(e.PropertyName);
            }
        }
        protected override void Dispose(bool disposing) {
            // The disposed flag makes the unsubscribe and controller disposal run only once.
            if (disposing && !this.disposed) {
                this.disposed = true;
                Element.Appearing -= DrawerPageAppearing;
                Element.Disappearing -= DrawerPageDisappearing;
                this.controller?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
