// Stand-in for DevExpress.XamarinForms.DataGrid.Internal.IGridView: the grid's commands to its platform view.
namespace DevExpress.XamarinForms.DataGrid.Internal
{
    public interface IGridView
    {
        void UpdateHeaders(DataGridView grid);
        void UpdateHeaderSettings(DataGridView grid);
        void UpdateTotalSummaries();
        void UpdateTotalSummaryPanel(DataGridView grid);
        void UpdateRowSettings(DataGridView grid);
        void UpdateRows();
        void ScrollToRow(int index);
        void Rebuild(DataGridView grid);
        void UpdatePullToRefresh(bool isActive);
        void UpdateLoadMore(bool isActive);
        void UpdateShouldRequestCustomCellStyle(bool should);
        void EndRefreshing();
        void UpdateAppearance(DataGridView grid);
        bool OpenInplaceEditor(EditRowViewModel viewModel, int rowVisibleIndex, int columnIndex);
        bool CloseInplaceEditor(bool applyChanges);
        void SetFocusedRowIndex(int visibleIndex);
        void UpdateSwipeItemsAppearance(DataGridView grid);
        void UpdateAllowCascadeUpdate(bool isActive);
        void UpdateAllowVirtualHorizontalScrolling(bool value);
        void UpdateShowFilterRow(bool value);
        void UpdateShowFilterIcon(bool value);
        void UpdateShowFilterIcon(bool? value, int columnIndex);
        void UpdateFilterRowHeight(double value);
        void UpdateRow(int visibleIndex);
        void UpdateColumnLayout(DataGridView grid);
        void SetReduceHeightToContent(bool reduceHeightToContent);
    }
}
