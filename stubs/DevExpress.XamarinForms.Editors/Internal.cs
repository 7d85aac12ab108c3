// Stand-in for DevExpress.XamarinForms.Editors.Internal: the controllers, managers and helpers that the editors' Android wrappers call (default values here).
using System;
using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Internal
{
    public static class DXElementCompatibilyExtenstion
    {
        public static void PlatformSizeChanged(this VisualElement element) { }
    }

    public interface INumericEditController : IEditController
    {
        void SendUpIconClicked();
        void SendDownIconClicked();
    }

    public interface IComboBoxEditController : IEditController
    {
    }

    public interface IAutoCompleteEditController : IEditController
    {
        void SendTextChanged(AutoCompleteEditTextChangeReason reason);
        void SendQuerySubmited();
        bool IsDropDownItemPaddingSet();
    }

    public interface IDateEditController : IEditController
    {
        bool HasDateIconClickedHandler { get; }
        void SendDateIconClicked();
    }

    public interface ITimeEditController : IEditController
    {
        bool HasTimeIconClickedHandler { get; }
        void SendTimeIconClicked();
    }

    public interface IDXCalendarNative
    {
        void Update();
        void Rebuild();
        void ResetToDefaultView();
    }

    public interface IPlatformCultureService
    {
        bool Is24HourFormatCulture { get; }
    }

    public class NumericEditManager
    {
        public string DecimalSeparator { get; set; }
        public string Text { get; set; }
        public decimal? Value { get; set; }
        public decimal? MinValue { get; set; }
        public decimal? MaxValue { get; set; }
        public bool AllowNullValue { get; set; }
        public bool AllowLooping { get; set; }

        public event EventHandler TextChanged;

        /// <summary>
        /// This returns null for any text, so no text ever yields a number; the library parses the
        /// text into a decimal.
        /// </summary>
        public decimal? ParseValue(string text) => null;
    }

    public static class NumericEditFormatter
    {
        /// <summary>
        /// This returns null for every value, so no display text is produced, unlike the library's
        /// formatter.
        /// </summary>
        public static string GetDisplayText(decimal? value, int maxDecimalDigitCount, string format) => null;
    }

    public static class DateTimeConverter
    {
        public static TimeSpan? TimeSpanFromTime(DateTime? time, TimeSpan timeSpan) => null;
        public static DateTime? TimeFromTimeSpan(TimeSpan? timeSpan, DateTime time) => null;
    }

    public class ItemFormatter
    {
        public string Format(object item) => null;
    }

    public class CollectionWrapper
    {
        public IEnumerable Collection { get; }
        public int Count { get; }

        public event NotifyCollectionChangedEventHandler CollectionChanged;
    }

    public class ItemsDataProvider
    {
        public void ApplyFilterText(string text) { }
    }

    public class AdvancedDateEditPickerDialogWrapper : IDisposable
    {
        public AdvancedDateEditPickerDialogWrapper(DateEdit dateEdit) { }

        public VisualElement Popup { get; }

        public void Show() { }
        public void Dismiss() { }
        public void Dispose() { }
    }
}
