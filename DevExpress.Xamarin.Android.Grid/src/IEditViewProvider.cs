// Written for DevExpress.XamarinForms.DataGrid.Android: the binding's interface of an in-place cell editor provider (members are called from Java only; none bound here).
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid {
	[Register ("com/devexpress/dxgrid/providers/EditViewProvider", "", "DevExpress.XamarinAndroid.Grid.IEditViewProviderInvoker")]
	public interface IEditViewProvider : IJavaObject, IDisposable, IJavaPeerable {
	}
}
