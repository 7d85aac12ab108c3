// A type of the advanced RecyclerView binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Draggable {

	public partial class RecyclerViewDragDropManager {

		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$ItemMoveMode", "", "Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager/IItemMoveModeInvoker")]
		public partial interface IItemMoveMode : global::Java.Lang.Annotation.IAnnotation {
		}
	}
}
