namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/adapter/UnwrapPositionResult", DoNotGenerateAcw=true)]
	public class UnwrapPositionResult : global::Java.Lang.Object {
	}
}
