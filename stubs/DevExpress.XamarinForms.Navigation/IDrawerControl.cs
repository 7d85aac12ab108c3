// Stand-in for DevExpress.XamarinForms.Navigation's IDrawerControl: the drawer settings that the Android drawer controller reads (default values here).
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation
{
    /// <summary>
    /// Every member except BackgroundColor has a default body here: getters give null, zero, false
    /// or default, and IsDrawerOpened's setter drops its value.
    /// </summary>
    public interface IDrawerControl
    {
        View DrawerContent => null;
        VisualElement MainContent => null;
        View DrawerHeaderContent => null;
        View DrawerFooterContent => null;
        bool IsDrawerOpened { get => false; set { } }
        DrawerBehavior DrawerBehavior => default;
        Position DrawerPosition => default;
        Color DrawerBackgroundColor => default;
        Color ScrimColor => default;
        bool IsScrimEnabled => false;
        bool AreGesturesEnabled => false;
        Color BackgroundColor { get; }
        DrawerAppearanceSettings ActualStyle => null;
        TabItemLength DrawerHeight => default;
        double DrawerMinHeight => 0;
        double DrawerMaxHeight => 0;
        TabItemLength DrawerWidth => default;
        double DrawerMinWidth => 0;
        double DrawerMaxWidth => 0;
        TabItemLength DrawerHeaderHeight => default;
        double DrawerHeaderMinHeight => 0;
        double DrawerHeaderMaxHeight => 0;
        TabItemLength DrawerContentHeight => default;
        double DrawerContentMinHeight => 0;
        double DrawerContentMaxHeight => 0;
        TabItemLength DrawerFooterHeight => default;
        double DrawerFooterMinHeight => 0;
        double DrawerFooterMaxHeight => 0;
        Color DrawerShadowColor => default;
        double DrawerShadowRadius => 0;
        double DrawerShadowHeight => 0;
        bool IsDrawerShadowVisible => false;
    }
}
