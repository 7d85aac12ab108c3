// A type of the advanced RecyclerView binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator", DoNotGenerateAcw=true)]
	public abstract class BaseItemAnimator : global::AndroidX.RecyclerView.Widget.SimpleItemAnimator {
		protected BaseItemAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
