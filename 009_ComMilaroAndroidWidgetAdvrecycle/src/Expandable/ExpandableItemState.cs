using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableItemState", DoNotGenerateAcw=true)]
	public class ExpandableItemState : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableItemState", typeof (ExpandableItemState));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ExpandableItemState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
