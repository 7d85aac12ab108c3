/*
 * Renders a DrawerView element by creating a native DrawerView as the renderer's native control. A
 * DrawerController connects the element and control through a DrawerDataProvider, and property
 * changes raised by the element are passed to it by name. Dispose releases the controller once.
 */
using Android.Content;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms.Platform.Android;

namespace Navigation.XF.Droid.DrawerView {
    public class DrawerViewRenderer : ViewRenderer<DevExpress.XamarinForms.Navigation.DrawerView, Com.Devexpress.Navigation.DrawerView> {
        DrawerDataProvider dataProvider;
        DrawerController controller;
        bool disposed;

        public DrawerViewRenderer(Context context) : base(context) {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DevExpress.XamarinForms.Navigation.DrawerView> e) {
            base.OnElementChanged(e);
            if (e.NewElement != null) {
                var control = new Com.Devexpress.Navigation.DrawerView(Context);
                this.SetNativeControl(control);
                // The provider is created from the native control's context, so its fragment
                // manager comes from that control's activity.
                this.dataProvider = new DrawerDataProvider(control.Context, e.NewElement);
                this.controller = new DrawerController(control, e.NewElement, this.dataProvider);
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (sender is DevExpress.XamarinForms.Navigation.DrawerView) {
                this.controller?.UpdateElement(e.PropertyName);
            }
        }
        protected override void Dispose(bool disposing) {
            // The flag keeps controller disposal to a single run.
            if (disposing && !this.disposed) {
                this.disposed = true;
                this.controller?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
