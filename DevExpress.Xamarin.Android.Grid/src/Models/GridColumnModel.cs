// A type of the DevExpress Android grid binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace Com.Devexpress.Dxgrid.Models.Columns {
	/// <summary>
	/// The Register attribute maps this class to the Java GridColumnModel class without generating
	/// a Java wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/GridColumnModel", DoNotGenerateAcw=true)]
	public class GridColumnModel : global::Java.Lang.Object {
		/// <summary>
		/// The only constructor is the protected handle constructor, so C# code cannot create a
		/// GridColumnModel with new. Instances come from subclasses or from wrapping an existing
		/// handle.
		/// </summary>
		protected GridColumnModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual global::Com.Devexpress.Dxgrid.Models.Columns.ICustomAppearanceProvider CustomAppearanceProvider { get; set; }
		public virtual global::DevExpress.XamarinAndroid.Grid.IEditViewProvider EditViewProvider { get; set; }
		public virtual global::DevExpress.XamarinAndroid.Grid.Appearance.CellAppearance CellAppearance { get; set; }
		public virtual global::DevExpress.XamarinAndroid.Grid.LineBreakMode HeaderCaptionLineBreakMode { get; set; }
		public virtual global::DevExpress.XamarinAndroid.Grid.Appearance.ContentAlignment HorizontalContentAlignment { get; set; }
		public virtual global::DevExpress.XamarinAndroid.Grid.Appearance.ContentAlignment VerticalContentAlignment { get; set; }
		/// <summary>
		/// RowIndex, ColumnIndex, RowSpan and ColumnSpan accept any int with no range or
		/// consistency check; each defaults to 0.
		/// </summary>
		public virtual int RowIndex { get; set; }
		public virtual int ColumnIndex { get; set; }
		public virtual int RowSpan { get; set; }
		public virtual int ColumnSpan { get; set; }
		public virtual bool AllowAutoFilter { get; set; }

		/// <summary>
		/// Takes the base CellAppearanceBase type, not CellAppearance, and nothing here keeps it.
		/// No getter reads it back.
		/// </summary>
		public virtual void SetHeaderAppearance (global::DevExpress.XamarinAndroid.Grid.Appearance.CellAppearanceBase p0)
		{
		}

		/// <summary>
		/// Takes a boxed Java.Lang.Boolean, so callers must pass a Java Boolean object rather than
		/// a C# bool.
		/// </summary>
		public virtual void SetShowFilterIcon (global::Java.Lang.Boolean p0)
		{
		}
	}
}
