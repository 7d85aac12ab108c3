// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	/// <summary>
	/// This is a ViewGroup mapped to the Java Chip class, with no generated Java wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/Chip", DoNotGenerateAcw=true)]
	public class Chip : global::Android.Views.ViewGroup {
		/// <summary>
		/// As with the other editors, the context is ignored and the base receives a zero handle
		/// with DoNotTransfer.
		/// </summary>
		public Chip (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public IChipAction ChipAction { get; set; }
		public string Text { get; set; }
		public global::Android.Graphics.Typeface Typeface { get; set; }
		public float TextSize { get; set; }
		/// <summary>
		/// ContentView is an arbitrary View, beside the Text and Typeface properties.
		/// </summary>
		public global::Android.Views.View ContentView { get; set; }
		public bool Checked { get; set; }
		public global::Android.Graphics.Drawables.Drawable ChipIcon { get; set; }
		public global::Android.Graphics.Drawables.Drawable CheckedIcon { get; set; }
		public global::Android.Graphics.Drawables.Drawable CloseIcon { get; set; }
		/// <summary>
		/// These visibility flags are separate from the icon drawables, so setting an icon does not
		/// change whether it is shown.
		/// </summary>
		public bool ChipIconVisible { get; set; }
		public bool CheckedIconVisible { get; set; }
		public bool CloseIconVisible { get; set; }
		public bool RoundedIcon { get; set; }
		public bool UseRippleEffect { get; set; }
		public float IconIndent { get; set; }
		public float CloseIconIndent { get; set; }
		public float BorderThickness { get; set; }
		/// <summary>
		/// The two alignments are plain ints here, while SimpleButton uses
		/// SimpleButtonContentAlignment for the same idea.
		/// </summary>
		public int HorizontalContentAlignment { get; set; }
		public int VerticalContentAlignment { get; set; }
		/// <summary>
		/// All colours from here on are ints, grouped by part (text, background, border, icon,
		/// check icon, close icon) and by the states Enabled, Pressed, Disabled, Selected and
		/// SelectedDisabled.
		/// </summary>
		public int EnabledTextColor { get; set; }
		public int PressedTextColor { get; set; }
		public int DisabledTextColor { get; set; }
		public int SelectedTextColor { get; set; }
		public int SelectedDisabledTextColor { get; set; }
		public int EnabledBackgroundColor { get; set; }
		public int PressedBackgroundColor { get; set; }
		public int DisabledBackgroundColor { get; set; }
		public int SelectedBackgroundColor { get; set; }
		public int SelectedDisabledBackgroundColor { get; set; }
		public int EnabledBorderColor { get; set; }
		public int PressedBorderColor { get; set; }
		public int DisabledBorderColor { get; set; }
		public int SelectedBorderColor { get; set; }
		public int SelectedDisabledBorderColor { get; set; }
		public int EnabledIconColor { get; set; }
		public int PressedIconColor { get; set; }
		public int DisabledIconColor { get; set; }
		public int SelectedIconColor { get; set; }
		public int SelectedDisabledIconColor { get; set; }
		/// <summary>
		/// The check icon has only Enabled, Pressed and Disabled colours, and no Selected variants.
		/// </summary>
		public int EnabledCheckIconColor { get; set; }
		public int PressedCheckIconColor { get; set; }
		public int DisabledCheckIconColor { get; set; }
		public int EnabledCloseIconColor { get; set; }
		public int PressedCloseIconColor { get; set; }
		public int DisabledCloseIconColor { get; set; }
		public int SelectedCloseIconColor { get; set; }
		public int SelectedDisabledCloseIconColor { get; set; }
		/// <summary>
		/// The order is top-left, top-right, bottom-left, bottom-right, which is not clockwise, so
		/// SetCornerRadii(8, 8, 0, 0) rounds only the top corners.
		/// </summary>
		public void SetCornerRadii (float topLeft, float topRight, float bottomLeft, float bottomRight) {}
		/// <summary>
		/// Width and height are ints, unlike the float indents and border thickness above.
		/// </summary>
		public void UpdateIconSize (int width, int height) {}
	}
}
