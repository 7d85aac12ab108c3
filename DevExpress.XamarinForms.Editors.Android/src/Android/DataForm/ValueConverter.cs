/*
 * Turns a value from the native side back into a .NET value for a column type. It tries, in order,
 * a wrapped object, a Guid, an enum member, and then Convert.ChangeType on the value's string
 * form.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm {
	using System;
	using Com.Devexpress.Editors.DataForm.Protocols;
	using Java.Lang;

	public class ValueConverter {
		public static object ConvertFromNative(Type columnType, Java.Lang.Object value) {
			var wrapper = value as CSObjectWrapper;
			if (wrapper != null)
				return wrapper.Item;
			Guid guid;
			if (columnType == typeof(Guid) && Guid.TryParse(value?.ToString(), out guid))
				return guid;
			object enumResult;
			if (columnType != null && columnType.IsEnum && System.Enum.TryParse(columnType, value?.ToString(), out enumResult))
				return enumResult;
			var strValue = value?.ToString();
			try {
				// If the conversion throws, for example "abc" for int, the string itself is
				// returned.
				return System.Convert.ChangeType(strValue, columnType);
			} catch {
				return strValue;
			}
		}
	}
}
