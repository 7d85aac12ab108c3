// Stand-in for DevExpress DXCalendar: the calendar element's members and cell data that the editors' Android wrappers read.
using System;
using DevExpress.XamarinForms.Editors.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    public class DXCalendar : View
    {
        public static readonly BindableProperty SelectedDateProperty = BindableProperty.Create(nameof(SelectedDate), typeof(DateTime?), typeof(DXCalendar), null);
        public static readonly BindableProperty DisplayDateProperty = BindableProperty.Create(nameof(DisplayDate), typeof(DateTime), typeof(DXCalendar), default(DateTime));
        public static readonly BindableProperty ActiveViewTypeProperty = BindableProperty.Create(nameof(ActiveViewType), typeof(DXCalendarViewType), typeof(DXCalendar), default(DXCalendarViewType));

        public DateTime? SelectedDate
        {
            get => (DateTime?)GetValue(SelectedDateProperty);
            set => SetValue(SelectedDateProperty, value);
        }

        public DateTime DisplayDate
        {
            get => (DateTime)GetValue(DisplayDateProperty);
            set => SetValue(DisplayDateProperty, value);
        }

        public DXCalendarViewType ActiveViewType
        {
            get => (DXCalendarViewType)GetValue(ActiveViewTypeProperty);
            set => SetValue(ActiveViewTypeProperty, value);
        }

        public DXCalendarStyle DefaultThemeStyle { get; }
        public IDXCalendarNative NativeControl { get; set; }
        /// <summary>
        /// These are plain auto-properties here, so changing them raises no PropertyChanged, unlike
        /// DXCalendar, where they are bindable properties.
        /// </summary>
        public DateTime MinDate { get; set; }
        public DateTime MaxDate { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public bool ShowTrailingDays { get; set; }
        public Thickness Padding { get; set; }
        public double HorizontalCellSpacing { get; set; }
        public double VerticalCellSpacing { get; set; }
        public double CellMinSize { get; set; }
        public Color BackwardIconColor { get; set; }
        public Color ForwardIconColor { get; set; }
        public Color PressedItemColor { get; set; }
        public DataTemplate DayOfWeekCellTemplate { get; set; }
        public DataTemplate DayCellTemplate { get; set; }
        public DataTemplate MonthCellTemplate { get; set; }
        public DataTemplate YearCellTemplate { get; set; }
        public DataTemplate HeaderTemplate { get; set; }

        /// <summary>
        /// These helpers return null or false for every input in this stub, whereas the library
        /// calendar works out dates, disabled state and cell display data from its settings.
        /// </summary>
        public DateTime? GetDateFromCellIndex(int year, int month, int cellIndex) => null;
        public bool IsDisabledDate(int cellIndex, DateTime date) => false;
        public DayOfWeekCellData CreateDayOfWeekCellData(int cellIndex) => null;
        public CalendarCellData CreateDayCellData(int year, int month, int cellIndex) => null;
        public CalendarCellData CreateMonthCellData(int year, int cellIndex) => null;
        public CalendarCellData CreateYearCellData(int decade, int cellIndex) => null;
        public CellViewInfo GetDayOfWeekCellViewInfo(DayOfWeekCellData data) => null;
        public SelectableCellViewInfo GetDayCellViewInfo(CalendarCellData data) => null;
        public SelectableCellViewInfo GetMonthCellViewInfo(CalendarCellData data) => null;
        public SelectableCellViewInfo GetYearCellViewInfo(CalendarCellData data) => null;
        public CellViewInfo GetHeaderViewInfo(HeaderData data) => null;
    }

    public class CalendarCellData : DisplayData
    {
        public bool IsTrailing { get; }
    }

    public class DayOfWeekCellData : DisplayData
    {
    }

    public class DisplayData
    {
        public bool IsDisabled { get; }

        public static HeaderData CreateMonthViewHeaderData(int year, int month) => null;
        public static HeaderData CreateYearViewHeaderData(int year) => null;
        public static HeaderData CreateDecadeViewHeaderData(int decade) => null;
    }

    public class HeaderData : DisplayData
    {
    }

    public interface CellViewInfo
    {
        string DisplayText { get; }
        FontAttributes FontAttributes { get; }
        string FontFamily { get; }
        double FontSize { get; }
        Color TextColor { get; }
        Color BackgroundColor { get; }
        Thickness Padding { get; }
    }

    public interface SelectableCellViewInfo : CellViewInfo
    {
        Color EllipseBackgroundColor { get; }
    }
}
