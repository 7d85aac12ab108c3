// Stand-in for DevExpress.XamarinForms.Navigation.Internal's TabViewTemplatedViewProviderBase: the base of the platform providers of templated tab content.
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal
{
    public abstract class TabViewTemplatedViewProviderBase<TNativeView, TRenderer>
    {
        protected TabViewTemplatedViewProviderBase(Element parent, DataTemplate template, bool isContent) { }

        protected abstract TRenderer CreateRenderer(VisualElement element);
        protected abstract TNativeView GetRendererContainer(TRenderer renderer);
    }
}
