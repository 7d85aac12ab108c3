// Stand-in for DevExpress.XamarinForms.Navigation's TabItem: the tab settings that the Android tab item controller reads (default values here).
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation
{
    /// <summary>
    /// Plain auto-properties with no bindable backing or change notification; the Actual... members
    /// have no setter and read default, and GetHeaderText, GetHeaderIcon and
    /// GetItemParentPropertyName return null.
    /// </summary>
    public class TabItem : Element
    {
        public VisualElement Content { get; set; }
        public View HeaderContent { get; set; }
        public string HeaderText { get; set; }
        public ImageSource HeaderIcon { get; set; }
        public HeaderElements HeaderVisibleElements { get; set; }
        public Position HeaderIconPosition { get; set; }
        public double HeaderIconSpacing { get; set; }
        public Thickness HeaderPadding { get; set; }
        public TabItemLength HeaderHeight { get; set; }
        public double HeaderMinHeight { get; set; }
        public double HeaderMaxHeight { get; set; }
        public TabItemLength HeaderWidth { get; set; }
        public double HeaderMinWidth { get; set; }
        public double HeaderMaxWidth { get; set; }
        public TabItemLength ActualHeaderHeight { get; }
        public double ActualHeaderMinHeight { get; }
        public double ActualHeaderMaxHeight { get; }
        public TabItemLength ActualHeaderWidth { get; }
        public double ActualHeaderMinWidth { get; }
        public double ActualHeaderMaxWidth { get; }
        public Color HeaderTextColor { get; set; }
        public Color HeaderIconColor { get; set; }
        public FontAttributes HeaderFontAttributes { get; set; }
        public double HeaderFontSize { get; set; }
        public string HeaderFontFamily { get; set; }
        public Color SelectedHeaderTextColor { get; set; }
        public Color SelectedHeaderIconColor { get; set; }
        public Color SelectedHeaderBackgroundColor { get; set; }

        public string GetHeaderText() => null;
        public ImageSource GetHeaderIcon() => null;
        public void RaisePropertyChanged(string propertyName) { }
        public static string GetItemParentPropertyName(string propertyName) => null;
    }
}
