// A type of the advanced RecyclerView binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
namespace Com.Milaro.Android.Widget.Advrecyclerview.Draggable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange", DoNotGenerateAcw=true)]
	public class ItemDraggableRange : global::Java.Lang.Object {
	}
}
