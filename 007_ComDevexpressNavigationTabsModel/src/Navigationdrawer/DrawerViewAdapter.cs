using System;
using Android.Runtime;

namespace Com.Devexpress.Navigation.Navigationdrawer {
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/DrawerViewAdapter", DoNotGenerateAcw=true)]
	public class DrawerViewAdapter : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/DrawerViewAdapter", typeof (DrawerViewAdapter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DrawerViewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe DrawerViewAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public virtual unsafe void SetMainContent (global::Android.Views.View p0)
		{
		}

		public virtual unsafe void SetMainContentPage (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
		}

		public virtual unsafe void SetDrawerContent (global::Android.Views.View p0)
		{
		}

		public virtual unsafe void SetDrawerHeaderContent (global::Android.Views.View p0)
		{
		}

		public virtual unsafe void SetDrawerFooterContent (global::Android.Views.View p0)
		{
		}
	}
}
