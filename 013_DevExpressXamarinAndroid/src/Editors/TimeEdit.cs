using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/TimeEdit", DoNotGenerateAcw=true)]
	public class TimeEdit : EditBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/TimeEdit", typeof (TimeEdit));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected TimeEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public TimeEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public override DXCharacterCasing CharacterCasing { get => null; set {} }
		public override global::Java.Lang.ICharSequence DisplayTextFormatted => null;
		protected override bool HasValue => false;
		public override global::Android.Widget.TextView InternalEditor => null;
		public override global::Com.Devexpress.Editors.Style.TextEditStyle Style => null;
		public override void SetClearIconClickedListener (OnClickHandledListener value) {}
		protected override void UpdateClearImageVisibility () {}
	}
}
