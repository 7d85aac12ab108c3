// A type of the DevExpress Android navigation binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Tabcontrol {
	[Register ("com/devexpress/navigation/tabcontrol/TabControlAdapter", "", "Com.Devexpress.Navigation.Tabcontrol.ITabControlAdapterInvoker")]
	public interface ITabControlAdapter : IJavaObject, IDisposable, IJavaPeerable {
	}
}
