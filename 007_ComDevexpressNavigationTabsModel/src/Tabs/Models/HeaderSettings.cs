using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation.Tabs.Models {
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/HeaderSettings", DoNotGenerateAcw=true)]
	public class HeaderSettings : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/HeaderSettings", typeof (HeaderSettings));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HeaderSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize ItemHeaderHeight {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Tabs.Models.TabSize ItemHeaderWidth {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Common.HeaderElements ItemHeaderVisibleElements {
			get { return null; }
			set { }
		}

		public virtual unsafe global::Com.Devexpress.Navigation.Common.Position ItemHeaderIconPosition {
			get { return null; }
			set { }
		}
	}
}
