// Stand-in for DevExpress DrawerPage: a FlyoutPage whose flyout (titled " ", as FlyoutPage wants a title) holds DrawerContent and whose detail is MainContent.
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation
{
    public class DrawerPage : FlyoutPage, IDrawerControl
    {
        public View DrawerContent
        {
            get => (Flyout as ContentPage)?.Content;
            set => Flyout = new ContentPage { Title = " ", Content = value };
        }

        public Page MainContent
        {
            get => Detail;
            set => Detail = value;
        }

        public bool IsDrawerOpened
        {
            get => IsPresented;
            set => IsPresented = value;
        }

        VisualElement IDrawerControl.MainContent => MainContent;
    }
}
