// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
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
}
