// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	/// <summary>
	/// This is a ViewGroup subclass that is mapped by Register to the Java class, and it has no
	/// generated Java wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/CheckEdit", DoNotGenerateAcw=true)]
	public class CheckEdit : global::Android.Views.ViewGroup {
		/// <summary>
		/// The context is ignored, and the base receives IntPtr.Zero with DoNotTransfer, so the
		/// managed object holds no Java handle and takes ownership of none.
		/// </summary>
		public CheckEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		/// <summary>
		/// This receives OnValueChanged through the nested IListener interface declared below.
		/// </summary>
		public IListener Listener { get; set; }
		public string Label { get; set; }
		public CheckBoxPosition CheckboxPosition { get; set; }
		public global::Android.Views.GravityFlags CheckboxGravity { get; set; }
		public global::Android.Views.GravityFlags LabelGravity { get; set; }
		public global::Android.Graphics.Drawables.Drawable CheckboxDrawable { get; set; }
		/// <summary>
		/// These four colours are Android.Graphics.Color structs, unlike the int colours of Chip
		/// and SimpleButton, and they pair the plain and Checked states with their Disabled
		/// variants.
		/// </summary>
		public global::Android.Graphics.Color CheckBoxColor { get; set; }
		public global::Android.Graphics.Color CheckedCheckBoxColor { get; set; }
		public global::Android.Graphics.Color DisabledCheckBoxColor { get; set; }
		public global::Android.Graphics.Color DisabledCheckedCheckBoxColor { get; set; }
		public global::Android.Graphics.Color LabelTextColor { get; set; }
		public global::Android.Graphics.Color DisabledLabelTextColor { get; set; }
		public global::Android.Graphics.Typeface LabelTypeface { get; set; }
		/// <summary>
		/// This property takes no unit, while SetLabelTextSize below takes the size with an
		/// explicit ComplexUnitType.
		/// </summary>
		public float LabelTextSize { get; set; }
		public global::Android.Graphics.PaintFlags LabelPaintFlags { get; set; }
		public bool IntermediateValueUserInputted { get; set; }
		/// <summary>
		/// The raiseEvent flag lets a caller set the value with or without asking for the change
		/// event.
		/// </summary>
		public void SetValue ([GeneratedEnum] CheckEditValue value, bool raiseEvent) {}
		public void SetLabelTextSize ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float size) {}
		public void SetCheckboxIndent ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float indent) {}
		/// <summary>
		/// BeginInit and EndInit form a pair, but they keep no counter here, so unbalanced calls
		/// change nothing.
		/// </summary>
		public void BeginInit () {}
		public void EndInit () {}
		/// <summary>
		/// Each of these three static getters returns null for any context, including a null one.
		/// </summary>
		public static global::Android.Graphics.Drawables.Drawable GetDefaultCheckedCheckboxDrawable (global::Android.Content.Context context) => null;
		public static global::Android.Graphics.Drawables.Drawable GetDefaultUncheckedCheckboxDrawable (global::Android.Content.Context context) => null;
		public static global::Android.Graphics.Drawables.Drawable GetDefaultIndeterminateCheckboxDrawable (global::Android.Content.Context context) => null;

		/// <summary>
		/// The '/' in the invoker name is the notation for a nested type, so this string must
		/// change if IListener moves out of CheckEdit.
		/// </summary>
		[Register ("com/devexpress/editors/CheckEdit$Listener", "", "DevExpress.Xamarin.Android.Editors.CheckEdit/IListenerInvoker")]
		public interface IListener : IJavaObject, IDisposable, IJavaPeerable {
			void OnValueChanged (CheckEdit edit, [GeneratedEnum] CheckEditValue newValue);
		}
	}
}
