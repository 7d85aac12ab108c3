// A type of the DevExpress Android grid binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid {
	[Register ("com/devexpress/dxgrid/providers/DataProvider", "", "DevExpress.XamarinAndroid.Grid.IDataProviderInvoker")]
	public interface IDataProvider : IJavaObject, IDisposable, IJavaPeerable {
	}
}
