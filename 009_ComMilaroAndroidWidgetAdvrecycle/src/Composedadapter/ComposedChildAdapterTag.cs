namespace Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/composedadapter/ComposedChildAdapterTag", DoNotGenerateAcw=true)]
	public class ComposedChildAdapterTag : global::Java.Lang.Object {
	}
}
