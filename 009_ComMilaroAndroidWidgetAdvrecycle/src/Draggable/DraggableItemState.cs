namespace Com.Milaro.Android.Widget.Advrecyclerview.Draggable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/draggable/DraggableItemState", DoNotGenerateAcw=true)]
	public class DraggableItemState : global::Java.Lang.Object {
	}
}
