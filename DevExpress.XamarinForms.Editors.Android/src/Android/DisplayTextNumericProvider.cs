/*
 * Formats numeric editor text for display. It parses the text back into a value with
 * NumericEditManager, then formats that value with the given format string.
 */
using System;
using DevExpress.Xamarin.Android.Editors;
using Java.Lang;
using DevExpress.XamarinForms.Editors.Internal;

namespace DevExpress.XamarinForms.Editors.Android {
	public class DisplayTextNumericProvider : DisplayTextProvider {
		NumericEditManager manager;
		internal DisplayTextNumericProvider(NumericEditManager manager) {
			this.manager = manager;
		}
		/// <summary>
		/// Null text gives empty text. A null manager passes a null value on to the formatter, and
		/// format must not be null.
		/// </summary>
		public override ICharSequence FormatFormatted(ICharSequence format, ICharSequence text) {
			string displayText = string.Empty;
			if (text != null) {
				displayText = NumericEditFormatter.GetDisplayText(manager?.ParseValue(text.ToString()), -1, format.ToString());
			}
			return new Java.Lang.String(displayText);
		}
	}
}
