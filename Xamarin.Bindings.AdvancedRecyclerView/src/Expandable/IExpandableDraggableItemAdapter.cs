// A type of the advanced RecyclerView binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableDraggableItemAdapter", "", "Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapterInvoker")]
	public partial interface IExpandableDraggableItemAdapter : IJavaObject, IJavaPeerable {
		/// <summary>
		/// All four parameters are plain ints (IIII), and the result is a Java boolean (Z) mapped
		/// to bool.
		/// </summary>
		[global::Android.Runtime.Register ("onCheckChildCanDrop", "(IIII)Z", "GetOnCheckChildCanDrop_IIIIHandler")]
		bool OnCheckChildCanDrop (int p0, int p1, int p2, int p3);

		/// <summary>
		/// Takes the view holder as Java.Lang.Object plus four ints and returns a boolean, as the
		/// descriptor states.
		/// </summary>
		[global::Android.Runtime.Register ("onCheckChildCanStartDrag", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z", "GetOnCheckChildCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIIHandler")]
		bool OnCheckChildCanStartDrag (global::Java.Lang.Object p0, int p1, int p2, int p3, int p4);

		/// <summary>
		/// Group variant of the drop check: two ints in, boolean out.
		/// </summary>
		[global::Android.Runtime.Register ("onCheckGroupCanDrop", "(II)Z", "GetOnCheckGroupCanDrop_IIHandler")]
		bool OnCheckGroupCanDrop (int p0, int p1);

		/// <summary>
		/// Group variant of the start-drag check: the view holder and three ints in, boolean out.
		/// </summary>
		[global::Android.Runtime.Register ("onCheckGroupCanStartDrag", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)Z", "GetOnCheckGroupCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIHandler")]
		bool OnCheckGroupCanStartDrag (global::Java.Lang.Object p0, int p1, int p2, int p3);

		/// <summary>
		/// Four ints and then a boolean (IIIIZ), mapped to p0 to p3 and bool p4; returns void.
		/// </summary>
		[global::Android.Runtime.Register ("onChildDragFinished", "(IIIIZ)V", "GetOnChildDragFinished_IIIIZHandler")]
		void OnChildDragFinished (int p0, int p1, int p2, int p3, bool p4);

		/// <summary>
		/// Takes two ints (II) and returns void (V).
		/// </summary>
		[global::Android.Runtime.Register ("onChildDragStarted", "(II)V", "GetOnChildDragStarted_IIHandler")]
		void OnChildDragStarted (int p0, int p1);

		/// <summary>
		/// The return type is nullable in C#, so an implementation may hand back null for the Java
		/// ItemDraggableRange object.
		/// </summary>
		[global::Android.Runtime.Register ("onGetChildItemDraggableRange", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)Lcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;", "GetOnGetChildItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIHandler")]
		global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange? OnGetChildItemDraggableRange (global::Java.Lang.Object p0, int p1, int p2);

		/// <summary>
		/// Nullable return like the child version; the descriptor takes only the view holder and
		/// one int.
		/// </summary>
		[global::Android.Runtime.Register ("onGetGroupItemDraggableRange", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)Lcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;", "GetOnGetGroupItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
		global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange? OnGetGroupItemDraggableRange (global::Java.Lang.Object p0, int p1);

		/// <summary>
		/// Two ints and a boolean (IIZ), returning void.
		/// </summary>
		[global::Android.Runtime.Register ("onGroupDragFinished", "(IIZ)V", "GetOnGroupDragFinished_IIZHandler")]
		void OnGroupDragFinished (int p0, int p1, bool p2);

		/// <summary>
		/// Takes a single int (I) and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("onGroupDragStarted", "(I)V", "GetOnGroupDragStarted_IHandler")]
		void OnGroupDragStarted (int p0);

		/// <summary>
		/// Four ints and void; the order p0 to p3 follows the Java parameter order.
		/// </summary>
		[global::Android.Runtime.Register ("onMoveChildItem", "(IIII)V", "GetOnMoveChildItem_IIIIHandler")]
		void OnMoveChildItem (int p0, int p1, int p2, int p3);

		/// <summary>
		/// Two ints and void; the Java name onMoveGroupItem must match the first Register string
		/// exactly.
		/// </summary>
		[global::Android.Runtime.Register ("onMoveGroupItem", "(II)V", "GetOnMoveGroupItem_IIHandler")]
		void OnMoveGroupItem (int p0, int p1);
	}
}
