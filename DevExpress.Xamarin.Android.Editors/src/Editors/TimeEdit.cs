// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	/// <summary>
	/// This derives from EditBase directly, like DateEdit, and so carries its own copy of the seven
	/// overrides.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/TimeEdit", DoNotGenerateAcw=true)]
	public class TimeEdit : EditBase {
		public TimeEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public override DXCharacterCasing CharacterCasing { get => null; set {} }
		public override global::Java.Lang.ICharSequence DisplayTextFormatted => null;
		protected override bool HasValue => false;
		public override global::Android.Widget.TextView InternalEditor => null;
		public override global::Com.Devexpress.Editors.Style.TextEditStyle Style => null;
		public override void SetClearIconClickedListener (OnClickHandledListener value) {}
		protected override void UpdateClearImageVisibility () {}

		public ITimeFormatter Formatter { get; set; }
		/// <summary>
		/// TimeFormatMode is a separate setting from the ITimeFormatter above.
		/// </summary>
		public TimeFormatMode TimeFormatMode { get; set; }
		/// <summary>
		/// This is the AndroidX FragmentManager, the same type that DateEdit uses.
		/// </summary>
		public global::AndroidX.Fragment.App.FragmentManager FragmentManager { get; set; }
		public global::Android.Graphics.Drawables.Drawable TimeIcon { get; set; }
		public int TimeIconColor { get; set; }
		public int DisabledTimeIconColor { get; set; }
		public bool TimeIconVisible { get; set; }
		/// <summary>
		/// The time is given as hour and minute ints, with no seconds and no range check here.
		/// </summary>
		public void SetTime (int hour, int minute) {}
		public void ClearTime () {}
		public void SetTimeIconClickedListener (OnClickHandledListener listener) {}
		/// <summary>
		/// ShowTimeDialog and HideTimeDialog are a pair, matched by the DialogStateChange event
		/// below.
		/// </summary>
		public void ShowTimeDialog () {}
		public void HideTimeDialog () {}
		public event EventHandler<TimeChangedEventArgs> TimeChanged;
		/// <summary>
		/// This uses DialogStateChangedEventArgs, which it shares with DateEdit.
		/// </summary>
		public event EventHandler<DialogStateChangedEventArgs> DialogStateChange;

		/// <summary>
		/// Hour and Minute each return 0.
		/// </summary>
		public class TimeChangedEventArgs : EventArgs {
			public int Hour => 0;
			public int Minute => 0;
		}
	}
}
