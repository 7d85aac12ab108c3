/*
 * Extension methods that turn Xamarin.Forms and data form settings into their native counterparts.
 * Sizes in device-independent units become pixels through the display metrics, validation results
 * are copied into native error objects, and alignment, label position and editor type enums are
 * mapped value by value.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm {
	using System;
	using global::Android.Content;
	using global::Android.Util;
	using global::Android.Views;
	using Com.Devexpress.Editors.DataForm.Protocols;

	static class MetadataConverter {
		public static float ToNativeDimensionValue(this double dipValue, DisplayMetrics displayMetrics) {
			// Converts dips to pixels by the screen density; for example, 16 dip at density 2.0
			// gives 32.
			return TypedValue.ApplyDimension(global::Android.Util.ComplexUnitType.Dip, (float)dipValue, displayMetrics);
		}
		public static Com.Devexpress.Editors.DataForm.Protocols.DXSize ToNative(this global::Xamarin.Forms.GridLength size, double minValue, double maxValue, DisplayMetrics displayMetrics) {
			// Star lengths keep their raw weight, so 2* stays 2, while all other lengths are
			// converted to pixels.
			float nativeValue = size.IsStar ? (float)size.Value : ToNativeDimensionValue(size.Value, displayMetrics);
			// Minimum and maximum are converted to pixels and truncated to int; for example, 10.5
			// dip at density 1.5 gives 15.75 and then 15.
			return new Com.Devexpress.Editors.DataForm.Protocols.DXSize(
				nativeValue,
				(int)ToNativeDimensionValue(minValue, displayMetrics),
				(int)ToNativeDimensionValue(maxValue, displayMetrics),
				size.IsStar,
				size.IsAuto);
		}
		/// <summary>
		/// Same conversion as the GridLength overload, but for data form item lengths.
		/// </summary>
		public static Com.Devexpress.Editors.DataForm.Protocols.DXSize ToNative(this DevExpress.XamarinForms.DataForm.DataFormItemLength size, double minValue, double maxValue, DisplayMetrics displayMetrics) {
			float nativeValue = size.IsStar ? (float)size.Value : ToNativeDimensionValue(size.Value, displayMetrics);
			return new Com.Devexpress.Editors.DataForm.Protocols.DXSize(
				nativeValue,
				(int)ToNativeDimensionValue(minValue, displayMetrics),
				(int)ToNativeDimensionValue(maxValue, displayMetrics),
				size.IsStar,
				false);
		}
		public static Com.Devexpress.Editors.DataForm.Protocols.DataFormValueValidationError ToNative(this DevExpress.XamarinForms.DataForm.Validation.ErrorInfo error) {
			var result = new Com.Devexpress.Editors.DataForm.Protocols.DataFormValueValidationError();
			// A null error yields a fresh native object with its default values.
			if (error == null) return result;
			result.HasError = error.HasError;
			// An empty message leaves the native ErrorText untouched.
			if (!string.IsNullOrEmpty(error.ErrorMessage))
				result.ErrorText = error.ErrorMessage;
			return result;
		}
		public static Com.Devexpress.Editors.DataForm.Protocols.DataFormValuesValidationErrors ToNative(this DevExpress.XamarinForms.DataForm.Validation.FormErrorInfo error) {
			var result = new Com.Devexpress.Editors.DataForm.Protocols.DataFormValuesValidationErrors();
			if (error == null) return result;
			result.HasErrors = error.HasErrors;
			// Errors are copied only when there is at least one.
			if (error.Errors.Count > 0)
				result.Errors = error.Errors;
			return result;
		}
		/// <summary>
		/// Maps each Forms alignment to the native member of the same name.
		/// </summary>
		public static Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment ToNative(this global::Xamarin.Forms.LayoutAlignment alignment) {
			Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment result;
			switch(alignment) {
				case global::Xamarin.Forms.LayoutAlignment.Start:
					result = LayoutAlignment.Start;
					break;
				case global::Xamarin.Forms.LayoutAlignment.Center:
					result = LayoutAlignment.Center;
					break;
				case global::Xamarin.Forms.LayoutAlignment.Fill:
					result = LayoutAlignment.Fill;
					break;
				case global::Xamarin.Forms.LayoutAlignment.End:
					result = LayoutAlignment.End;
					break;
				// Any value outside the four named alignments throws NotImplementedException
				// carrying the value's name.
				default:
					throw new NotImplementedException(alignment.ToString());
			}
			return result;
		}
		public static Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition ToNative(this DevExpress.XamarinForms.DataForm.DataFormLabelPosition labelPosition) {
			Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition result;
			switch(labelPosition) {
				case DevExpress.XamarinForms.DataForm.DataFormLabelPosition.Left:
					result = EditorLabelPosition.Left;
					break;
				case DevExpress.XamarinForms.DataForm.DataFormLabelPosition.Right:
					result = EditorLabelPosition.Right;
					break;
				case DevExpress.XamarinForms.DataForm.DataFormLabelPosition.Top:
					result = EditorLabelPosition.Top;
					break;
				// Only Left, Right and Top are mapped; any other position throws.
				default:
					throw new NotImplementedException(labelPosition.ToString());
			}
			return result;
		}
		public static Com.Devexpress.Editors.DataForm.Protocols.EditorType ToNative(this DevExpress.XamarinForms.DataForm.EditorType editorType) {
			Com.Devexpress.Editors.DataForm.Protocols.EditorType result;
			switch(editorType) {
				case DevExpress.XamarinForms.DataForm.EditorType.Switch:
					result = EditorType.Switch;
					break;
				case DevExpress.XamarinForms.DataForm.EditorType.Checkbox:
					result = EditorType.Checkbox;
					break;
				case DevExpress.XamarinForms.DataForm.EditorType.Text:
					result = EditorType.Text;
					break;
				case DevExpress.XamarinForms.DataForm.EditorType.Time:
					result = EditorType.Time;
					break;
				case DevExpress.XamarinForms.DataForm.EditorType.Date:
					result = EditorType.Date;
					break;
				case DevExpress.XamarinForms.DataForm.EditorType.Picker:
					result = EditorType.Picker;
					break;
				case DevExpress.XamarinForms.DataForm.EditorType.AutoComplete:
					result = EditorType.AutoComplete;
					break;
				// The Forms name MultiLineText maps to the native MultilineText.
				case DevExpress.XamarinForms.DataForm.EditorType.MultiLineText:
					result = EditorType.MultilineText;
					break;
				case DevExpress.XamarinForms.DataForm.EditorType.Password:
					result = EditorType.Password;
					break;
				case DevExpress.XamarinForms.DataForm.EditorType.Currency:
					result = EditorType.Currency;
					break;
				case DevExpress.XamarinForms.DataForm.EditorType.Custom:
					result = EditorType.Custom;
					break;
				case DevExpress.XamarinForms.DataForm.EditorType.Numeric:
					result = EditorType.Numeric;
					break;
				case DevExpress.XamarinForms.DataForm.EditorType.DateTime:
					result = EditorType.DateTime;
					break;
				case DevExpress.XamarinForms.DataForm.EditorType.Percent:
					result = EditorType.Percent;
					break;
				case DevExpress.XamarinForms.DataForm.EditorType.Mask:
					result = EditorType.Mask;
					break;
				// Unlike the other mappings, an unknown editor type does not throw but falls back
				// to a text editor.
				default:
					result = EditorType.Text;
					break;
			}
			return result;
		}
	}
}
