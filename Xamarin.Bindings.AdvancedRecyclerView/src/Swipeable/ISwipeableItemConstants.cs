namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable {
	public partial class RecyclerViewSwipeManager {
	/// <summary>
	/// Values mirror the Java constants and must match them exactly, since they are passed as plain
	/// ints or floats across JNI.
	/// </summary>
	public static class InterfaceConsts {

		/// <summary>
		/// <para>Constant value: 0</para>
		/// </summary>
		/// <java-name>AFTER_SWIPE_REACTION_DEFAULT</java-name>
		[global::Android.Runtime.Register ("AFTER_SWIPE_REACTION_DEFAULT")]
		public const int AfterSwipeReactionDefault = 0;

		/// <summary>
		/// <para>Constant value: 3</para>
		/// </summary>
		[global::Android.Runtime.Register ("AFTER_SWIPE_REACTION_DO_NOTHING")]
		public const int AfterSwipeReactionDoNothing = 3;

		/// <summary>
		/// <para>Constant value: 0</para>
		/// </summary>
		[global::Android.Runtime.Register ("AFTER_SWIPE_REACTION_MOVE_TO_ORIGIN")]
		public const int AfterSwipeReactionMoveToOrigin = 0;

		/// <summary>
		/// <para>Constant value: 2</para>
		/// </summary>
		[global::Android.Runtime.Register ("AFTER_SWIPE_REACTION_MOVE_TO_SWIPED_DIRECTION")]
		public const int AfterSwipeReactionMoveToSwipedDirection = 2;

		/// <summary>
		/// <para>Constant value: 1</para>
		/// </summary>
		[global::Android.Runtime.Register ("AFTER_SWIPE_REACTION_REMOVE_ITEM")]
		public const int AfterSwipeReactionRemoveItem = 1;

		/// <summary>
		/// <para>Constant value: 4</para>
		/// </summary>
		[global::Android.Runtime.Register ("DRAWABLE_SWIPE_DOWN_BACKGROUND")]
		public const int DrawableSwipeDownBackground = 4;

		/// <summary>
		/// <para>Constant value: 1</para>
		/// </summary>
		[global::Android.Runtime.Register ("DRAWABLE_SWIPE_LEFT_BACKGROUND")]
		public const int DrawableSwipeLeftBackground = 1;

		/// <summary>
		/// <para>Constant value: 0</para>
		/// </summary>
		[global::Android.Runtime.Register ("DRAWABLE_SWIPE_NEUTRAL_BACKGROUND")]
		public const int DrawableSwipeNeutralBackground = 0;

		/// <summary>
		/// <para>Constant value: 3</para>
		/// </summary>
		[global::Android.Runtime.Register ("DRAWABLE_SWIPE_RIGHT_BACKGROUND")]
		public const int DrawableSwipeRightBackground = 3;

		/// <summary>
		/// <para>Constant value: 2</para>
		/// </summary>
		[global::Android.Runtime.Register ("DRAWABLE_SWIPE_UP_BACKGROUND")]
		public const int DrawableSwipeUpBackground = 2;

		/// <summary>
		/// <para>Constant value: 65537.0</para>
		/// </summary>
		[global::Android.Runtime.Register ("OUTSIDE_OF_THE_WINDOW_BOTTOM")]
		public const float OutsideOfTheWindowBottom = 65537f;

		/// <summary>
		/// <para>Constant value: -65536.0</para>
		/// </summary>
		[global::Android.Runtime.Register ("OUTSIDE_OF_THE_WINDOW_LEFT")]
		public const float OutsideOfTheWindowLeft = -65536f;

		/// <summary>
		/// <para>Constant value: 65536.0</para>
		/// </summary>
		[global::Android.Runtime.Register ("OUTSIDE_OF_THE_WINDOW_RIGHT")]
		public const float OutsideOfTheWindowRight = 65536f;

		/// <summary>
		/// <para>Constant value: -65537.0</para>
		/// </summary>
		[global::Android.Runtime.Register ("OUTSIDE_OF_THE_WINDOW_TOP")]
		public const float OutsideOfTheWindowTop = -65537f;

		/// <summary>
		/// <para>Constant value: 0</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_ANY")]
		public const int ReactionCanNotSwipeAny = 0;

		/// <summary>
		/// <para>Constant value: 0</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_BOTH_H")]
		public const int ReactionCanNotSwipeBothH = 0;

		/// <summary>
		/// <para>Constant value: 4097</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_BOTH_H_WITH_RUBBER_BAND_EFFECT")]
		public const int ReactionCanNotSwipeBothHWithRubberBandEffect = 4097;

		/// <summary>
		/// <para>Constant value: 0</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_BOTH_V")]
		public const int ReactionCanNotSwipeBothV = 0;

		/// <summary>
		/// <para>Constant value: 262208</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_BOTH_V_WITH_RUBBER_BAND_EFFECT")]
		public const int ReactionCanNotSwipeBothVWithRubberBandEffect = 262208;

		/// <summary>
		/// <para>Constant value: 0</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_DOWN")]
		public const int ReactionCanNotSwipeDown = 0;

		/// <summary>
		/// <para>Constant value: 262144</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_DOWN_WITH_RUBBER_BAND_EFFECT")]
		public const int ReactionCanNotSwipeDownWithRubberBandEffect = 262144;

		/// <summary>
		/// <para>Constant value: 0</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_LEFT")]
		public const int ReactionCanNotSwipeLeft = 0;

		/// <summary>
		/// <para>Constant value: 1</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_LEFT_WITH_RUBBER_BAND_EFFECT")]
		public const int ReactionCanNotSwipeLeftWithRubberBandEffect = 1;

		/// <summary>
		/// <para>Constant value: 0</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_RIGHT")]
		public const int ReactionCanNotSwipeRight = 0;

		/// <summary>
		/// <para>Constant value: 4096</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_RIGHT_WITH_RUBBER_BAND_EFFECT")]
		public const int ReactionCanNotSwipeRightWithRubberBandEffect = 4096;

		/// <summary>
		/// <para>Constant value: 0</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_UP")]
		public const int ReactionCanNotSwipeUp = 0;

		/// <summary>
		/// <para>Constant value: 64</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_UP_WITH_RUBBER_BAND_EFFECT")]
		public const int ReactionCanNotSwipeUpWithRubberBandEffect = 64;

		/// <summary>
		/// <para>Constant value: 8194</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_SWIPE_BOTH_H")]
		public const int ReactionCanSwipeBothH = 8194;

		/// <summary>
		/// <para>Constant value: 524416</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_SWIPE_BOTH_V")]
		public const int ReactionCanSwipeBothV = 524416;

		/// <summary>
		/// <para>Constant value: 524288</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_SWIPE_DOWN")]
		public const int ReactionCanSwipeDown = 524288;

		/// <summary>
		/// <para>Constant value: 2</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_SWIPE_LEFT")]
		public const int ReactionCanSwipeLeft = 2;

		/// <summary>
		/// <para>Constant value: 8192</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_SWIPE_RIGHT")]
		public const int ReactionCanSwipeRight = 8192;

		/// <summary>
		/// <para>Constant value: 128</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_CAN_SWIPE_UP")]
		public const int ReactionCanSwipeUp = 128;

		/// <summary>
		/// <para>Constant value: 2097152</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_MASK_START_SWIPE_DOWN")]
		public const int ReactionMaskStartSwipeDown = 2097152;

		/// <summary>
		/// <para>Constant value: 8</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_MASK_START_SWIPE_LEFT")]
		public const int ReactionMaskStartSwipeLeft = 8;

		/// <summary>
		/// <para>Constant value: 32768</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_MASK_START_SWIPE_RIGHT")]
		public const int ReactionMaskStartSwipeRight = 32768;

		/// <summary>
		/// <para>Constant value: 512</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_MASK_START_SWIPE_UP")]
		public const int ReactionMaskStartSwipeUp = 512;

		/// <summary>
		/// <para>Constant value: 16777216</para>
		/// </summary>
		[global::Android.Runtime.Register ("REACTION_START_SWIPE_ON_LONG_PRESS")]
		public const int ReactionStartSwipeOnLongPress = 16777216;

		/// <summary>
		/// <para>Constant value: 1</para>
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_CANCELED")]
		public const int ResultCanceled = 1;

		/// <summary>
		/// <para>Constant value: 0</para>
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_NONE")]
		public const int ResultNone = 0;

		/// <summary>
		/// <para>Constant value: 5</para>
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_SWIPED_DOWN")]
		public const int ResultSwipedDown = 5;

		/// <summary>
		/// <para>Constant value: 2</para>
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_SWIPED_LEFT")]
		public const int ResultSwipedLeft = 2;

		/// <summary>
		/// <para>Constant value: 4</para>
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_SWIPED_RIGHT")]
		public const int ResultSwipedRight = 4;

		/// <summary>
		/// <para>Constant value: 3</para>
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_SWIPED_UP")]
		public const int ResultSwipedUp = 3;

		/// <summary>
		/// <para>Constant value: 2</para>
		/// </summary>
		[global::Android.Runtime.Register ("STATE_FLAG_IS_ACTIVE")]
		public const int StateFlagIsActive = 2;

		/// <summary>
		/// <para>Constant value: -2147483648</para>
		/// </summary>
		[global::Android.Runtime.Register ("STATE_FLAG_IS_UPDATED")]
		public const int StateFlagIsUpdated = -2147483648;

		/// <summary>
		/// <para>Constant value: 1</para>
		/// </summary>
		[global::Android.Runtime.Register ("STATE_FLAG_SWIPING")]
		public const int StateFlagSwiping = 1;
	}
	}
}
