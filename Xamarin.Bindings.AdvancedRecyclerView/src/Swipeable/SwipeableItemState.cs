// A type of the advanced RecyclerView binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemState", DoNotGenerateAcw=true)]
	public class SwipeableItemState : global::Java.Lang.Object {
	}
}
