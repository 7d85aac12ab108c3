// Written for DevExpress.XamarinForms.DataGrid.Android: the binding's interface of a per-row cell appearance provider (members are called from Java only; none bound here).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Dxgrid.Models.Columns {
	[Register ("com/devexpress/dxgrid/models/columns/CustomAppearanceProvider", "", "Com.Devexpress.Dxgrid.Models.Columns.ICustomAppearanceProviderInvoker")]
	public interface ICustomAppearanceProvider : IJavaObject, IDisposable, IJavaPeerable {
	}
}
