/*
 * Formats an hour and minute picked in the native time editor into display text, keeping the date
 * and seconds of the bound TimeEdit.
 */
using System;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core.Utils;
using Java.Lang;

namespace DevExpress.XamarinForms.Editors.Android {
	public class TimeFormatter : Java.Lang.Object, ITimeFormatter {
		public string FormatString { get; set; }
		public TimeEdit Element { get; set; }
		/// <summary>
		/// A negative hour gives empty text. Without a FormatString, the pattern follows is24Hour:
		/// hour 14, minute 5 gives 14:05 under HH:mm, or 02:05 plus the afternoon designator under
		/// hh:mm tt. A null Time supplies the default DateTime date.
		/// </summary>
		public ICharSequence FormatFormatted(int hour, int minute, bool is24Hour)
		{
			if (hour < 0) {
				return new Java.Lang.String(string.Empty);
			}
			string format = string.IsNullOrEmpty(FormatString) ? (is24Hour ? "HH:mm" : "hh:mm tt") : FormatString;

			var time = Element.Time ?? new DateTime();
			var editedDateTime = new DateTime(time.Year, time.Month, time.Day, hour, minute, time.Second, time.Millisecond);
			var displayText = DevExpress.XamarinForms.Core.Utils.DisplayTextHelper.Instance.GetDisplayText(format, editedDateTime);
			return new Java.Lang.String(displayText);
		}
	}
}
