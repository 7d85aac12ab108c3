using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation.Common {
	[global::Android.Runtime.Register ("com/devexpress/navigation/common/CancelEventArgs", DoNotGenerateAcw=true)]
	public class CancelEventArgs : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/common/CancelEventArgs", typeof (CancelEventArgs));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CancelEventArgs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		public virtual unsafe bool Cancel {
			get { return false; }
			set { }
		}
	}
}
