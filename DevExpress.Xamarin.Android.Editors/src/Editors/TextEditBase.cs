// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	/// <summary>
	/// This is the shared base of TextEdit, MultilineEdit, PasswordEdit and ItemsEditBase, and it
	/// sits on EditBase.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/TextEditBase", DoNotGenerateAcw=true)]
	public class TextEditBase : EditBase {
		/// <summary>
		/// This is the only constructor; each subclass reaches it by passing IntPtr.Zero with
		/// DoNotTransfer.
		/// </summary>
		protected TextEditBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// These seven overrides are the same set that DateEdit, NumericEdit and TimeEdit each
		/// declare for themselves.
		/// </summary>
		public override DXCharacterCasing CharacterCasing { get => null; set {} }
		public override global::Java.Lang.ICharSequence DisplayTextFormatted => null;
		protected override bool HasValue => false;
		public override global::Android.Widget.TextView InternalEditor => null;
		public override global::Com.Devexpress.Editors.Style.TextEditStyle Style => null;
		public override void SetClearIconClickedListener (OnClickHandledListener value) {}
		protected override void UpdateClearImageVisibility () {}

		public IOnTextChangedListener OnTextChangedListener { get; set; }
		public string Text { get; set; }
		/// <summary>
		/// The limit is a separate flag, so CharactersCount alone does not restrict the text.
		/// </summary>
		public int CharactersCount { get; set; }
		public bool LimitTextByCharactersCount { get; set; }
		/// <summary>
		/// SelectionStart and SelectionEnd are read-only and return 0; the selection is set through
		/// the SetSelection overloads.
		/// </summary>
		public int SelectionStart => 0;
		public int SelectionEnd => 0;
		/// <summary>
		/// One index places the caret, while start and stop select a range, as reported through
		/// SelectionChangedEventArgs.
		/// </summary>
		public void SetSelection (int index) {}
		public void SetSelection (int start, int stop) {}
		public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
	}
}
