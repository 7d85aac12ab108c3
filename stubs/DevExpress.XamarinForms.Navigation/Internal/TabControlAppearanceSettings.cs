// Stand-in for DevExpress.XamarinForms.Navigation.Internal's TabControlAppearanceSettings: the tab control's resolved appearance that the Android tab controller reads.
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal
{
    /// <summary>
    /// Plain settable auto-properties with no change notification; each holds its type's default
    /// until something sets it.
    /// </summary>
    public class TabControlAppearanceSettings
    {
        public Color BackgroundColor { get; set; }
        public double HeaderPanelShadowHeight { get; set; }
        public Color HeaderPanelShadowColor { get; set; }
        public double HeaderPanelShadowRadius { get; set; }
        public bool IsHeaderPanelShadowVisible { get; set; }
        public Color SelectedItemHeaderIconColor { get; set; }
        public Color SelectedItemHeaderTextColor { get; set; }
        public Color SelectedItemHeaderBackgroundColor { get; set; }
        public Color SelectedItemIndicatorColor { get; set; }
        public double SelectedItemIndicatorHeight { get; set; }
        public bool IsSelectedItemIndicatorVisible { get; set; }
        public Color ItemHeaderTextColor { get; set; }
        public Color ItemHeaderIconColor { get; set; }
        public FontAttributes ItemHeaderFontAttributes { get; set; }
        public double ItemHeaderFontSize { get; set; }
        public string ItemHeaderFontFamily { get; set; }
        public Thickness ItemHeaderPadding { get; set; }
        public double ItemHeaderIconSpacing { get; set; }
        public double HeaderPanelItemSpacing { get; set; }
        public double HeaderPanelIndent { get; set; }
        public Color HeaderPanelBackgroundColor { get; set; }
    }
}
