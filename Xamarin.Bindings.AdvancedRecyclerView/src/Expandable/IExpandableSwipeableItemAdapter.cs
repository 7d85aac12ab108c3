// A type of the advanced RecyclerView binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableSwipeableItemAdapter", "", "Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapterInvoker")]
	public partial interface IExpandableSwipeableItemAdapter : global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter {
		/// <summary>
		/// Returns a SwipeResultAction, declared non-nullable here, unlike the draggable-range
		/// callbacks; the descriptor takes the view holder and three ints. Implementers must also
		/// supply every member of IBaseExpandableSwipeableItemAdapter, which this interface
		/// extends.
		/// </summary>
		[global::Android.Runtime.Register ("onSwipeChildItem", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)Lcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;", "GetOnSwipeChildItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIHandler")]
		global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction OnSwipeChildItem (global::Java.Lang.Object p0, int p1, int p2, int p3);

		/// <summary>
		/// Group variant with one int fewer: the view holder and two ints go in and a
		/// SwipeResultAction comes out, matching p0 to p2.
		/// </summary>
		[global::Android.Runtime.Register ("onSwipeGroupItem", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)Lcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;", "GetOnSwipeGroupItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIHandler")]
		global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction OnSwipeGroupItem (global::Java.Lang.Object p0, int p1, int p2);
	}
}
