/*
 * Connects the native grid's per-cell appearance request for one column to the Forms grid's
 * CustomCellStyle event. Each call raises the event for the row and turns the returned style into
 * a native AppearanceBase. When the event gives no result, it returns null.
 */
using DevExpress.XamarinAndroid.Grid.Appearance;
using Android.Graphics;
using Xamarin.Forms;
using System;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.DataGrid.Android.EditViewProviders {
    public class CustomAppearanceProvider : Java.Lang.Object, Com.Devexpress.Dxgrid.Models.Columns.ICustomAppearanceProvider {
        readonly DataGridView grid;
        readonly GridColumn gridColumn;
        public CustomAppearanceProvider(DataGridView grid, GridColumn gridColumn) {
            this.grid = grid;
            this.gridColumn = gridColumn;
        }
        /// <summary>
        /// Family, size and attributes are combined into one Typeface, and the size is also copied
        /// to TextSize. Colors are converted with DXToNative and cast to int. Each TextDecorations
        /// flag becomes its own boolean, so a style with both Underline and Strikethrough sets
        /// both.
        /// </summary>
        public AppearanceBase GetCustomAppearance(int rowIndex) {
            CustomCellStyleEventArgs args = grid.RaiseCustomCellStyle(rowIndex, gridColumn);
            if(args == null)
                return null;
            AppearanceBase appearance = new AppearanceBase();
            var nativeFont = Font.OfSize(args.FontFamily, args.FontSize).WithAttributes(args.FontAttributes);
            Typeface typeface = nativeFont.ConvertToTypeface(grid);
            appearance.Typeface = typeface;
            appearance.TextSize = (float)args.FontSize;
            appearance.TextColor = (int)args.FontColor.DXToNative();
            appearance.BackgroundColor = (int)args.BackgroundColor.DXToNative();
            appearance.TextIsUnderlined = args.TextDecorations.HasFlag(TextDecorations.Underline);
            appearance.TextIsStrikethrough = args.TextDecorations.HasFlag(TextDecorations.Strikethrough);
            return appearance;
        }
    }
}
