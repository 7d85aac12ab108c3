// Stand-in for DevExpress.XamarinAndroid.Grid.GridControl: the native grid view and the calls the Android grid bridge makes on it (nothing is shown here).
using Android.Content;
using Android.Views;
using Com.Devexpress.Dxgrid.Models.Columns;

namespace DevExpress.XamarinAndroid.Grid
{
    public class GridControl : View
    {
        public GridControl(Context context) : base(context) { }

        public int FocusedRowIndex { get; set; }

        /// <summary>
        /// Every method here has an empty body, so the grid shows nothing, while the bound control
        /// passes each call on to its native view.
        /// </summary>
        public void SetGridControlModel(GridControlModel model) { }
        public void SetGridAction(IGridAction gridAction) { }
        public void SetSwipeButtons(SwipeButtonModel[] buttons) { }
        public void SetUpdateShouldRequestCustomCellStyle(bool value) { }
        public void SetFilterRowVisible(bool value) { }
        public void SetFilterRowHeight(int value) { }
        public void SetShowFilterIcon(bool value) { }
        public void SetShowFilterIcon(Java.Lang.Boolean value, int columnIndex) { }
        public void SetFilterIconColor(int color) { }
        public void SetReduceHeightToContent(bool value) { }
        public void SetPullToRefreshEnabled(bool value) { }
        public void SetLoadMoreEnabled(bool value) { }
        public void SetRefreshing(bool value) { }
        public void SetCascadeUpdateEnabled(bool value) { }
        public void SetHorizontalVirtualizationEnabled(bool value) { }
        public void UpdateHeaderView(GridColumnModel[] columns) { }
        public void UpdateColumnsLayout(GridControlModel model) { }
        public void UpdateTotalSummary() { }
        public void PopulateTotalSummary() { }
        public void UpdateRow(int visibleIndex) { }
        public void UpdateRows() { }
        public void ScrollToRow(int index) { }
        public void ScrollToColumn(int index) { }
        public void NotifyItemMoved(int fromIndex, int toIndex, Java.Lang.IRunnable completion) { }
        /// <summary>
        /// Always false here; no editor is opened or closed.
        /// </summary>
        public bool OpenInplaceEditor(int rowVisibleIndex, int columnIndex) => false;
        public bool CloseInplaceEditor(bool applyChanges) => false;
    }
}
