// Stand-in for DevExpress.XamarinForms.Core.Android's DXViewRenderer: the renderer base that pairs a Forms element with its wrapper (nothing is rendered here).
using Android.Content;
using DevExpress.XamarinForms.Core.Wrappers;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

namespace DevExpress.XamarinForms.Core.Android {
    public class DXViewRenderer<TVirtualControl, TNativeControl> : ViewRenderer<TVirtualControl, TNativeControl>
        where TVirtualControl : Xamarin.Forms.View
        where TNativeControl : AView {
        protected readonly DXViewWrapper<TVirtualControl, TNativeControl> wrapper;

        public DXViewRenderer(Context context, DXViewWrapper<TVirtualControl, TNativeControl> wrapper) : base(context) {
            this.wrapper = wrapper;
        }
    }
}
