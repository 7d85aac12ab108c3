// Stand-in for DevExpress.XamarinForms.Navigation.Internal's ITabControl: the tab control settings and calls that the Android tab controller uses (default values here).
using System.Collections;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal
{
    /// <summary>
    /// Only BackgroundColor lacks a default body; the rest give null, zero, false, default or -1
    /// (GetIndex), and the SelectedItem and SelectedItemIndex setters drop their values.
    /// </summary>
    public interface ITabControl
    {
        object SelectedItem { get => null; set { } }
        int SelectedItemIndex { get => 0; set { } }
        IEnumerable ItemsSource => null;
        int ItemsCount => 0;
        TabItemLength ItemHeaderHeight => default;
        double ItemHeaderMinHeight => 0;
        double ItemHeaderMaxHeight => 0;
        TabItemLength ItemHeaderWidth => default;
        double ItemHeaderMinWidth => 0;
        double ItemHeaderMaxWidth => 0;
        TabItemLength HeaderPanelHeight => default;
        double HeaderPanelMinHeight => 0;
        double HeaderPanelMaxHeight => 0;
        TabItemLength HeaderPanelWidth => default;
        double HeaderPanelMinWidth => 0;
        double HeaderPanelMaxWidth => 0;
        TabControlAppearanceSettings ActualStyle => null;
        bool IsHeaderPanelShadowVisible => false;
        double SelectedItemIndicatorHeight => 0;
        bool IsSelectedItemIndicatorVisible => false;
        HeaderElements ItemHeaderVisibleElements => default;
        Position ItemHeaderIconPosition => default;
        HeaderPlacement ItemHeaderPlacementOnSelection => default;
        double ItemHeaderFontSize => 0;
        Position HeaderPanelPosition => default;
        HeaderContentAlignment HeaderPanelContentAlignment => default;
        bool ScrollAnimationEnabled => false;
        bool SwipeEnabled => false;
        Color BackgroundColor { get; }

        TabItem GetTab(int index) => null;
        int GetIndex(TabItem item) => -1;
        bool RaiseItemHeaderTapped(int index) => false;
    }
}
