using System;
using Android.Runtime;

namespace DevExpress.XamarinAndroid.Grid.Appearance {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/appearance/AppearanceBase", DoNotGenerateAcw=true)]
	public class AppearanceBase : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/appearance/AppearanceBase", typeof (AppearanceBase));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AppearanceBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
