// A type of the advanced RecyclerView binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/BaseExpandableSwipeableItemAdapter", "", "Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapterInvoker")]
	public partial interface IBaseExpandableSwipeableItemAdapter : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Maps to Java onGetChildItemSwipeReactionType, whose JNI signature takes a
		/// RecyclerView.ViewHolder and four ints and returns an int. p0 carries the view holder as
		/// a Java.Lang.Object, and p1 to p4 are the ints in Java order.
		/// </summary>
		[global::Android.Runtime.Register ("onGetChildItemSwipeReactionType", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)I", "GetOnGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIIHandler")]
		int OnGetChildItemSwipeReactionType (global::Java.Lang.Object p0, int p1, int p2, int p3, int p4);

		/// <summary>
		/// Group counterpart of the call above, with one int fewer: the signature (ViewHolder, int,
		/// int, int) returns int, so p1 to p3 line up with the three Java ints.
		/// </summary>
		[global::Android.Runtime.Register ("onGetGroupItemSwipeReactionType", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)I", "GetOnGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIHandler")]
		int OnGetGroupItemSwipeReactionType (global::Java.Lang.Object p0, int p1, int p2, int p3);

		/// <summary>
		/// IntDefAttribute with Flag = true marks p3 as taking the five listed
		/// ISwipeableItemConstants background fields, which may be combined bitwise; the Java
		/// method returns void (V).
		/// </summary>
		[global::Android.Runtime.Register ("onSetChildItemSwipeBackground", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)V", "GetOnSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIHandler")]
		void OnSetChildItemSwipeBackground (global::Java.Lang.Object p0, int p1, int p2, [global::Android.Runtime.IntDefAttribute (Type = "Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemConstants", Flag = true, Fields = new string[]{"DrawableSwipeNeutralBackground","DrawableSwipeLeftBackground","DrawableSwipeUpBackground","DrawableSwipeRightBackground","DrawableSwipeDownBackground"})] int p3);

		/// <summary>
		/// Same flag rule as the child version, applied to p2 here because the group variant drops
		/// one int parameter before it.
		/// </summary>
		[global::Android.Runtime.Register ("onSetGroupItemSwipeBackground", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)V", "GetOnSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIHandler")]
		void OnSetGroupItemSwipeBackground (global::Java.Lang.Object p0, int p1, [global::Android.Runtime.IntDefAttribute (Type = "Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemConstants", Flag = true, Fields = new string[]{"DrawableSwipeNeutralBackground","DrawableSwipeLeftBackground","DrawableSwipeUpBackground","DrawableSwipeRightBackground","DrawableSwipeDownBackground"})] int p2);

		/// <summary>
		/// Returns void; the JNI descriptor (ViewHolder, int, int) matches p0, p1 and p2 in order.
		/// </summary>
		[global::Android.Runtime.Register ("onSwipeChildItemStarted", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)V", "GetOnSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIHandler")]
		void OnSwipeChildItemStarted (global::Java.Lang.Object p0, int p1, int p2);

		/// <summary>
		/// Takes only the view holder and one int. Each Register string must match the Java name
		/// and descriptor exactly, or the runtime cannot bind the method.
		/// </summary>
		[global::Android.Runtime.Register ("onSwipeGroupItemStarted", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
		void OnSwipeGroupItemStarted (global::Java.Lang.Object p0, int p1);
	}
}
