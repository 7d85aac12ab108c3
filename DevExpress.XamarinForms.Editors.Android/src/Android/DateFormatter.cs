/*
 * Formats a date picked in the native editor for display, keeping the time of day of the bound
 * DateEdit.
 */
using System;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core.Utils;
using Java.Lang;
using Java.Util;

namespace DevExpress.XamarinForms.Editors.Android {
	public class DateFormatter : Java.Lang.Object, IDateFormatter {
		public DateEdit Element { get; set; }
		public string FormatString { get; set; }
		public System.Globalization.CultureInfo Culture { get; set; }
		/// <summary>
		/// A negative year gives empty text. The month arrives zero-based, so (year, 0, 15) builds
		/// day 15 of January. A null Date contributes midnight. Element must be set before any
		/// call.
		/// </summary>
		public ICharSequence FormatFormatted(int year, int monthZeroBased, int dayOfMonth)
		{
			if (year < 0) {
				return new Java.Lang.String(string.Empty);
			}

			var date = Element.Date ?? new DateTime();
			var editedDateTime = new DateTime(year, monthZeroBased + 1, dayOfMonth, date.Hour, date.Minute, date.Second, date.Millisecond);
			var displayText = DevExpress.XamarinForms.Core.Utils.DisplayTextHelper.Instance.GetDisplayText(FormatString, editedDateTime);
			return new Java.Lang.String(displayText);
		}
	}
}
