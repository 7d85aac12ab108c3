/*
 * Receives callbacks from the native Android grid and forwards them to the Forms DataGridView.
 * These cover taps, pull-to-refresh, load more, editor closing, row drag and drop, selection and
 * swipe buttons. Native GridElement values are translated to DataGridElement before tap events are
 * raised; all other arguments are passed through or resolved to row handles.
 */
using System;
using Android.Content;
using Android.Views;
using DevExpress.Utils;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;

namespace DevExpress.XamarinForms.DataGrid.Android.NativeBridge
{
	public class GridAction : Java.Lang.Object, IGridAction
	{
		private Context context;

		/// <summary>
		/// Only column headers, data rows and group rows are mapped; every other element becomes
		/// Unknown.
		/// </summary>
		private static DataGridElement ToForms(GridElement gridElement)
		{
			if (gridElement == GridElement.ColumnHeader)
				return DataGridElement.ColumnHeader;
			if (gridElement == GridElement.Row)
				return DataGridElement.DataRow;
			if (gridElement == GridElement.GroupRow)
				return DataGridElement.GroupRow;
			return DataGridElement.Unknown;
		}

		DataGridView GridControl { get; }

		public GridAction(DataGridView gridControl, Context context)
		{
			// A null grid is rejected here, so every forwarding method can use GridControl without
			// checks.
			Guard.ArgumentNotNull(gridControl, "gridControl");
			GridControl = gridControl;
			this.context = context;
		}

		public void PullTeRefresh()
		{
			GridControl.StartPullToRefresh();
		}

		public void LoadMore()
		{
			GridControl.StartLoadMore();
		}

		public void CellTap(GridElement gridElement, int rowVisibleIndex, int columnIndex)
		{
			GridControl.ElementTap(rowVisibleIndex, columnIndex, ToForms(gridElement));
		}

		public void CellTapConfirmed(GridElement gridElement, int rowVisibleIndex, int columnIndex)
		{
			GridControl.ElementTapConfirmed(rowVisibleIndex, columnIndex, ToForms(gridElement));
		}

		public void CellDoubleTap(GridElement gridElement, int rowVisibleIndex, int columnIndex)
		{
			GridControl.ElementDoubleTap(rowVisibleIndex, columnIndex, ToForms(gridElement));
		}

		public void CellLongPress(GridElement gridElement, int rowVisibleIndex, int columnIndex)
		{
			GridControl.ElementLongPress(rowVisibleIndex, columnIndex, ToForms(gridElement));
		}

		public bool CanLoadMore()
		{
			return GridControl.CanLoadMoreExecute();
		}

		public bool CanPullToRefresh()
		{
			return GridControl.CanPullToRefreshExecute();
		}

		public bool CloseEditor(bool applyChanges)
		{
			return GridControl.CloseEditor(applyChanges);
		}

		public bool CanDragRow(int index)
		{
			return GridControl.CanDragRow(index);
		}

		public bool CanDropRow(int sourceIndex, int targetIndex)
		{
			return GridControl.CanDropRow(sourceIndex, targetIndex);
		}

		public void DropRow(int sourceIndex, int targetIndex)
		{
			GridControl.Drop(sourceIndex, targetIndex);
		}

		public void SelectionChanged(View cellView, int rowVisibleIndex, int columnIndex)
		{
			// Only cells hosted in a RendererContainer whose Forms element is bound to CellData
			// are updated; other views are ignored.
			if (cellView is RendererContainer container)
			{
				var formsElement = container.Renderer.Element;
				var cellData = formsElement.BindingContext as CellData;
				if (cellData != null)
				{					
					var rowHandle = GridControl.GetRowHandleByVisibleIndex(rowVisibleIndex);					
					// Assigns true or false rather than only setting true, so the same call also
					// clears the flag on cells of rows that are no longer selected.
					cellData.IsSelected = GridControl.SelectedRowHandle == rowHandle;
				}
			}
		}

		public bool SwipeButtonShowing(bool leadingSwipe, int rowIndex, int swipeItemIndex)
		{
			// A leading swipe reads StartSwipeItems, otherwise EndSwipeItems; swipeItemIndex
			// indexes into the chosen collection.
			var items = leadingSwipe ? GridControl.StartSwipeItems : GridControl.EndSwipeItems;
			var item = items[swipeItemIndex];
			// The visible index is converted to a row handle so the grid can fetch the data item
			// and decide through OnSwipeItemShowing whether the button appears.
			var rowHandle = GridControl.GetRowHandleByVisibleIndex(rowIndex);
			var row = GridControl.GetItem(rowHandle);			
			return GridControl.OnSwipeItemShowing(rowHandle, leadingSwipe, item, row);
		}
	}
}
