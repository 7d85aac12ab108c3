using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/DataFormView", DoNotGenerateAcw=true)]
	public class DataFormView : global::Android.Views.ViewGroup {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DataFormView", typeof (DataFormView));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected DataFormView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public DataFormView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}
		protected override void OnLayout (bool changed, int l, int t, int r, int b) {}

		public IOnDataFromChangedListener ChangedListener { get; set; }
		public void Initialize (global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider dataProvider, global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorFactory editorFactory) {}
	}
}
