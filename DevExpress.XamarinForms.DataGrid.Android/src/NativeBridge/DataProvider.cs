/*
 * Adapts the Forms-side grid data to the native Android grid. DataProvider forwards row, cell,
 * group and summary queries to the wrapped IGridDataProvider. ValueConverter turns .NET values
 * into Java objects on the way out, and turns native values back into the column's type on the way
 * in. PickerDataProvider feeds a picker column's values to the native picker. A negative row index
 * there means the auto-filter row, whose list starts with an extra blank item that stands for "no
 * filter".
 */
using System;
using System.IO;
using System.Linq;
using Android.Graphics.Drawables;
using Android.Util;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.DataGrid;
using DevExpress.XamarinForms.DataGrid.Internal;
using Java.Lang;
using Java.Util;

namespace DevExpress.XamarinForms.DataGrid.Android.NativeBridge
{
	public class DataProvider : Java.Lang.Object, IDataProvider
	{
		readonly IGridDataProvider dataProvider;

		public DataProvider(IGridDataProvider dataProvider)
		{
			this.dataProvider = dataProvider;
		}

		public int RowCount
		{
			get
			{
				return dataProvider.VisibleRowCount;
			}
		}

		public Java.Lang.Object GetValue(string fieldName, int rowIndex)
		{
			var value = dataProvider.GetCellValue(fieldName, rowIndex);
			return ValueConverter.ConvertToNative(value);
		}

		public string GetDisplayText(string fieldName, int visibleIndex)
		{
			return dataProvider.GetCellDisplayText(fieldName, visibleIndex);
		}

		public string GetDisplayText(Java.Lang.Object value, string fieldName, int rowIndex)
		{
			// The native value is first converted to the field's column type, so the provider
			// formats a typed value rather than the Java object.
			return dataProvider.GetDisplayText(ValueConverter.ConvertFromNative(value, dataProvider.GetColumnType(fieldName)), fieldName, rowIndex);
		}

		public DevExpress.XamarinAndroid.Grid.GroupInfo GetGroupInfo(int rowIndex)
		{
			var groupRow = dataProvider.GetGroupRowData(rowIndex, null);
			// When the provider returns no group data for this row, null is passed to the native
			// side instead of a GroupInfo.
			if (groupRow == null)
				return null;
			return new DevExpress.XamarinAndroid.Grid.GroupInfo(groupRow?.GroupText, groupRow.Summary, groupRow.IsCollapsed);
		}

		public string GetTotalSummary(int columnVisibleIndex)
		{
			var result = dataProvider.GetTotalSummary(columnVisibleIndex);
			// Null or empty summary lists give null; several entries are joined with newlines,
			// e.g. ["Sum=5","Count=2"] becomes "Sum=5\nCount=2".
			if (result == null || result.Length == 0)
				return null;

			string text = result[0];
			for (int i = 1; i < result.Length; i++) {
				text += string.Format("\n{0}", result[i]);
			}

			return text;
		}

		public bool IsGroupRow(int rowIndex)
		{
			return dataProvider.IsGroupRow(rowIndex);
		}

		public string SetCellValue(string fieldName, int rowIndex, Java.Lang.Object value)
		{
			return dataProvider.SetCellValue(fieldName, rowIndex, ValueConverter.ConvertFromNative(value, dataProvider.GetColumnType(fieldName)));
		}

		public string GetCellErrorText(string fieldName, int visibleIndex)
		{
			return dataProvider.GetCellErrorText(fieldName, visibleIndex);
		}
	}

	public class ValueConverter
	{
		public static Java.Lang.Object ConvertToNative(object value)
		{
			// Checks run in order: images and byte arrays become drawables, bool and int become
			// boxed Java values, DateTime becomes a Date, and anything else becomes its string
			// (null stays null).
			if (value is Xamarin.Forms.ImageSource imageSource)
				return ImageConverter.ToDrawable(imageSource);
			if (value is byte[] bytes)
				return Drawable.CreateFromStream(new MemoryStream(bytes), null);
			if (value is bool)
				return (bool)value;
			if (value is int)
				return (int)value;
			if (value is System.DateTime)
				return DateTimeToNative((System.DateTime)value);
			return value?.ToString();
		}

