/*
 * Default display-text formatter for the native editors. It applies the format string to the raw
 * text through DisplayTextHelper, returns empty text for null input, and subclasses can override
 * it, as the numeric provider does.
 */
using System;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core.Utils;
using Java.Lang;

namespace DevExpress.XamarinForms.Editors.Android {
	public class DisplayTextProvider : Java.Lang.Object, IDisplayTextFormatter {
		public virtual ICharSequence FormatFormatted(ICharSequence format, ICharSequence text)
		{
			string displayText = string.Empty;
			if (text != null) {
				var str = text.ToString();
				displayText = DisplayTextHelper.Instance.GetDisplayText(format.ToString(), str);
			}
			return new Java.Lang.String(displayText);
		}
	}
}
