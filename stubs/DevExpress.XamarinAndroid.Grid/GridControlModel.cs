// Stand-in for DevExpress.XamarinAndroid.Grid.GridControlModel: the native grid's settings as the Android grid bridge builds them (default values).
using Android.Graphics;
using Com.Devexpress.Dxgrid.Models.Columns;
using DevExpress.XamarinAndroid.Grid.Appearance;

namespace DevExpress.XamarinAndroid.Grid
{
    public class GridControlModel : Java.Lang.Object
    {
        /// <summary>
        /// All arguments are dropped, so this model keeps no data provider, columns or swipe
        /// buttons, while the bound constructor hands them to its Java object.
        /// </summary>
        public GridControlModel(IDataProvider dataProvider, GridColumnModel[] columns, SwipeButtonModel[] swipeButtons, CellAppearanceBase totalSummaryAppearance, AppearanceBase groupRowAppearance) { }

        public Rect BorderThickness { get; set; }
        public int BorderColor { get; set; }
        public int IndicatorColor { get; set; }
        public int RowDragPreviewShadowColor { get; set; }
        public int RowHeight { get; set; }
        public int GroupRowHeight { get; set; }
        public int GridHeaderHeight { get; set; }
        public int GridFooterHeight { get; set; }
        public bool IsGridHeaderVisible { get; set; }
        public bool IsGridFooterVisible { get; set; }
        public bool IsLoadMoreEnabled { get; set; }
        public bool IsPullToRefreshEnabled { get; set; }
        public bool IsCascadeUpdateEnabled { get; set; }
        public bool IsCascadeTreeCreationEnabled { get; set; }
        public bool IsHorizontalVirtualizationEnabled { get; set; }
        public bool AllowStartFullSwipe { get; set; }
        public bool AllowEndFullSwipe { get; set; }
        public bool VerticalScrollBarVisibility { get; set; }
        public bool HorizontalScrollBarVisibility { get; set; }
        public IColumnHeaderViewProvider ColumnHeaderViewProvider { get; set; }
        public ITotalSummaryViewProvider TotalSummaryViewProvider { get; set; }
        public IGroupRowViewProvider GroupRowViewProvider { get; set; }
        public IGroupRowValueViewProvider GroupRowSummaryViewProvider { get; set; }
        public IGroupRowValueViewProvider GroupRowValueViewProvider { get; set; }
        public Java.Lang.Object DragPreviewTemplateProvider { get; set; }

        /// <summary>
        /// Both bodies are empty; the definitions are dropped.
        /// </summary>
        public void SetRowDefinitions(GridLength[] definitions) { }
        public void SetColumnDefinitions(GridLength[] definitions) { }
    }
}
