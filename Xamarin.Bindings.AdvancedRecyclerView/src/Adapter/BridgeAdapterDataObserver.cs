// A type of the advanced RecyclerView binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver", DoNotGenerateAcw=true)]
	public class BridgeAdapterDataObserver : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver$Subscriber", DoNotGenerateAcw=true)]
		public partial interface ISubscriber : IJavaObject, IJavaPeerable {
		}
	}
}
