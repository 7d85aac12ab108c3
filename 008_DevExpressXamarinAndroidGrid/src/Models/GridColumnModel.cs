using System;
using Android.Runtime;

namespace Com.Devexpress.Dxgrid.Models.Columns {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/GridColumnModel", DoNotGenerateAcw=true)]
	public class GridColumnModel : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/GridColumnModel", typeof (GridColumnModel));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GridColumnModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
