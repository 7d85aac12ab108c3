// Written for 011: the binding's interface of a per-row cell appearance provider (members are called from Java only; none bound here).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Dxgrid.Models.Columns {
	[Register ("com/devexpress/dxgrid/models/columns/CustomAppearanceProvider", "", "Com.Devexpress.Dxgrid.Models.Columns.ICustomAppearanceProviderInvoker")]
	public interface ICustomAppearanceProvider : IJavaObject, IDisposable, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/CustomAppearanceProvider", DoNotGenerateAcw=true)]
	internal class ICustomAppearanceProviderInvoker : global::Java.Lang.Object, ICustomAppearanceProvider {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/models/columns/CustomAppearanceProvider", typeof (ICustomAppearanceProviderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ICustomAppearanceProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
