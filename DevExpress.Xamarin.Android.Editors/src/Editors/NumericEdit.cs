// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	/// <summary>
	/// Like DateEdit and TimeEdit, this derives from EditBase directly and carries its own copy of
	/// the seven overrides.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/NumericEdit", DoNotGenerateAcw=true)]
	public class NumericEdit : EditBase {
		public NumericEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public override DXCharacterCasing CharacterCasing { get => null; set {} }
		public override global::Java.Lang.ICharSequence DisplayTextFormatted => null;
		protected override bool HasValue => false;
		public override global::Android.Widget.TextView InternalEditor => null;
		public override global::Com.Devexpress.Editors.Style.TextEditStyle Style => null;
		public override void SetClearIconClickedListener (OnClickHandledListener value) {}
		protected override void UpdateClearImageVisibility () {}

		/// <summary>
		/// Text and Format are strings, while the TextChanged event below carries an ICharSequence.
		/// </summary>
		public string Text { get; set; }
		public string Format { get; set; }
		public IDisplayTextFormatter DisplayTextFormatter { get; set; }
		/// <summary>
		/// This is read-only and returns '\0', the default char.
		/// </summary>
		public char DecimalSeparator => default;
		public int MaxDecimalDigitCount { get; set; }
		/// <summary>
		/// The enum name NumericEditIconPositon is spelled as declared, and its values include
		/// DownStartUpStart = -1.
		/// </summary>
		public NumericEditIconPositon UpDownIconPosition { get; set; }
		public global::Android.Graphics.Drawables.Drawable UpIcon { get; set; }
		public global::Android.Graphics.Drawables.Drawable DownIcon { get; set; }
		/// <summary>
		/// The up and down icon colours are ints and are given per icon, each with its own Disabled
		/// variant.
		/// </summary>
		public int UpIconColor { get; set; }
		public int DownIconColor { get; set; }
		public int DisabledUpIconColor { get; set; }
		public int DisabledDownIconColor { get; set; }
		public bool UpIconVisible { get; set; }
		public bool DownIconVisible { get; set; }
		/// <summary>
		/// UpImageEnabled and DownImageEnabled are separate from UpIconVisible and DownIconVisible,
		/// so an icon can be shown yet disabled.
		/// </summary>
		public bool UpImageEnabled { get; set; }
		public bool DownImageEnabled { get; set; }
		/// <summary>
		/// There is only a single-index overload here, because the two-argument SetSelection
		/// belongs to TextEditBase, which this class does not extend.
		/// </summary>
		public void SetSelection (int index) {}
		public void SetSelectAllOnFocus (bool selectAllOnFocus) {}
		public event EventHandler<TextChangedEventArgs> TextChanged;
		/// <summary>
		/// UpClicked, DownClicked and ClearClicked use plain EventHandler and carry no data.
		/// </summary>
		public event EventHandler UpClicked;
		public event EventHandler DownClicked;
		public event EventHandler ClearClicked;
	}
}
