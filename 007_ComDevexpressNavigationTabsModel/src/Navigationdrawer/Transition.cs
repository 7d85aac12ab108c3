using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation.Navigationdrawer {
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/Transition", DoNotGenerateAcw=true)]
	public sealed class Transition : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/Transition", typeof (Transition));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Transition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register ("SLIDE_ON_TOP")]
		public static global::Com.Devexpress.Navigation.Navigationdrawer.Transition SlideOnTop {
			get { return null; }
		}

		[Register ("PUSH")]
		public static global::Com.Devexpress.Navigation.Navigationdrawer.Transition Push {
			get { return null; }
		}

		[Register ("REVEAL")]
		public static global::Com.Devexpress.Navigation.Navigationdrawer.Transition Reveal {
			get { return null; }
		}

		[Register ("SPLIT")]
		public static global::Com.Devexpress.Navigation.Navigationdrawer.Transition Split {
			get { return null; }
		}

	}
}
