using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction", DoNotGenerateAcw=true)]
	public class SwipeResultAction : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction", typeof (SwipeResultAction));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SwipeResultAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
