using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver", DoNotGenerateAcw=true)]
	public class BridgeAdapterDataObserver : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver", typeof (BridgeAdapterDataObserver));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BridgeAdapterDataObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver$Subscriber", DoNotGenerateAcw=true)]
		public partial interface ISubscriber : IJavaObject, IJavaPeerable {
		}
	}
}
