// A type of the advanced RecyclerView binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
namespace Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/composedadapter/ComposedChildAdapterTag", DoNotGenerateAcw=true)]
	public class ComposedChildAdapterTag : global::Java.Lang.Object {
	}
}
