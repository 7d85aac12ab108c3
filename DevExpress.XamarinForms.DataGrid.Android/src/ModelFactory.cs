/*
 * Translates a Xamarin.Forms DataGridView's settings and visible columns into the native grid's
 * model objects. GetModel combines grid-wide settings, swipe buttons, view providers and the
 * per-column models from GetGridColumnModels into a GridControlModel, then derives the row and
 * column definitions of the cell layout. UpdateSettings installs that model on a native
 * GridControl together with focus, filter-row and sizing options. GetEditFormColumnModels reuses
 * the same column models to describe the edit form. Sizes in Forms units are converted to pixels
 * through the context, and GetMaxSpan clamps spans so they stay inside an advanced layout's
 * definitions.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Com.Devexpress.Dxgrid.Editform;
using Com.Devexpress.Dxgrid.Models.Columns;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using Math = System.Math;

namespace DevExpress.XamarinForms.DataGrid.Android
{
    public class ModelFactory
    {
        /// <summary>
        /// Pairs each visible column with the native model at the same index. This relies on
        /// GetGridColumnModels returning exactly one model per visible column, in VisibleColumns
        /// order.
        /// </summary>
        public static List<GridEditFormViewInfo> GetEditFormColumnModels(DataGridView formsGrid, Context context, DataGrid.Internal.ICellDataProvider dataProvider)
        {
            var result = new List<GridEditFormViewInfo>();
            GridColumnModel[] nativeModels = GetGridColumnModels(context, formsGrid, dataProvider);
            for(int i = 0; i < formsGrid.VisibleColumns.Count; i++)
            {
                var column = formsGrid.VisibleColumns[i];
                // An empty or null EditFormCaption falls back to the column's ActualCaption.
                var editFormCaption = !string.IsNullOrEmpty(column.EditFormCaption) ? column.EditFormCaption : column.ActualCaption;
                var gridEditFormViewInfo = new GridEditFormViewInfo(nativeModels[i], editFormCaption, column.ActualIsReadOnly);
                result.Add(gridEditFormViewInfo);
            }
            return result;
        }
        public static GridControlModel GetModel(DataGridView formsGrid, GridControl gridView, Context context)
        {
            var buttonModels = SwipeHelper.CreateSwipeButtonModels(formsGrid, context);
            // The grid itself is passed as the cell data provider, so the column edit providers
            // read and write through the grid.
            var gridModels = GetGridColumnModels(context, formsGrid, formsGrid);
            var model = new GridControlModel(new NativeBridge.DataProvider(formsGrid), gridModels, buttonModels, FormsToNativeConverter.ToNativeCellAppearanceBase(context, formsGrid, formsGrid.GetActualTotalSummaryStyle()), FormsToNativeConverter.ToNativeAppearanceBase(formsGrid, context, formsGrid.GetActualGroupRowStyle())
            )
            {
                // Thickness and the row, header, footer and group row heights are converted from
                // Forms units to pixels with the context; colors are converted to native int
                // values.
                BorderThickness = FormsToNativeConverter.ToRect(context, formsGrid.BorderThickness),
                BorderColor = (int)formsGrid.BorderColor.DXToNative(),
                IndicatorColor = (int)formsGrid.IndicatorColor.DXToNative(),
                RowHeight = (int)NativeExtensions.DXToPixels(context, formsGrid.RowHeight),
                GroupRowHeight = (int)NativeExtensions.DXToPixels(context, formsGrid.GroupRowHeight),
                IsGridHeaderVisible = formsGrid.IsColumnHeaderVisible,
                GridHeaderHeight = (int)NativeExtensions.DXToPixels(context, formsGrid.ColumnHeaderHeight),
                IsGridFooterVisible = formsGrid.IsTotalSummaryVisible,
                GridFooterHeight = (int)NativeExtensions.DXToPixels(context, formsGrid.TotalSummaryHeight),
                IsLoadMoreEnabled = formsGrid.IsLoadMoreEnabled,
                IsPullToRefreshEnabled = formsGrid.IsPullToRefreshEnabled,
                IsCascadeUpdateEnabled = formsGrid.AllowCascadeUpdate,
                IsCascadeTreeCreationEnabled = formsGrid.AllowCascadeTreeCreation,
                IsHorizontalVirtualizationEnabled = formsGrid.AllowVirtualHorizontalScrolling,
                ColumnHeaderViewProvider = new ColumnHeaderViewProvider(context, formsGrid),
                TotalSummaryViewProvider = new TotalSummaryViewProvider(context, formsGrid),
                DragPreviewTemplateProvider = new DragPreviewTemplateProvider(context, formsGrid),
                GroupRowViewProvider = formsGrid.GroupRowTemplate != null ? new GroupRowViewProvider(context, formsGrid) : null,
                GroupRowSummaryViewProvider = formsGrid.GroupSummaryTemplate != null ? new GroupRowSummaryViewProvider(context, formsGrid) : null,
                GroupRowValueViewProvider = new GroupRowValueViewProvider(context, formsGrid),
                AllowEndFullSwipe = formsGrid.FullSwipeMode.HasFlag(DataGrid.FullSwipeMode.End),
                AllowStartFullSwipe = formsGrid.FullSwipeMode.HasFlag(DataGrid.FullSwipeMode.Start),
                VerticalScrollBarVisibility = formsGrid.IsVerticalScrollBarVisible,
                HorizontalScrollBarVisibility = formsGrid.IsHorizontalScrollBarVisible,
                RowDragPreviewShadowColor = (int)formsGrid.RowDragPreviewShadowColor.DXToNative()
            };
            // Scans the visible columns to find how many layout columns and rows the cells occupy.
            // A cell covers Column to Column + span - 1, so its extent is Column + span. For
            // example, Column 2 with ColumnSpan 3 and no advanced layout gives 5; with an advanced
            // layout of 4 column definitions the span is clamped to 2 and the extent is 4.
            int maxColumnsCount = 0;
            int maxRowsCount = 0;
            bool rowSpanCellsExist = false;
            for(int i = 0; i < formsGrid.VisibleColumns.Count; i++)
            {
                DataGrid.GridColumn column = formsGrid.VisibleColumns[i];
                // Records whether any cell spans more than one row; this decides the simple layout
                // below.
                if(column.RowSpan > 1)
                    rowSpanCellsExist = true;
                int columnSpan = GetMaxSpan(formsGrid, () => formsGrid.AdvancedColumnLayout.ColumnDefinitions, column.Column, column.ColumnSpan);
                maxColumnsCount = Math.Max(maxColumnsCount, column.Column + columnSpan);
                int rowSpan = GetMaxSpan(formsGrid, () => formsGrid.AdvancedColumnLayout.RowDefinitions, column.Row, column.RowSpan);
                maxRowsCount = Math.Max(maxRowsCount, column.Row + rowSpan);
            }
            // The simple layout is used when there is no AdvancedColumnLayout, all cells fit in
            // one layout column, and either no cell spans rows or there is only one row. It gets
            // one row definition per row, built with the same arguments as the default auto rows
            // in GetGridRowDefinitions, and null column definitions. With no visible columns
            // maxColumnsCount stays 0, so the other branch runs and yields empty definitions.
            if(formsGrid.AdvancedColumnLayout == null && maxColumnsCount == 1 && (!rowSpanCellsExist || maxRowsCount == 1))
            {
                model.SetRowDefinitions(
                    Enumerable.Range(0, maxRowsCount).Select(i => new GridLength(1, 0, int.MaxValue, false, true)).ToArray()
                );
                model.SetColumnDefinitions(null);
            }
            else
            {
                // Otherwise the definitions come from the advanced layout when it has them, or are
                // generated from the counted extents.
                model.SetRowDefinitions(GetGridRowDefinitions(context, formsGrid, maxRowsCount));
                model.SetColumnDefinitions(GetGridColumnDefinitions(context, formsGrid, maxColumnsCount));
            }
            return model;
        }
        /// <summary>
        /// Sets the focused row by converting the grid's selected row handle to a visible index,
        /// installs a grid action bridge, and then a model freshly built by GetModel.
        /// </summary>
        public static void UpdateSettings(DataGridView formsGrid, GridControl nativeGrid, Context context)
        {
            nativeGrid.FocusedRowIndex = formsGrid.GetVisibleIndexByRowHandle(formsGrid.SelectedRowHandle);
            nativeGrid.SetGridAction(new NativeBridge.GridAction(formsGrid, context));
            nativeGrid.SetGridControlModel(GetModel(formsGrid, nativeGrid, context));
            nativeGrid.SetUpdateShouldRequestCustomCellStyle(formsGrid.ShouldRaiseCustomCellStyle);
            nativeGrid.SetFilterRowVisible(formsGrid.ShowAutoFilterRow);
            // The filter row height is converted to pixels using the native grid's own context.
            nativeGrid.SetFilterRowHeight((int)NativeExtensions.DXToPixels(nativeGrid.Context, formsGrid.AutoFilterRowHeight));
            nativeGrid.SetShowFilterIcon(formsGrid.ShowFilterIcon);
            // The filter icon color is taken from the grid's actual cell style.
            nativeGrid.SetFilterIconColor((int)formsGrid.GetActualCellStyle().FilterIconColor.DXToNative());
            nativeGrid.SetReduceHeightToContent(formsGrid.ReduceHeightToContent);
        }
        /// <summary>
        /// Returns a span of at least 1. Without an advanced layout it is returned unchanged; with
        /// one it is cut so index + span does not pass the definition count. For example, 3
        /// definitions, index 1 and span 5 give Math.Min(3, 6) - 1 = 2. The list is read through a
        /// delegate so AdvancedColumnLayout is dereferenced only after the null check.
        /// </summary>
        static int GetMaxSpan(DataGridView grid, System.Func<IList> getList, int index, int span)
        {
            span = Math.Max(1, span);
            if(grid.AdvancedColumnLayout == null)
                return span;
            return Math.Min(getList().Count, index + span) - index;
        }
        /// <summary>
        /// Explicit column definitions are used as they are: star widths stay weights, other widths
        /// are converted to pixels. Without them, maxColumnsCount equal star columns of weight 1
        /// are generated, with 50 as the second argument.
        /// </summary>
        static GridLength[] GetGridColumnDefinitions(Context context, DataGridView formsGrid, int maxColumnsCount)
        {
            var result = new List<GridLength>();
            if(formsGrid.AdvancedColumnLayout != null && formsGrid.AdvancedColumnLayout.ColumnDefinitions != null)
            {
                foreach(Xamarin.Forms.ColumnDefinition def in formsGrid.AdvancedColumnLayout.ColumnDefinitions)
                {
                    // A star value is a relative weight, so only absolute widths need the pixel
                    // conversion.
                    double width = def.Width.IsStar ? def.Width.Value : NativeExtensions.DXToPixels(context, def.Width.Value);
                    result.Add(new GridLength(width, 0, int.MaxValue, def.Width.IsStar));
                }
                return result.ToArray();
            }
            for(int i = 0; i < maxColumnsCount; i++)
                result.Add(new GridLength(1, 50, int.MaxValue, true, false));
            return result.ToArray();
        }
        /// <summary>
        /// Same scheme as the column definitions, but the row's IsAuto flag is also passed. The
        /// generated fallback rows use weight 1 with the star flag off and the auto flag on.
        /// </summary>
        static GridLength[] GetGridRowDefinitions(Context context, DataGridView formsGrid, int maxRowsCount)
        {
            var result = new List<GridLength>();
            if(formsGrid.AdvancedColumnLayout != null && formsGrid.AdvancedColumnLayout.RowDefinitions != null)
            {
                foreach(Xamarin.Forms.RowDefinition def in formsGrid.AdvancedColumnLayout.RowDefinitions)
                {
                    double height = def.Height.IsStar ? def.Height.Value : NativeExtensions.DXToPixels(context, def.Height.Value);
                    result.Add(new GridLength(height, 0, int.MaxValue, def.Height.IsStar, def.Height.IsAuto));
                }
                return result.ToArray();
            }
            for(int i = 0; i < maxRowsCount; i++)
                result.Add(new GridLength(1, 0, int.MaxValue, false, true));
            return result.ToArray();
        }
        /// <summary>
        /// Builds one native column model per visible column, in VisibleColumns order. The switch
        /// chooses the model type: template columns get display and edit providers from their
        /// templates, pickers get a picker data provider, image columns get no edit provider, and
        /// other listed or unlisted types get a text or date-time model with a Xamarin edit
        /// provider. Shared appearance, alignment, layout position and filter settings are then
        /// applied to each model.
        /// </summary>
        public static GridColumnModel[] GetGridColumnModels(Context context, DataGridView formsGrid, DataGrid.Internal.ICellDataProvider dataProvider)
        {
            var result = new List<GridColumnModel>();
            foreach(DataGrid.GridColumn column in formsGrid.VisibleColumns)
            {
                var gridLength = column.ToGridLength(context);
                // Columns that are not TextColumnBase use the default value of
                // LineBreakModeProperty.
                var lineBreakMode = ((column is TextColumnBase gridColumnBase) ? gridColumnBase.LineBreakMode : (Xamarin.Forms.LineBreakMode)TextColumnBase.LineBreakModeProperty.DefaultValue).ToNativeLineBreakMode();
                var startSortOrder = column.SortOrder.ToColumnSortOrder();
                var fixedStyle = column.FixedStyle.ToFixedStyle();
                string fieldName = column.FieldName;
                string caption = column.ActualCaption;
                GridColumnModel model;
                // Cases are tested from top to bottom, and the first matching type pattern decides
                // the model.
                switch(column) {
                    case TemplateColumn templateColumn:
                        model = new TemplateColumnModel(fieldName, caption, gridLength, startSortOrder, fixedStyle, lineBreakMode, GetViewProviderForTemplateColumn(templateColumn, context, formsGrid, dataProvider), new TemplateEditViewProvider(context, formsGrid, dataProvider, templateColumn));
                        break;
                    case CheckBoxColumn _:
                        model = new CheckBoxColumnModel(fieldName, caption, gridLength, startSortOrder, fixedStyle)
                        {
                            EditViewProvider = new EditViewProviders.XamarinEditViewProvider(context, formsGrid, column, dataProvider)
                        };
                        break;
                    case ImageColumn _:
                        model = new ImageColumnModel(fieldName, caption, gridLength, startSortOrder, fixedStyle);
                        break;
                    case DateColumn _:
                    case TimeColumn _:
                        model = new DateTimeColumnModel(fieldName, caption, gridLength, startSortOrder, fixedStyle, lineBreakMode)
                        {
                            EditViewProvider = new EditViewProviders.XamarinEditViewProvider(context, formsGrid, column, dataProvider)
                        };
                        break;
                    case AutoCompleteColumn _:
                    case ComboBoxColumn _:
                    case NumberColumn _:
                    case TextColumn _:
                        model = new TextColumnModel(fieldName, caption, gridLength, startSortOrder, fixedStyle, lineBreakMode)
                        {
                            EditViewProvider = new EditViewProviders.XamarinEditViewProvider(context, formsGrid, column, dataProvider)
                        };
                        break;
                    case PickerColumn pickerColumn:
                        model = new PickerColumnModel(fieldName, caption, gridLength, startSortOrder, fixedStyle, new NativeBridge.PickerDataProvider(context, pickerColumn, dataProvider), lineBreakMode);
                        break;
                    default:
                        model = new TextColumnModel(fieldName, caption, gridLength, startSortOrder, fixedStyle, lineBreakMode)
                        {
                            EditViewProvider = new EditViewProviders.XamarinEditViewProvider(context, formsGrid, column, dataProvider)
                        };
                        break;
                }
                model.CustomAppearanceProvider = new EditViewProviders.CustomAppearanceProvider(formsGrid, column);
                // result.Count equals the position of the current column, because exactly one
                // model is added per iteration, so the cell style is looked up by visible index.
                model.CellAppearance = FormsToNativeConverter.ToNativeCellAppearance(context, formsGrid, formsGrid.GetActualCellStyle(result.Count), column);
                var headerStyle = formsGrid.GetActualHeaderStyle(column);
                model.SetHeaderAppearance(FormsToNativeConverter.ToNativeCellAppearanceBase(context, formsGrid, headerStyle));
                model.HeaderCaptionLineBreakMode = FormsToNativeConverter.ToNativeLineBreakMode(column.HeaderCaptionLineBreakMode);
                model.HorizontalContentAlignment = FormsToNativeConverter.ToContentAlignment(column.HorizontalContentAlignment);
                model.VerticalContentAlignment = FormsToNativeConverter.ToContentAlignment(column.VerticalContentAlignment);
                model.RowIndex = column.Row;
                // A negative column index is raised to 0; the row index is passed through
                // unchanged.
                model.ColumnIndex = Math.Max(0, column.Column);
                // Spans are clamped by GetMaxSpan exactly as in GetModel, so the models agree with
                // the layout extents counted there.
                model.RowSpan = GetMaxSpan(formsGrid, () => formsGrid.AdvancedColumnLayout.RowDefinitions, column.Row, column.RowSpan);
                model.ColumnSpan = GetMaxSpan(formsGrid, () => formsGrid.AdvancedColumnLayout.ColumnDefinitions, column.Column, column.ColumnSpan);
                model.AllowAutoFilter = column.AllowAutoFilter;
                // The filter icon is shown only when auto filtering is allowed; otherwise false is
                // passed whatever ShowFilterIcon says.
                model.SetShowFilterIcon((!column.AllowAutoFilter ? false : column.ShowFilterIcon).ToBoolean());
                result.Add(model);
            }
            return result.ToArray();
        }
        /// <summary>
        /// The DataTemplateSelector case must come first, because a selector is itself a
        /// DataTemplate in Xamarin.Forms and would otherwise match the plain template case. A null
        /// or other display template yields no provider.
        /// </summary>
        static IViewProvider GetViewProviderForTemplateColumn(TemplateColumn column, Context context, DataGridView formsGrid, DataGrid.Internal.ICellDataProvider dataProvider)
        {
            switch(column.DisplayTemplate) {
                case Xamarin.Forms.DataTemplateSelector _:
                    return new Internal.TemplateSelectorViewProvider(context, formsGrid, dataProvider, column, new TextCellViewProvider());
                case Xamarin.Forms.DataTemplate _:
                    return new Internal.TemplateViewProvider(context, formsGrid, column);
                default:
                    return null;
            }
        }
    }
}
