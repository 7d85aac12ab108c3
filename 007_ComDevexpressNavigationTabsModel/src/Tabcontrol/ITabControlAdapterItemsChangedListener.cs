using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Tabcontrol {
	[Register ("com/devexpress/navigation/tabcontrol/TabControlAdapter$ItemsChangedListener", "", "Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterItemsChangedListenerInvoker")]
	public interface ITabControlAdapterItemsChangedListener : IJavaObject, IDisposable, IJavaPeerable {
		void OnAddItem (int p0);
		void OnRemoveItem (int p0);
		void OnSetItem (int p0);
		void OnClearItems ();
		void OnContentChanged (int p0);
		void OnHeaderContentChanged (int p0);
		void OnContentTemplateChanged ();
		void OnHeaderTemplateChanged ();
	}

	[global::Android.Runtime.Register ("com/devexpress/navigation/tabcontrol/TabControlAdapter$ItemsChangedListener", DoNotGenerateAcw=true)]
	internal class ITabControlAdapterItemsChangedListenerInvoker : global::Java.Lang.Object, ITabControlAdapterItemsChangedListener {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/navigation/tabcontrol/TabControlAdapter$ItemsChangedListener", typeof (ITabControlAdapterItemsChangedListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ITabControlAdapterItemsChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe void OnAddItem (int p0)
		{
		}

		public unsafe void OnRemoveItem (int p0)
		{
		}

		public unsafe void OnSetItem (int p0)
		{
		}

		public unsafe void OnClearItems ()
		{
		}

		public unsafe void OnContentChanged (int p0)
		{
		}

		public unsafe void OnHeaderContentChanged (int p0)
		{
		}

		public unsafe void OnContentTemplateChanged ()
		{
		}

		public unsafe void OnHeaderTemplateChanged ()
		{
		}
	}
}
