// Stand-in for DevExpress.XamarinForms.DataGrid.DataGridView: the members the Android grid bridge reads and calls (default values; no grid here).
using System.Collections.Generic;
using DevExpress.XamarinForms.DataGrid.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid
{
    /// <summary>
    /// Every member gives a fixed default and every method has an empty body or returns null, false
    /// or 0, whereas the library grid reports its configured columns, heights and templates and
    /// acts on taps, drags and refresh requests, so Columns and VisibleColumns are null here rather
    /// than the grid's column collections.
    /// </summary>
    public class DataGridView : View, IGridDataProvider, ICellDataProvider
    {
        public IList<GridColumn> Columns => null;
        public IList<GridColumn> VisibleColumns => null;
        public AdvancedColumnLayout AdvancedColumnLayout => null;
        public Thickness BorderThickness => default;
        public Color BorderColor => default;
        public Color IndicatorColor => default;
        public Color RowDragPreviewShadowColor => default;
        public double RowHeight => 0;
        public double GroupRowHeight => 0;
        public double ColumnHeaderHeight => 0;
        public double TotalSummaryHeight => 0;
        public double AutoFilterRowHeight => 0;
        public double FixedColumnSeparatorWidth => 0;
        public double VerticalLineThickness => 0;
        public bool IsColumnHeaderVisible => false;
        public bool IsTotalSummaryVisible => false;
        public bool IsLoadMoreEnabled => false;
        public bool IsPullToRefreshEnabled => false;
        public bool AllowCascadeUpdate => false;
        public bool AllowCascadeTreeCreation => false;
        public bool AllowVirtualHorizontalScrolling => false;
        public bool IsVerticalScrollBarVisible => false;
        public bool IsHorizontalScrollBarVisible => false;
        public bool ShouldRaiseCustomCellStyle => false;
        public bool ShowAutoFilterRow => false;
        public bool ShowFilterIcon => false;
        public bool ReduceHeightToContent => false;
        public FullSwipeMode FullSwipeMode => default;
        public int SelectedRowHandle => 0;
        public DataTemplate GroupRowTemplate => null;
        public DataTemplate GroupSummaryTemplate => null;
        public DataTemplate GroupCaptionTemplate => null;
        public DataTemplate ColumnHeaderContentTemplate => null;
        public DataTemplate TotalSummaryTemplate => null;
        public DataTemplate SwipeItemTemplate => null;
        public IList<SwipeItem> SwipeItems => null;
        public IList<SwipeItem> StartSwipeItems => null;
        public IList<SwipeItem> EndSwipeItems => null;

        public RowStyleBase GetActualTotalSummaryStyle() => null;
        public RowStyleBase GetActualGroupRowStyle() => null;
        public RowStyleBase GetActualHeaderStyle(GridColumn column) => null;
        public CellStyle GetActualCellStyle() => null;
        public CellStyle GetActualCellStyle(int columnIndex) => null;
        public CellStyle GetActualCellStyle(GridColumn column) => null;
        public SwipeItemStyle GetActualSwipeItemStyle(SwipeItem item) => null;
        public CustomCellStyleEventArgs RaiseCustomCellStyle(int rowIndex, GridColumn column) => null;
        public CellData UpdateOrCreateCellData(int rowIndex, string fieldName, object reuseCellData) => null;
        public object GetTotalSummaryModel(int columnIndex) => null;
        public object GetSwipeItemModel(int rowIndex, SwipeItem swipeItem) => null;
        public object GetItem(int rowHandle) => null;
        public int GetVisibleIndexByRowHandle(int rowHandle) => 0;
        public int GetRowHandleByVisibleIndex(int visibleIndex) => 0;
        public void StartPullToRefresh() { }
        public void StartLoadMore() { }
        public bool CanLoadMoreExecute() => false;
        public bool CanPullToRefreshExecute() => false;
        public void ElementTap(int rowVisibleIndex, int columnIndex, DataGridElement element) { }
        public void ElementTapConfirmed(int rowVisibleIndex, int columnIndex, DataGridElement element) { }
        public void ElementDoubleTap(int rowVisibleIndex, int columnIndex, DataGridElement element) { }
        public void ElementLongPress(int rowVisibleIndex, int columnIndex, DataGridElement element) { }
        public bool CloseEditor(bool applyChanges) => false;
        public bool CanDragRow(int index) => false;
        public bool CanDropRow(int sourceIndex, int targetIndex) => false;
        public void Drop(int sourceIndex, int targetIndex) { }
        public bool OnSwipeItemShowing(int rowHandle, bool leadingSwipe, SwipeItem item, object row) => false;

        /// <summary>
        /// These explicit interface members report no rows and null values here, so a caller
        /// reading the grid through IGridDataProvider or ICellDataProvider sees an empty grid,
        /// unlike the library, where they return the bound data.
        /// </summary>
        int IGridDataProvider.VisibleRowCount => 0;
        object IGridDataProvider.GetCellValue(string fieldName, int rowIndex) => null;
        string IGridDataProvider.GetCellDisplayText(string fieldName, int rowIndex) => null;
        string IGridDataProvider.GetDisplayText(object value, string fieldName, int rowIndex) => null;
        System.Type IGridDataProvider.GetColumnType(string fieldName) => null;
        GroupRowData IGridDataProvider.GetGroupRowData(int rowIndex, GroupRowData reuseData) => null;
        string[] IGridDataProvider.GetTotalSummary(int columnIndex) => null;
        bool IGridDataProvider.IsGroupRow(int rowIndex) => false;
        string IGridDataProvider.SetCellValue(string fieldName, int rowIndex, object value) => null;
        string IGridDataProvider.GetCellErrorText(string fieldName, int rowIndex) => null;
        object ICellDataProvider.GetValue(string fieldName, int rowIndex) => null;
        string ICellDataProvider.SetValue(string fieldName, int rowIndex, object value) => null;
    }
}
