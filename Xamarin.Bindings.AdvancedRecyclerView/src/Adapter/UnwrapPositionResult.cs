// A type of the advanced RecyclerView binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/adapter/UnwrapPositionResult", DoNotGenerateAcw=true)]
	public class UnwrapPositionResult : global::Java.Lang.Object {
	}
}
