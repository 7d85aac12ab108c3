// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	/// <summary>
	/// This derives from EditBase directly rather than from TextEditBase, so it repeats the same
	/// seven overrides itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/DateEdit", DoNotGenerateAcw=true)]
	public class DateEdit : EditBase {
		public DateEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		/// <summary>
		/// The getter returns null and the setter discards its value, so a read after a write still
		/// yields null.
		/// </summary>
		public override DXCharacterCasing CharacterCasing { get => null; set {} }
		public override global::Java.Lang.ICharSequence DisplayTextFormatted => null;
		/// <summary>
		/// HasValue is protected and always false, so derived code cannot tell whether a date is
		/// set through it.
		/// </summary>
		protected override bool HasValue => false;
		public override global::Android.Widget.TextView InternalEditor => null;
		public override global::Com.Devexpress.Editors.Style.TextEditStyle Style => null;
		public override void SetClearIconClickedListener (OnClickHandledListener value) {}
		protected override void UpdateClearImageVisibility () {}

		public IDateFormatter Formatter { get; set; }
		public IDateEditPickerListener DatePickerListener { get; set; }
		/// <summary>
		/// This is typed with AndroidX.Fragment's FragmentManager, which makes this class depend on
		/// that library.
		/// </summary>
		public global::AndroidX.Fragment.App.FragmentManager FragmentManager { get; set; }
		public global::Android.Graphics.Drawables.Drawable DateIcon { get; set; }
		public int DateIconColor { get; set; }
		public int DisabledDateIconColor { get; set; }
		public bool DateIconVisible { get; set; }
		/// <summary>
		/// The date is given as three ints rather than a DateTime, and SetMinDate and SetMaxDate
		/// take the same shape; no range check is done on any of them.
		/// </summary>
		public void SetCurrentDate (int year, int month, int dayOfMonth) {}
		public void ClearCurrentDate () {}
		public void SetMinDate (int year, int month, int dayOfMonth) {}
		public void SetMaxDate (int year, int month, int dayOfMonth) {}
		public void SetDateIconClickedListener (OnClickHandledListener listener) {}
		/// <summary>
		/// ShowDateDialog and HideDateDialog are a pair, and DialogStateChange below is typed to
		/// report that state.
		/// </summary>
		public void ShowDateDialog () {}
		public void HideDateDialog () {}
		public event EventHandler<DateChangedEventArgs> DateChanged;
		public event EventHandler<MinDateChangedEventArgs> MinDateChanged;
		public event EventHandler<MaxDateChangedEventArgs> MaxDateChanged;
		/// <summary>
		/// DialogStateChangedEventArgs is shared with TimeEdit, and its IsDialogShown returns
		/// false.
		/// </summary>
		public event EventHandler<DialogStateChangedEventArgs> DialogStateChange;

		/// <summary>
		/// DateChangedEventArgs, MinDateChangedEventArgs and MaxDateChangedEventArgs have the same
		/// shape, and each getter returns 0.
		/// </summary>
		public class DateChangedEventArgs : EventArgs {
			public int Year => 0;
			public int Month => 0;
			public int DayOfMonth => 0;
		}

		public class MinDateChangedEventArgs : EventArgs {
			public int Year => 0;
			public int Month => 0;
			public int DayOfMonth => 0;
		}

		public class MaxDateChangedEventArgs : EventArgs {
			public int Year => 0;
			public int Month => 0;
			public int DayOfMonth => 0;
		}
	}
}
