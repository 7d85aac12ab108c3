using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/PasswordEdit", DoNotGenerateAcw=true)]
	public class PasswordEdit : TextEditBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/PasswordEdit", typeof (PasswordEdit));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected PasswordEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public PasswordEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public int PasswordIconColor { get; set; }
		public int DisabledPasswordIconColor { get; set; }
		public IconVisibility PasswordIconVisibility { get; set; }
		public global::Android.Graphics.Drawables.Drawable PasswordVisibilityIcon { get; set; }
	}
}