		static System.DateTime unixTimeStart = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Unspecified);
		public static Date DateTimeToNative(System.DateTime date)
		{
			// ToUniversalTime treats Local and Unspecified values as local time, so at UTC+2,
			// 1970-01-01 02:00 local gives 0 ms.
			var milliseconds = (long)date.ToUniversalTime().Subtract(unixTimeStart).TotalMilliseconds;
			return new Date(milliseconds);
		}

		public static System.DateTime DateTimeFromNative(Date date)
		{
			// Adds the default zone's offset at that instant to produce local wall-clock time,
			// e.g. Date 0 ms at UTC+2 gives 1970-01-01 02:00 with Kind Unspecified.
			var zoneOffset = Java.Util.TimeZone.Default.GetOffset(date.Time);
			return unixTimeStart.Add(System.TimeSpan.FromMilliseconds(date.Time + zoneOffset));
		}

		public static object ConvertFromNative(Java.Lang.Object value, System.Type columnType)
		{
			if (value is Java.Util.Date)
				return DateTimeFromNative((Java.Util.Date)value);
			// Non-date values go through their string form; if ChangeType cannot convert it, e.g.
			// "abc" for an int column, the raw text is returned.
			var text = value.ToString();
			try {
				return System.Convert.ChangeType(text, columnType);
			}
			catch {
				return text;
			}
		}
	}

	public class PickerDataProvider : Java.Lang.Object, IPickerDataProvider
	{
		readonly PickerColumn pickerColumn;
		readonly ICellDataProvider dataProvider;

		public PickerDataProvider(global::Android.Content.Context context, PickerColumn pickerColumn, ICellDataProvider dataProvider)
		{
			this.pickerColumn = pickerColumn;
			this.dataProvider = dataProvider;
		}

		public int GetItemIndex(int rowIndex)
		{
			object value;
			// The filter row has no cell, so its current auto-filter value is matched instead.
			if (rowIndex >= 0)
				value = dataProvider.GetValue(pickerColumn.FieldName, rowIndex);
			else
				value = pickerColumn.AutoFilterValue;
			return GetRowIndex(value, rowIndex);
		}

		public int GetRowIndex(object value, int rowIndex)
		{
			// An empty filter maps to the blank item at index 0.
			if (rowIndex < 0 && value == null)
				return 0;
			// For the filter row, GetItemCount includes the blank item, so one is subtracted to
			// loop over real values only; a match at i is reported as i+1. With values [A,B,C] and
			// filter B, the result is 2; no match gives -1.
			var count = rowIndex < 0 ? GetItemCount(rowIndex) - 1 : GetItemCount(rowIndex);
			for (int i = 0; i < count; i++) {
				if (object.Equals(GetValue(i), value)) {
					if (rowIndex < 0)
						return i + 1;
					return i;
				}
			}
			return -1;
		}

		object GetValue(int index)
		{
			// Each lookup enumerates ActualValues up to the index.
			object listItem = pickerColumn.ActualValues.Cast<object>().ElementAt(index);
			return pickerColumn.GetActualValue(listItem);
		}

		public string GetText(int index, int rowIndex)
		{
			if (rowIndex >= 0) {
				var value = GetValue(index);
				return pickerColumn.GetActualDisplayText(value);
			}
			else {
				// Index 0 of the filter row is the blank item, shown as a single space.
				if (index == 0)
					return " ";
				var value = GetValue(index - 1);
				return pickerColumn.GetActualDisplayText(value);
			}
		}

		public string SetItemIndex(int index, int rowIndex)
		{
			// A data row writes the chosen value to the cell and returns the provider's result
			// string. The filter row applies that value as the auto-filter, clears the filter for
			// index 0, and returns null.
			if (rowIndex >= 0)
				return dataProvider.SetValue(pickerColumn.FieldName, rowIndex, GetValue(index));
			else {
				if (index == 0)
					pickerColumn.ApplyAutoFilterValue(null, false);
				else
					pickerColumn.ApplyAutoFilterValue(GetValue(index - 1), false);
				return null;
			}
		}

		public int GetItemCount(int rowIndex)
		{
			var valuesCount = pickerColumn.ActualValues.Cast<object>().Count();
			if (rowIndex >= 0)
				return valuesCount;
			// One extra slot for the filter row's blank item.
			return valuesCount + 1;
		}
	}
}
