using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/MultilineEdit", DoNotGenerateAcw=true)]
	public class MultilineEdit : TextEditBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/MultilineEdit", typeof (MultilineEdit));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected MultilineEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public MultilineEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public int MinLineCount { get; set; }
		public int MaxLineCount { get; set; }
	}
}
