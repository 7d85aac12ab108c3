// Written for DevExpress.XamarinForms.DataGrid.Android: the binding's cell appearance base, with the members DevExpress.XamarinForms.DataGrid.Android sets (bodies empty; no Java here).
using System;
using Android.Runtime;

namespace DevExpress.XamarinAndroid.Grid.Appearance {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/appearance/CellAppearanceBase", DoNotGenerateAcw=true)]
	public class CellAppearanceBase : global::DevExpress.XamarinAndroid.Grid.Appearance.AppearanceBase {
		protected CellAppearanceBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public CellAppearanceBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public virtual void SetFixedColumnSeparatorWidth (int p0)
		{
		}

		public virtual void SetVerticalLineThickness (int p0)
		{
		}
	}
}
