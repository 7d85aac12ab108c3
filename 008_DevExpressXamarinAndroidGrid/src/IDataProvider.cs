using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid {
	[Register ("com/devexpress/dxgrid/providers/DataProvider", "", "DevExpress.XamarinAndroid.Grid.IDataProviderInvoker")]
	public interface IDataProvider : IJavaObject, IDisposable, IJavaPeerable {
	}
}
