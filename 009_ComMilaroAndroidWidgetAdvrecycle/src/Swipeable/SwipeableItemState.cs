namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemState", DoNotGenerateAcw=true)]
	public class SwipeableItemState : global::Java.Lang.Object {
	}
}
