using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/ComboBoxEdit", DoNotGenerateAcw=true)]
	public class ComboBoxEdit : ItemsEditBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ComboBoxEdit", typeof (ComboBoxEdit));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected ComboBoxEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public ComboBoxEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		[Register ("com/devexpress/editors/ComboBoxEdit$Formatter", "", "DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IFormatterInvoker")]
		public interface IFormatter : IJavaObject, IDisposable, IJavaPeerable {
		}
	}
}
