using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation.Tabs.Models {
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/Padding", DoNotGenerateAcw=true)]
	public class Padding : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/Padding", typeof (Padding));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Padding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe Padding () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public virtual unsafe float Left {
			get { return 0; }
			set { }
		}

		public virtual unsafe float Top {
			get { return 0; }
			set { }
		}

		public virtual unsafe float Right {
			get { return 0; }
			set { }
		}

		public virtual unsafe float Bottom {
			get { return 0; }
			set { }
		}
	}
}
