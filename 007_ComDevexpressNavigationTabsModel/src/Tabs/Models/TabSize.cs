using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation.Tabs.Models {
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/TabSize", DoNotGenerateAcw=true)]
	public class TabSize : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/TabSize", typeof (TabSize));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TabSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe TabSize (float p0, float p1, float p2, bool p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}
	}
}
