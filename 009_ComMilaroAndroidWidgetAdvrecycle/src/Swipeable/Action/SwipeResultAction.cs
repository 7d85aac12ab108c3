namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction", DoNotGenerateAcw=true)]
	public class SwipeResultAction : global::Java.Lang.Object {
	}
}
