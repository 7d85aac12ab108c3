using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/ChipGroup", DoNotGenerateAcw=true)]
	public class ChipGroup : global::Android.Views.ViewGroup {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ChipGroup", typeof (ChipGroup));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected ChipGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public ChipGroup (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}
		protected override void OnLayout (bool changed, int l, int t, int r, int b) {}

		public IChipGroupAction ChipGroupAction { get; set; }
		public IChipItemViewProvider Provider { get; set; }
		public int HorizontalItemSpacing { get; set; }
		public int VerticalItemSpacing { get; set; }
		public bool Multiline { get; set; }
		public bool ScrollBarVisible { get; set; }
		public void UpdateItems () {}
	}
}
