// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	/// <summary>
	/// This is a ViewGroup mapped to the Java SimpleButton class, with no generated Java wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/SimpleButton", DoNotGenerateAcw=true)]
	public class SimpleButton : global::Android.Views.ViewGroup {
		/// <summary>
		/// The context is ignored and the base receives a zero handle with DoNotTransfer.
		/// </summary>
		public SimpleButton (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public string Text { get; set; }
		public global::Android.Graphics.Typeface Typeface { get; set; }
		/// <summary>
		/// TextSize is read-only and returns 0, so the size can be changed only through SetTextSize
		/// with its unit.
		/// </summary>
		public float TextSize => 0;
		public global::Android.Graphics.Drawables.Drawable Icon { get; set; }
		public SimpleButtonIconPosition IconPosition { get; set; }
		/// <summary>
		/// One enum type serves both axes, whereas Chip uses ints for the same two properties.
		/// </summary>
		public SimpleButtonContentAlignment HorizontalContentAlignment { get; set; }
		public SimpleButtonContentAlignment VerticalContentAlignment { get; set; }
		public CornerMode CornerMode { get; set; }
		public global::Android.Views.View ContentView { get; set; }
		/// <summary>
		/// These colours are ints, and only the pressed and disabled background colours are
		/// declared here.
		/// </summary>
		public int TextColor { get; set; }
		public int PressedTextColor { get; set; }
		public int DisabledTextColor { get; set; }
		public int IconColor { get; set; }
		public int PressedIconColor { get; set; }
		public int DisabledIconColor { get; set; }
		public int BorderColor { get; set; }
		public int PressedBorderColor { get; set; }
		public int DisabledBorderColor { get; set; }
		public int PressedBackgroundColor { get; set; }
		public int DisabledBackgroundColor { get; set; }
		public bool ShowShadow { get; set; }
		public bool UseRippleEffect { get; set; }
		/// <summary>
		/// Each of these setters takes a ComplexUnitType, so SetTextSize(ComplexUnitType.Sp, 14)
		/// and SetTextSize(ComplexUnitType.Px, 14) give different sizes.
		/// </summary>
		public void SetTextSize ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float size) {}
		public void SetBorderThickness ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float thickness) {}
		/// <summary>
		/// These are four separate corner setters, while Chip sets all four radii in one
		/// SetCornerRadii call.
		/// </summary>
		public void SetTopLeftCornerRadius ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float radius) {}
		public void SetTopRightCornerRadius ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float radius) {}
		public void SetBottomLeftCornerRadius ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float radius) {}
		public void SetBottomRightCornerRadius ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float radius) {}
		public void SetIconIndent ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float indent) {}
		/// <summary>
		/// The parameter list differs from View.SetPadding(int, int, int, int), so both overloads
		/// stay callable; the order here is unit, left, top, right, bottom.
		/// </summary>
		public void SetPadding ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float left, float top, float right, float bottom) {}
		/// <summary>
		/// BeginInit and EndInit form a pair but keep no count, so nesting or skipping EndInit has
		/// no effect here.
		/// </summary>
		public void BeginInit () {}
		public void EndInit () {}
	}
}
