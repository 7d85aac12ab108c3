using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Tabcontrol {
	[Register ("com/devexpress/navigation/tabcontrol/TabControlAdapter", "", "Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker")]
	public interface ITabControlAdapter : IJavaObject, IDisposable, IJavaPeerable {
	}
}
