/*
 * Wraps a SwipeItem so a native swipe-button tap runs its Handler with the row index; nothing
 * happens when Handler is null.
 */
using System;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.NativeBridge;
using Java.Interop;

namespace DevExpress.XamarinForms.DataGrid.Android.NativeBridge
{
	public class SwipeButtonAction : Java.Lang.Object, ISwipeButtonAction
	{
		SwipeItem swipeItem;

		public SwipeButtonAction(SwipeItem swipeItem)
		{
			this.swipeItem = swipeItem;
		}		
		public void OnTap(int rowIndex)
		{			
			swipeItem.Handler?.Invoke(rowIndex);
		}
	}
}
