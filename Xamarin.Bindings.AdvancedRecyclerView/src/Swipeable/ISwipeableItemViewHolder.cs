// A type of the advanced RecyclerView binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemViewHolder", "", "Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolderInvoker")]
	public partial interface ISwipeableItemViewHolder : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Each accessor carries its own Register attribute. The getter maps to Java
		/// getAfterSwipeReaction returning int (()I), and the setter maps to setAfterSwipeReaction
		/// taking an int ((I)V).
		/// </summary>
		int AfterSwipeReaction { [global::Android.Runtime.Register ("getAfterSwipeReaction", "()I", "GetGetAfterSwipeReactionHandler")] get; [global::Android.Runtime.Register ("setAfterSwipeReaction", "(I)V", "GetSetAfterSwipeReaction_IHandler")] set; }

		/// <summary>
		/// Float property: the F in both descriptors maps to C# float.
		/// </summary>
		float MaxDownSwipeAmount { [global::Android.Runtime.Register ("getMaxDownSwipeAmount", "()F", "GetGetMaxDownSwipeAmountHandler")] get; [global::Android.Runtime.Register ("setMaxDownSwipeAmount", "(F)V", "GetSetMaxDownSwipeAmount_FHandler")] set; }

		/// <summary>
		/// Mapped the same way as MaxDownSwipeAmount, to getMaxLeftSwipeAmount and
		/// setMaxLeftSwipeAmount.
		/// </summary>
		float MaxLeftSwipeAmount { [global::Android.Runtime.Register ("getMaxLeftSwipeAmount", "()F", "GetGetMaxLeftSwipeAmountHandler")] get; [global::Android.Runtime.Register ("setMaxLeftSwipeAmount", "(F)V", "GetSetMaxLeftSwipeAmount_FHandler")] set; }

		/// <summary>
		/// Same float get and set mapping, for the right direction.
		/// </summary>
		float MaxRightSwipeAmount { [global::Android.Runtime.Register ("getMaxRightSwipeAmount", "()F", "GetGetMaxRightSwipeAmountHandler")] get; [global::Android.Runtime.Register ("setMaxRightSwipeAmount", "(F)V", "GetSetMaxRightSwipeAmount_FHandler")] set; }

		/// <summary>
		/// Same float get and set mapping, for the up direction.
		/// </summary>
		float MaxUpSwipeAmount { [global::Android.Runtime.Register ("getMaxUpSwipeAmount", "()F", "GetGetMaxUpSwipeAmountHandler")] get; [global::Android.Runtime.Register ("setMaxUpSwipeAmount", "(F)V", "GetSetMaxUpSwipeAmount_FHandler")] set; }

		/// <summary>
		/// The getter binds to Java isProportionalSwipeAmountModeEnabled, the boolean getter form,
		/// not getX; Z maps to bool.
		/// </summary>
		bool ProportionalSwipeAmountModeEnabled { [global::Android.Runtime.Register ("isProportionalSwipeAmountModeEnabled", "()Z", "GetIsProportionalSwipeAmountModeEnabledHandler")] get; [global::Android.Runtime.Register ("setProportionalSwipeAmountModeEnabled", "(Z)V", "GetSetProportionalSwipeAmountModeEnabled_ZHandler")] set; }

		/// <summary>
		/// Float get and set pair bound to getSwipeItemHorizontalSlideAmount and
		/// setSwipeItemHorizontalSlideAmount.
		/// </summary>
		float SwipeItemHorizontalSlideAmount { [global::Android.Runtime.Register ("getSwipeItemHorizontalSlideAmount", "()F", "GetGetSwipeItemHorizontalSlideAmountHandler")] get; [global::Android.Runtime.Register ("setSwipeItemHorizontalSlideAmount", "(F)V", "GetSetSwipeItemHorizontalSlideAmount_FHandler")] set; }

		/// <summary>
		/// Vertical counterpart with the same float mapping.
		/// </summary>
		float SwipeItemVerticalSlideAmount { [global::Android.Runtime.Register ("getSwipeItemVerticalSlideAmount", "()F", "GetGetSwipeItemVerticalSlideAmountHandler")] get; [global::Android.Runtime.Register ("setSwipeItemVerticalSlideAmount", "(F)V", "GetSetSwipeItemVerticalSlideAmount_FHandler")] set; }

		/// <summary>
		/// Int get and set pair bound to getSwipeResult and setSwipeResult.
		/// </summary>
		int SwipeResult { [global::Android.Runtime.Register ("getSwipeResult", "()I", "GetGetSwipeResultHandler")] get; [global::Android.Runtime.Register ("setSwipeResult", "(I)V", "GetSetSwipeResult_IHandler")] set; }

		/// <summary>
		/// Get-only, since no setter is registered; the nullable type allows the Java getter to
		/// return null.
		/// </summary>
		global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.SwipeableItemState? SwipeState { [global::Android.Runtime.Register ("getSwipeState", "()Lcom/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemState;", "GetGetSwipeStateHandler")] get; }

		/// <summary>
		/// Int get and set pair; the value is a plain int, with no IntDef metadata attached here.
		/// </summary>
		int SwipeStateFlags { [global::Android.Runtime.Register ("getSwipeStateFlags", "()I", "GetGetSwipeStateFlagsHandler")] get; [global::Android.Runtime.Register ("setSwipeStateFlags", "(I)V", "GetSetSwipeStateFlags_IHandler")] set; }

		/// <summary>
		/// Get-only and returns an Android View; it is declared non-nullable, unlike SwipeState.
		/// </summary>
		global::Android.Views.View SwipeableContainerView { [global::Android.Runtime.Register ("getSwipeableContainerView", "()Landroid/view/View;", "GetGetSwipeableContainerViewHandler")] get; }

		/// <summary>
		/// Two floats and a boolean in (FFZ), void out, matching p0, p1 and p2.
		/// </summary>
		[global::Android.Runtime.Register ("onSlideAmountUpdated", "(FFZ)V", "GetOnSlideAmountUpdated_FFZHandler")]
		void OnSlideAmountUpdated (float p0, float p1, bool p2);
	}
}
