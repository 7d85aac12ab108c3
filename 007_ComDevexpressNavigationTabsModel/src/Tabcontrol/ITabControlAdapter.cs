using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Tabcontrol {
	[Register ("com/devexpress/navigation/tabcontrol/TabControlAdapter", "", "Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker")]
	public interface ITabControlAdapter : IJavaObject, IDisposable, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/devexpress/navigation/tabcontrol/TabControlAdapter", DoNotGenerateAcw=true)]
	internal class ITabControlAdapterInvoker : global::Java.Lang.Object, ITabControlAdapter {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/navigation/tabcontrol/TabControlAdapter", typeof (ITabControlAdapterInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ITabControlAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
