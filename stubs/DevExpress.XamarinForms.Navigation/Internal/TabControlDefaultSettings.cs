// Stand-in for DevExpress.XamarinForms.Navigation.Internal's TabControlDefaultSettings: the tab control's size and layout settings, whose names the Android tab controller matches.
namespace DevExpress.XamarinForms.Navigation.Internal
{
    /// <summary>
    /// Plain settable auto-properties; each holds its type's default until something sets it.
    /// </summary>
    public class TabControlDefaultSettings
    {
        public TabItemLength ItemHeaderHeight { get; set; }
        public double ItemHeaderMinHeight { get; set; }
        public double ItemHeaderMaxHeight { get; set; }
        public TabItemLength ItemHeaderWidth { get; set; }
        public double ItemHeaderMinWidth { get; set; }
        public double ItemHeaderMaxWidth { get; set; }
        public TabItemLength HeaderPanelHeight { get; set; }
        public double HeaderPanelMinHeight { get; set; }
        public double HeaderPanelMaxHeight { get; set; }
        public TabItemLength HeaderPanelWidth { get; set; }
        public double HeaderPanelMinWidth { get; set; }
        public double HeaderPanelMaxWidth { get; set; }
        public HeaderElements ItemHeaderVisibleElements { get; set; }
        public Position ItemHeaderIconPosition { get; set; }
        public HeaderPlacement ItemHeaderPlacementOnSelection { get; set; }
        public Position HeaderPanelPosition { get; set; }
        public HeaderContentAlignment HeaderPanelContentAlignment { get; set; }
    }
}
