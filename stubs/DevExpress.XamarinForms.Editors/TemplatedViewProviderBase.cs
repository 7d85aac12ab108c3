// Stand-in for DevExpress TemplatedViewProviderBase: native views made from a Forms data template, as the editors' Android wrappers request them (none here).
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    public abstract class TemplatedViewProviderBase<TNativeView, TRenderer>
    {
        protected TemplatedViewProviderBase(Element parent, DataTemplate template, bool isContent) { }

        protected abstract TRenderer CreateRenderer(VisualElement element);
        protected abstract TNativeView GetNativeView(TRenderer renderer);

        public TNativeView RequestView(object bindingContext) => default;
        public void EnableView(TNativeView view) { }
        public VisualElement GetXamarinViewByNative(TNativeView view) => null;
    }
}
