/*
 * Implements the platform-neutral IGridView contract by forwarding each call to the native Android
 * GridControl. Changes to structure, row settings, style or appearance go through Rebuild, which
 * builds a new control model from the DataGridView through ModelFactory and then refreshes rows.
 * Narrower changes call a matching native setter or refresh. Sizes are converted to pixels, and
 * nullable flags to Java Booleans, before they reach the control.
 */
using System;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DevExpress.XamarinForms.DataGrid.Internal;

namespace DevExpress.XamarinForms.DataGrid.Android.NativeBridge {
    public class GridViewController : IGridView, IDisposable {
        readonly GridControl gridControl;
        public GridViewController(GridControl gridControl) {
            // The control is required at construction, and the readonly field is never reassigned
            // afterwards.
            DevExpress.Utils.Guard.ArgumentNotNull(gridControl, nameof(gridControl));
            this.gridControl = gridControl;
        }
        /// <summary>
        /// Only the header view is refreshed, from newly generated column models; rows are left
        /// alone.
        /// </summary>
        void IGridView.UpdateHeaders(DataGridView grid) =>
            gridControl.UpdateHeaderView(ModelFactory.GetGridColumnModels(gridControl.Context, grid, grid));

        public void MoveRow(int fromIndex, int toIndex, Action completion) { 
            // The completion delegate is wrapped in a Java Runnable so the native control can call
            // it.
            gridControl.NotifyItemMoved(fromIndex, toIndex, new Java.Lang.Runnable(completion));
        }
        /// <summary>
        /// Replaces the whole control model but, unlike Rebuild, does not refresh rows.
        /// </summary>
        void IGridView.UpdateHeaderSettings(DataGridView grid) =>
            gridControl.SetGridControlModel(ModelFactory.GetModel(grid, gridControl, gridControl.Context));
        void IGridView.UpdateTotalSummaries() =>
            gridControl.UpdateTotalSummary();
        void IGridView.UpdateTotalSummaryPanel(DataGridView grid) =>
            gridControl.PopulateTotalSummary();
        /// <summary>
        /// Row settings, grid style and appearance changes all take the full Rebuild path, which is
        /// heavier than refreshing rows alone.
        /// </summary>
        void IGridView.UpdateRowSettings(DataGridView grid) =>
            (this as IGridView).Rebuild(grid);
        void IGridView.UpdateRows() => UpdateRowsCore();
        public void UpdateGridStyle(DataGridView grid) =>
            (this as IGridView).Rebuild(grid);
        public void ScrollToColumn(int index) =>
            gridControl.ScrollToColumn(index);
        void IGridView.ScrollToRow(int index) =>
            gridControl.ScrollToRow(index);
        /// <summary>
        /// The new model is set before rows are refreshed, so the refresh runs against the new
        /// model.
        /// </summary>
        void IGridView.Rebuild(DataGridView grid) {
            gridControl.SetGridControlModel(ModelFactory.GetModel(grid, gridControl, gridControl.Context));
            UpdateRowsCore();
        }
        void IGridView.UpdatePullToRefresh(bool isActive) =>
            gridControl.SetPullToRefreshEnabled(isActive);
        void IGridView.UpdateLoadMore(bool isActive) =>
            gridControl.SetLoadMoreEnabled(isActive);
        void IGridView.UpdateShouldRequestCustomCellStyle(bool should) =>
            gridControl.SetUpdateShouldRequestCustomCellStyle(should);
        /// <summary>
        /// Always passes false; this controller has no call that sets refreshing to true.
        /// </summary>
        void IGridView.EndRefreshing() =>
            gridControl.SetRefreshing(false);
        void IGridView.UpdateAppearance(DataGridView grid) =>
            (this as IGridView).Rebuild(grid);
        /// <summary>
        /// The view model is not forwarded. The native control receives only the row and column
        /// indexes, and its bool result is returned.
        /// </summary>
        bool IGridView.OpenInplaceEditor(EditRowViewModel viewModel, int rowVisibleIndex, int columnIndex) =>
            gridControl.OpenInplaceEditor(rowVisibleIndex, columnIndex);
        bool IGridView.CloseInplaceEditor(bool applyChanges) =>
            gridControl.CloseInplaceEditor(applyChanges);
        void IGridView.SetFocusedRowIndex(int visibleIndex) =>
            gridControl.FocusedRowIndex = visibleIndex;
        /// <summary>
        /// Swipe buttons are rebuilt from the grid's current swipe items on each call rather than
        /// updated in place.
        /// </summary>
        void IGridView.UpdateSwipeItemsAppearance(DataGridView grid) {
            var buttons = SwipeHelper.CreateSwipeButtonModels(grid, gridControl.Context);
            gridControl.SetSwipeButtons(buttons);
        }
        void IGridView.UpdateAllowCascadeUpdate(bool isActive) =>
            gridControl.SetCascadeUpdateEnabled(isActive);
        void IGridView.UpdateAllowVirtualHorizontalScrolling(bool value) =>
            gridControl.SetHorizontalVirtualizationEnabled(value);
        void IGridView.UpdateShowFilterRow(bool value) =>
            gridControl.SetFilterRowVisible(value);
        void IGridView.UpdateShowFilterIcon(bool value) =>
            gridControl.SetShowFilterIcon(value);
        /// <summary>
        /// A null value reaches the control as a null Java Boolean for that column.
        /// </summary>
        void IGridView.UpdateShowFilterIcon(bool? value, int columnIndex) =>
            gridControl.SetShowFilterIcon(FormsToNativeConverter.ToBoolean(value), columnIndex);
        /// <summary>
        /// The height is in device-independent units and is truncated after conversion; for
        /// example, 40.5 at density 2 gives 81 pixels.
        /// </summary>
        void IGridView.UpdateFilterRowHeight(double value) =>
            gridControl.SetFilterRowHeight((int)gridControl.Context.DXToPixels(value));
        void IGridView.UpdateRow(int visibleIndex) =>
            gridControl.UpdateRow(visibleIndex);
        void UpdateRowsCore() {
            gridControl.UpdateRows();
        }
        /// <summary>
        /// Builds a full model but passes it to UpdateColumnsLayout instead of replacing the
        /// control model.
        /// </summary>
        void IGridView.UpdateColumnLayout(DataGridView grid) {
            gridControl.UpdateColumnsLayout(ModelFactory.GetModel(grid, gridControl, gridControl.Context));
        }
        void IGridView.SetReduceHeightToContent(bool reduceHeightToContent) =>
            gridControl.SetReduceHeightToContent(reduceHeightToContent);
        /// <summary>
        /// Does nothing; the GridControl passed in is not disposed here.
        /// </summary>
        void IDisposable.Dispose() {}
    }
}
