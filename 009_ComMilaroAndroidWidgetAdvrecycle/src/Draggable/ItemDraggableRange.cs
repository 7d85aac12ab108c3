namespace Com.Milaro.Android.Widget.Advrecyclerview.Draggable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange", DoNotGenerateAcw=true)]
	public class ItemDraggableRange : global::Java.Lang.Object {
	}
}
