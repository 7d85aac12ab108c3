using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator", DoNotGenerateAcw=true)]
	public abstract class BaseItemAnimator : global::AndroidX.RecyclerView.Widget.SimpleItemAnimator {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator", typeof (BaseItemAnimator));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BaseItemAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
