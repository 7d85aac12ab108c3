// Written for 011: the binding's interface of an in-place cell editor provider (members are called from Java only; none bound here).
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid {
	[Register ("com/devexpress/dxgrid/providers/EditViewProvider", "", "DevExpress.XamarinAndroid.Grid.IEditViewProviderInvoker")]
	public interface IEditViewProvider : IJavaObject, IDisposable, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/EditViewProvider", DoNotGenerateAcw=true)]
	internal class IEditViewProviderInvoker : global::Java.Lang.Object, IEditViewProvider {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/providers/EditViewProvider", typeof (IEditViewProviderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IEditViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
