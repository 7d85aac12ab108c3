// Written for DevExpress.XamarinForms.DataGrid.Android: the binding's cell appearance, with the members DevExpress.XamarinForms.DataGrid.Android sets (no Java here).
using System;
using Android.Runtime;

namespace DevExpress.XamarinAndroid.Grid.Appearance {
	/// <summary>
	/// The Register attribute ties this class to the Java class named in JNI slash form, and
	/// DoNotGenerateAcw=true stops the Android build from generating a Java callable wrapper for
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/appearance/CellAppearance", DoNotGenerateAcw=true)]
	public class CellAppearance : global::DevExpress.XamarinAndroid.Grid.Appearance.CellAppearanceBase {
		/// <summary>
		/// Passing IntPtr.Zero with DoNotTransfer to the base means no Java object is created or
		/// wrapped. Unlike its two base classes, this class has no (IntPtr, JniHandleOwnership)
		/// constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public CellAppearance () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public virtual int SelectionColor { get; set; }
		public virtual int SelectionTextColor { get; set; }
		public virtual int CheckBoxColor { get; set; }
		public virtual int CheckedCheckBoxColor { get; set; }
		/// <summary>
		/// The auto-property keeps the Rect reference it is given, so a Rect passed here is shared
		/// with the caller rather than held as a separate value.
		/// </summary>
		public virtual global::Android.Graphics.Rect SwitchPadding { get; set; }
		public virtual global::Android.Graphics.Rect ImagePadding { get; set; }
		public virtual bool AffixIsStrikethrough { get; set; }
		public virtual bool AffixIsUnderlined { get; set; }
		public virtual global::Android.Graphics.Typeface AffixTypeface { get; set; }
		public virtual int AffixColor { get; set; }
		public virtual int AffixIndent { get; set; }
		public virtual float AffixTextSize { get; set; }
		/// <summary>
		/// PrefixText, SuffixText and Mask default to null and accept any string; nothing here
		/// checks Mask against MaskPlaceholderChar.
		/// </summary>
		public virtual string PrefixText { get; set; }
		public virtual string SuffixText { get; set; }
		public virtual string Mask { get; set; }
		public virtual char MaskPlaceholderChar { get; set; }
	}
}
