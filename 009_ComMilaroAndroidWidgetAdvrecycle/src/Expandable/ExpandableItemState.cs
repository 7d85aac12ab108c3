namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableItemState", DoNotGenerateAcw=true)]
	public class ExpandableItemState : global::Java.Lang.Object {
	}
}
