/*
 * Translates Xamarin.Forms styling and layout values into the native Android grid's appearance
 * objects, units and enums. Appearance building is layered. InitAppearanceBase sets the font,
 * colors and text decorations, and InitRowAppearanceBase adds borders, line thickness and padding
 * on top of it. InitCellAppearanceBase then adds the column separator and vertical line widths,
 * and ToNativeCellAppearance adds selection, checkbox, image and affix settings.
 * Device-independent sizes pass through DXToPixels and are truncated to int, while Forms colors
 * pass through DXToNative and are stored as packed ints. The enum mappers return a fixed native
 * value for any member they do not name.
 */
using System;
using Android.Content;
using Android.Graphics;
using Rect = Android.Graphics.Rect;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinAndroid.Grid.Appearance;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataGrid.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.DataGrid.Android.Internal {
    static class FormsToNativeConverter {
        /// <summary>
        /// Start and Center map directly; every other value, including End, yields
        /// ContentAlignment.End.
        /// </summary>
        public static ContentAlignment ToContentAlignment(TextAlignment contentAlignment) {
            switch(contentAlignment) {
                case TextAlignment.Start:
                    return ContentAlignment.Start;
                case TextAlignment.Center:
                    return ContentAlignment.Center;
                default:
                    return ContentAlignment.End;
            }
        }
        public static CellAppearanceBase ToNativeCellAppearanceBase(Context context, DataGridView formsGrid, RowStyleBase cellAppearance) {
            var cellAppearanceNative = new CellAppearanceBase();
            InitCellAppearanceBase(context, formsGrid, cellAppearanceNative, cellAppearance);
            return cellAppearanceNative;
        }
        /// <summary>
        /// Each side is converted separately and truncated toward zero, so a side of 1.5 on a
        /// density-3 screen gives 4.5 pixels and becomes 4. The Rect is used as four insets, not as
        /// a rectangle's coordinates.
        /// </summary>
        public static Rect ToRect(Context context, Thickness thickness) {
            return new Rect(
                (int)context.DXToPixels(thickness.Left),
                (int)context.DXToPixels(thickness.Top),
                (int)context.DXToPixels(thickness.Right),
                (int)context.DXToPixels(thickness.Bottom));

        }
        /// <summary>
        /// Row-level settings from the style are applied first, then the two widths taken from the
        /// grid itself, so the cell appearance carries both.
        /// </summary>
        public static void InitCellAppearanceBase(Context context, DataGridView formsGrid, CellAppearanceBase cellAppearanceBaseNative, RowStyleBase cellAppearance) {
            InitRowAppearanceBase(formsGrid, context, cellAppearanceBaseNative, cellAppearance);
            cellAppearanceBaseNative.SetFixedColumnSeparatorWidth((int)context.DXToPixels(formsGrid.FixedColumnSeparatorWidth));
            cellAppearanceBaseNative.SetVerticalLineThickness((int)context.DXToPixels(formsGrid.VerticalLineThickness));
        }
        public static void InitRowAppearanceBase(DataGridView grid, Context context, AppearanceBase appearanceBaseNative, RowStyleBase rowAppearanceBase) {
            InitAppearanceBase(grid, context, appearanceBaseNative, rowAppearanceBase);
            appearanceBaseNative.BorderColor = (int)rowAppearanceBase.BorderColor.DXToNative();
            // The bottom border uses BorderColor unless BottomBorderColor was explicitly set on
            // the style, so an unset bottom border matches the other borders instead of taking the
            // property's default.
            var bottomBorderColor = rowAppearanceBase.IsSet(RowStyleBase.BottomBorderColorProperty) ? rowAppearanceBase.BottomBorderColor : rowAppearanceBase.BorderColor;
            appearanceBaseNative.BottomBorderColor = (int)bottomBorderColor.DXToNative();
            appearanceBaseNative.HorizontalLineThickness = (int)context.DXToPixels(rowAppearanceBase.HorizontalLineThickness);
            appearanceBaseNative.Padding = ToRect(context, rowAppearanceBase.Padding);
        }
        public static AppearanceBase ToNativeAppearanceBase(DataGridView grid, Context context, RowStyleBase appearanceBase) {
            var appearanceBaseNative = new AppearanceBase();
            InitRowAppearanceBase(grid, context, appearanceBaseNative, appearanceBase);
            return appearanceBaseNative;
        }
        public static void InitAppearanceBase(DataGridView grid, Context context, AppearanceBase appearanceBaseNative, StyleBase appearanceBase) {
            // The font is built from family, size and attributes and resolved to an Android
            // Typeface with the grid passed as the element. TextSize below is copied from FontSize
            // without pixel conversion, unlike the lengths elsewhere in this class.
            var font = Font.OfSize(appearanceBase.FontFamily, appearanceBase.FontSize).WithAttributes(appearanceBase.FontAttributes);
            Typeface typeFace = font.ConvertToTypeface(grid);
            appearanceBaseNative.Typeface = typeFace;
            appearanceBaseNative.TextSize = (float)appearanceBase.FontSize;
            appearanceBaseNative.TextColor = (int)appearanceBase.FontColor.DXToNative();
            appearanceBaseNative.BackgroundColor = (int)appearanceBase.BackgroundColor.DXToNative();
            // Both flags are tested with HasFlag, so both can be true when TextDecorations
            // combines Strikethrough and Underline.
            appearanceBaseNative.TextIsStrikethrough = appearanceBase.TextDecorations.HasFlag(TextDecorations.Strikethrough);
            appearanceBaseNative.TextIsUnderlined = appearanceBase.TextDecorations.HasFlag(TextDecorations.Underline);
        }
        /// <summary>
        /// Builds the native appearance for one column's cells. The base row and cell settings come
        /// first, then the selection and checkbox colors and paddings, and last the affix and mask
        /// settings chosen by the column's type.
        /// </summary>
        public static CellAppearance ToNativeCellAppearance(Context context, DataGridView formsGrid, CellStyle cellAppearance, GridColumn gridColumn) {
            var cellAppearanceNative = new CellAppearance();
            InitCellAppearanceBase(context, formsGrid, cellAppearanceNative, cellAppearance);
            cellAppearanceNative.SelectionColor = (int)cellAppearance.SelectionColor.DXToNative();
            cellAppearanceNative.CheckBoxColor = (int)cellAppearance.CheckBoxColor.DXToNative();
            cellAppearanceNative.CheckedCheckBoxColor = (int)cellAppearance.CheckedCheckBoxColor.DXToNative();
            cellAppearanceNative.SelectionTextColor = (int)cellAppearance.SelectionFontColor.DXToNative();
            cellAppearanceNative.SwitchPadding = ToRect(context, cellAppearance.CheckBoxPadding);
            cellAppearanceNative.ImagePadding = ToRect(context, cellAppearance.ImagePadding);
            // Affix decoration flags apply to any TextColumnBase, while the remaining affix
            // settings need the narrower TextColumn; other column kinds leave all affix fields at
            // their defaults.
            if(gridColumn is TextColumnBase textColumnBase) {
                cellAppearanceNative.AffixIsStrikethrough = textColumnBase.TextDecorations.HasFlag(TextDecorations.Strikethrough);
                cellAppearanceNative.AffixIsUnderlined = textColumnBase.TextDecorations.HasFlag(TextDecorations.Underline);
            }
            if(gridColumn is TextColumn textColumn) {
                // Each GetActual* helper is given the cell style, so the affix size, family,
                // attributes and color are resolved against this style.
                double affixFontSize = textColumn.GetActualAffixFontSize(cellAppearance);
                string affixFontFamily = textColumn.GetActualAffixFontFamily(cellAppearance);
                FontAttributes affixFontAttributes = textColumn.GetActualAffixFontAttributes(cellAppearance);
                Xamarin.Forms.Color color = textColumn.GetActualAffixColor(cellAppearance);
                var font = Font.OfSize(affixFontFamily, affixFontSize).WithAttributes(affixFontAttributes);
                cellAppearanceNative.AffixTypeface = font.ConvertToTypeface(formsGrid);
                cellAppearanceNative.AffixColor = (int)color.DXToNative();
                cellAppearanceNative.AffixIndent = (int)context.DXToPixels(textColumn.AffixIndent);
                cellAppearanceNative.AffixTextSize = (float)affixFontSize;
                cellAppearanceNative.SuffixText = textColumn.Suffix;
                cellAppearanceNative.PrefixText = textColumn.Prefix;
                cellAppearanceNative.Mask = textColumn.Mask;
                cellAppearanceNative.MaskPlaceholderChar = textColumn.MaskPlaceholderChar;
            }
            return cellAppearanceNative;
        }
        /// <summary>
        /// A swipe button reuses only the base font and color settings, with no borders or padding,
        /// plus a width converted to pixels.
        /// </summary>
        public static SwipeAppearance ToNativeSwipeAppearance(DataGridView grid, Context context, SwipeItemStyle swipeAppearance) {
            var swipeAppearanceNative = new SwipeAppearance();
            InitAppearanceBase(grid, context, swipeAppearanceNative, swipeAppearance);
            swipeAppearanceNative.Width = (int)context.DXToPixels(swipeAppearance.Width);
            return swipeAppearanceNative;
        }
        /// <summary>
        /// Star widths are proportional weights and pass through unconverted, while absolute widths
        /// are converted to pixels. For example, 2* passes 2, and 100 on a density-2 screen passes
        /// 200. MinWidth and MaxWidth are always converted and truncated, and IsStar tells the
        /// native side which kind the value is.
        /// </summary>
        public static DevExpress.XamarinAndroid.Grid.GridLength ToGridLength(this GridColumn gridColumn, Context context) {
            var value = (gridColumn.Width.IsStar ? gridColumn.Width.Value : context.DXToPixels(gridColumn.Width.Value));
            return new DevExpress.XamarinAndroid.Grid.GridLength(value, (int)context.DXToPixels(gridColumn.MinWidth), (int)context.DXToPixels(gridColumn.MaxWidth), gridColumn.Width.IsStar);
        }
        /// <summary>
        /// WordWrap is also the result for any value not listed.
        /// </summary>
        public static DevExpress.XamarinAndroid.Grid.LineBreakMode ToNativeLineBreakMode(this Xamarin.Forms.LineBreakMode lineBreakMode) {
            switch(lineBreakMode) {
                case Xamarin.Forms.LineBreakMode.CharacterWrap:
                    return DevExpress.XamarinAndroid.Grid.LineBreakMode.CharacterWrap;
                case Xamarin.Forms.LineBreakMode.HeadTruncation:
                    return DevExpress.XamarinAndroid.Grid.LineBreakMode.HeadTruncation;
                case Xamarin.Forms.LineBreakMode.MiddleTruncation:
                    return DevExpress.XamarinAndroid.Grid.LineBreakMode.MiddleTruncation;
                case Xamarin.Forms.LineBreakMode.NoWrap:
                    return DevExpress.XamarinAndroid.Grid.LineBreakMode.NoWrap;
                case Xamarin.Forms.LineBreakMode.TailTruncation:
                    return DevExpress.XamarinAndroid.Grid.LineBreakMode.TailTruncation;
                case Xamarin.Forms.LineBreakMode.WordWrap:
                default:
                    return DevExpress.XamarinAndroid.Grid.LineBreakMode.WordWrap;
            }
        }
        /// <summary>
        /// Any value other than Ascending or Descending maps to None.
        /// </summary>
        public static DevExpress.XamarinAndroid.Grid.ColumnSortOrder ToColumnSortOrder(this DevExpress.Data.ColumnSortOrder columnSortOrder) {
            switch(columnSortOrder) {
                case DevExpress.Data.ColumnSortOrder.Ascending:
                    return DevExpress.XamarinAndroid.Grid.ColumnSortOrder.Ascending;
                case DevExpress.Data.ColumnSortOrder.Descending:
                    return DevExpress.XamarinAndroid.Grid.ColumnSortOrder.Descending;
            }
            return DevExpress.XamarinAndroid.Grid.ColumnSortOrder.None;
        }
        /// <summary>
        /// Any value other than Start or End maps to None.
        /// </summary>
        public static DevExpress.XamarinAndroid.Grid.FixedStyle ToFixedStyle(this FixedStyle fixedStyle) {
            switch(fixedStyle) {
                case FixedStyle.Start:
                    return DevExpress.XamarinAndroid.Grid.FixedStyle.Start;
                case FixedStyle.End:
                    return DevExpress.XamarinAndroid.Grid.FixedStyle.End;
            }
            return DevExpress.XamarinAndroid.Grid.FixedStyle.None;
        }
        /// <summary>
        /// A null bool becomes a null Java Boolean rather than false, so "not set" survives the
        /// crossing to native calls such as the per-column filter icon setting.
        /// </summary>
        public static Java.Lang.Boolean ToBoolean(this bool? value){
            if(!value.HasValue)
                return null;
            return new Java.Lang.Boolean(value.Value);
        }
    }
    /// <summary>
    /// Thin wrappers over the Xamarin.Forms Android platform conversions, used throughout the
    /// converter for density-dependent sizes and colors.
    /// </summary>
    static class NativeExtensions {
        /// <summary>
        /// Converts device-independent units to physical pixels for the context's display density.
        /// The result stays a float, and callers truncate it when an int is needed.
        /// </summary>
        public static float DXToPixels(this Context context, double value) {
            return context.ToPixels(value);
        }
        public static global::Android.Graphics.Color DXToNative(this Xamarin.Forms.Color color) {
            return color.ToAndroid();
        }
    }
}
