// Stand-in for DevExpress.XamarinForms.Editors.Themes: the theme styles whose actual values the editors' Android wrappers push to the native views (default values here).
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes
{
    /// <summary>
    /// None of these Actual values has a setter or is assigned, so each reads as its type's
    /// default, such as zero sizes and thickness or the first enum member like
    /// IconVisibility.Always; the library resolves them from the current theme.
    /// </summary>
    public class EditBaseStyle
    {
        public Color ActualBackgroundColor { get; }
        public Color ActualBorderColor { get; }
        public Color ActualCursorColor { get; }
        public Color ActualDisabledBackgroundColor { get; }
        public Color ActualDisabledBorderColor { get; }
        public Color ActualDisabledHelpTextColor { get; }
        public Color ActualDisabledIconColor { get; }
        public Color ActualDisabledLabelColor { get; }
        public Color ActualDisabledTextColor { get; }
        public Color ActualErrorColor { get; }
        public Color ActualFocusedBorderColor { get; }
        public Color ActualFocusedLabelColor { get; }
        public Color ActualHelpTextColor { get; }
        public Color ActualIconColor { get; }
        public Color ActualLabelColor { get; }
        public Color ActualPlaceholderColor { get; }
        public Color ActualTextColor { get; }
        public Color ActualAffixColor { get; }
        public Color ActualDisabledAffixColor { get; }
        public Color ActualDropDownBackgroundColor { get; }
        public Color ActualDropDownItemTextColor { get; }
        public Color ActualDropDownSelectedItemTextColor { get; }
        public Color ActualWaitIndicatorColor { get; }
        public double ActualBorderThickness { get; }
        public double ActualFocusedBorderThickness { get; }
        public double ActualDisabledBorderThickness { get; }
        public double ActualBottomTextFontSize { get; }
        public double ActualBottomTextTopIndent { get; }
        public double ActualBoxMinHeight { get; }
        public double ActualIconIndent { get; }
        public double ActualIconSpacing { get; }
        public double ActualLabelFontSize { get; }
        public double ActualTextFontSize { get; }
        public double ActualCharacterCounterIndent { get; }
        public double ActualAffixFontSize { get; }
        public double ActualAffixIndent { get; }
        public double ActualDropDownItemFontSize { get; }
        public Thickness ActualBoxPadding { get; }
        public CornerRadius ActualCornerRadius { get; }
        public IconVisibility ActualClearIconVisibility { get; }
        public LayoutOptions ActualHorizontalOptions { get; }
        public LayoutOptions ActualVerticalOptions { get; }
        public TextAlignment ActualTextHorizontalAlignment { get; }
    }

    public class CheckEditStyle
    {
        public Color ActualCheckBoxColor { get; }
        public Color ActualCheckedCheckBoxColor { get; }
        public Color ActualDisabledCheckBoxColor { get; }
        public Color ActualDisabledCheckedCheckBoxColor { get; }
        public Color ActualLabelColor { get; }
        public Color ActualDisabledLabelColor { get; }
        public Thickness ActualPadding { get; }
    }

    public class ChipStyle
    {
        public Color ActualBackgroundColor { get; }
        public Color ActualPressedBackgroundColor { get; }
        public Color ActualDisabledBackgroundColor { get; }
        public Color ActualSelectedBackgroundColor { get; }
        public Color ActualSelectedDisabledBackgroundColor { get; }
        public Color ActualTextColor { get; }
        public Color ActualPressedTextColor { get; }
        public Color ActualDisabledTextColor { get; }
        public Color ActualSelectedTextColor { get; }
        public Color ActualSelectedDisabledTextColor { get; }
        public Color ActualBorderColor { get; }
        public Color ActualPressedBorderColor { get; }
        public Color ActualDisabledBorderColor { get; }
        public Color ActualSelectedBorderColor { get; }
        public Color ActualSelectedDisabledBorderColor { get; }
        public Color ActualIconColor { get; }
        public Color ActualPressedIconColor { get; }
        public Color ActualDisabledIconColor { get; }
        public Color ActualSelectedIconColor { get; }
        public Color ActualSelectedDisabledIconColor { get; }
        public Color ActualCheckIconColor { get; }
        public Color ActualPressedCheckIconColor { get; }
        public Color ActualDisabledCheckIconColor { get; }
        public Color ActualRemoveIconColor { get; }
        public Color ActualPressedRemoveIconColor { get; }
        public Color ActualDisabledRemoveIconColor { get; }
        public Color ActualSelectedRemoveIconColor { get; }
        public Color ActualSelectedDisabledRemoveIconColor { get; }
        public double ActualBorderThickness { get; }
        public double ActualIconIndent { get; }
        public Size ActualIconSize { get; }
        public Thickness ActualPadding { get; }
    }

    public class ChipGroupStyle
    {
        public Color ActualBackgroundColor { get; }
        public double ActualHorizontalSpacing { get; }
        public double ActualVerticalSpacing { get; }
        public bool ActualIsMultiline { get; }
        public Thickness ActualPadding { get; }
        public double ActualEditorMinimumWidth { get; }
        public double ActualEditorMinimumHeight { get; }
    }

    /// <summary>
    /// Here too every Actual value keeps its default, so ActualFontFamily is null and
    /// ActualShowShadow is false.
    /// </summary>
    public class SimpleButtonStyle
    {
        public Color ActualBackgroundColor { get; }
        public Color ActualDisabledBackgroundColor { get; }
        public Color ActualTextColor { get; }
        public Color ActualPressedTextColor { get; }
        public Color ActualDisabledTextColor { get; }
        public Color ActualIconColor { get; }
        public Color ActualBorderColor { get; }
        public Color ActualPressedBorderColor { get; }
        public Color ActualDisabledBorderColor { get; }
        public double ActualBorderThickness { get; }
        public double ActualIconIndent { get; }
        public double ActualFontSize { get; }
        public string ActualFontFamily { get; }
        public bool ActualShowShadow { get; }
        public CornerRadius ActualCornerRadius { get; }
        public Thickness ActualPadding { get; }
    }

    public class DXCalendarStyle
    {
        public Color ActualBackgroundColor { get; }
        public Color ActualBackwardIconColor { get; }
        public Color ActualForwardIconColor { get; }
        public Color ActualPressedItemColor { get; }
        public double ActualCellMinSize { get; }
        public double ActualHorizontalCellSpacing { get; }
        public double ActualVerticalCellSpacing { get; }
        public Thickness ActualPadding { get; }
    }
}
