using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/TextEdit", DoNotGenerateAcw=true)]
	public class TextEdit : TextEditBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/TextEdit", typeof (TextEdit));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected TextEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public TextEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public IDisplayTextFormatter DisplayTextFormatter { get; set; }
		public string Format { get; set; }
		public string Mask { get; set; }
		public char MaskPlaceholderChar { get; set; }
	}
}
