/*
 * Connects a DXCalendar element to a native Android date picker and keeps the two in step. Connect
 * builds seven view providers from the element and hands them to the picker. It then pushes every
 * element property across and subscribes to the picker's events, which write taps, month changes
 * and view switches back to the element through SetValueFromRenderer. The element reaches the
 * picker through the NativeControl reference set at the end of Connect. Disconnect reverses these
 * steps. The native side counts months from zero, so every crossing adds or subtracts one.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    public class DXCalendarWrapper : DXViewWrapper<DXCalendar, Xamarin.Android.Editors.Pickers.DateEditPicker>, IDXCalendarNative {
        /// <summary>
        /// Guards OnSizeChanged through DoLockedActionIfNotLocked so the element's
        /// NativeSizeChanged call runs under this locker.
        /// </summary>
        Locker LayoutLocker { get; } = new Locker();
        public override Xamarin.Android.Editors.Pickers.DateEditPicker CreateNativeView() {
            return new Xamarin.Android.Editors.Pickers.DateEditPicker(Context);
        }
        /// <summary>
        /// One provider per cell or header kind; each is built from Context and Element in Connect,
        /// owned here, and disposed in Disconnect.
        /// </summary>
        DayOfWeekViewProvider dayOfWeekViewProvider;
        DayOfMonthViewProvider dayOfMonthViewProvider;
        MonthViewProvider monthViewProvider;
        YearViewProvider yearViewProvider;
        MonthHeaderViewProvider monthHeaderViewProvider;
        YearHeaderViewProvider yearHeaderViewProvider;
        DecadeHeaderViewProvider decadeHeaderViewProvider;

        /// <summary>
        /// base.Connect runs first so Control exists before the providers are attached.
        /// Element.NativeControl is assigned last, so the element cannot call Update, Rebuild or
        /// ResetToDefaultView until the providers and properties are in place.
        /// </summary>
        public override void Connect() {
            base.Connect();
            dayOfWeekViewProvider = new DayOfWeekViewProvider(Context, Element);
            Control.DayOfWeekViewProvider = dayOfWeekViewProvider;
            dayOfMonthViewProvider = new DayOfMonthViewProvider(Context, Element);
            Control.DayOfMonthViewProvider = dayOfMonthViewProvider;
            monthViewProvider = new MonthViewProvider(Context, Element);
            Control.MonthViewProvider = monthViewProvider;
            yearViewProvider = new YearViewProvider(Context, Element);
            Control.YearViewProvider = yearViewProvider;
            monthHeaderViewProvider = new MonthHeaderViewProvider(Context, Element);
            Control.MonthHeaderViewProvider = monthHeaderViewProvider;
            yearHeaderViewProvider = new YearHeaderViewProvider(Context, Element);
            Control.YearHeaderViewProvider = yearHeaderViewProvider;
            decadeHeaderViewProvider = new DecadeHeaderViewProvider(Context, Element);
            Control.DecadeHeaderViewProvider = decadeHeaderViewProvider;
            UpdateAll();
            Control.DayCellTap += OnNativeDayCellTap;
            Control.DisplayYearMonthChanged += OnNativeDisplayYearMonthChanged;
            Control.ActiveViewChanged += OnActiveViewChanged;
            Control.SizeChanged += OnSizeChanged;
            Element.NativeControl = this;
        }

        void OnSizeChanged(object sender, EventArgs e) {
            // Element may be null here, so the null-conditional call skips the notification
            // instead of throwing.
            LayoutLocker.DoLockedActionIfNotLocked(() => Element?.NativeSizeChanged());
        }

        void OnActiveViewChanged(object sender, Xamarin.Android.Editors.Pickers.DateEditPicker.ActiveViewChangedEventArgs e) {
            // The native view type integer is cast straight to DXCalendarViewType, and
            // UpdateActiveViewType casts back the same way, so both sides rely on the same
            // numbering.
            Element.SetValueFromRenderer(DXCalendar.ActiveViewTypeProperty, (DXCalendarViewType)e.ViewType);
        }

        void OnNativeDisplayYearMonthChanged(object sender, Xamarin.Android.Editors.Pickers.DateEditPicker.DisplayYearMonthChangedEventArgs e) {
            // The display date is always the first of the month: ZeroBasedMonth 2 becomes month 3,
            // day 1.
            Element.SetValueFromRenderer(DXCalendar.DisplayDateProperty, new DateTime(e.Year, e.ZeroBasedMonth + 1, 1));
        }

        void OnNativeDayCellTap(object sender, Xamarin.Android.Editors.Pickers.DateEditPicker.DayCellTapEventArgs e) {
            // The element turns the tapped cell index into a date; null means the cell holds no
            // date, and the tap is ignored.
            DateTime? date = Element.GetDateFromCellIndex(e.Year, e.ZeroBasedMonth + 1, e.CellIndex);
            if (!date.HasValue)
                return;
            var value = date.Value;
            // Taps on disabled dates leave the selection unchanged. The month is converted back to
            // zero-based because SetSelectedDateFromNative expects native numbering.
            if (!Element.IsDisabledDate(e.CellIndex, value))
                SetSelectedDateFromNative(value.Year, value.Month - 1, value.Day);
        }
        /// <summary>
        /// Runs in the reverse order of Connect: the element loses its native reference first, then
        /// events are removed. Each provider is detached from the picker before it is disposed, and
        /// base.Disconnect runs last while Control is still reachable.
        /// </summary>
        public override void Disconnect() {
            Element.NativeControl = null;
            Control.DayCellTap -= OnNativeDayCellTap;
            Control.DisplayYearMonthChanged -= OnNativeDisplayYearMonthChanged;
            Control.ActiveViewChanged -= OnActiveViewChanged;
            Control.SizeChanged -= OnSizeChanged;
            Control.DayOfWeekViewProvider = null;
            dayOfWeekViewProvider.Dispose();
            dayOfWeekViewProvider = null;
            Control.DayOfMonthViewProvider = null;
            dayOfMonthViewProvider.Dispose();
            dayOfMonthViewProvider = null;
            Control.MonthViewProvider = null;
            monthViewProvider.Dispose();
            monthViewProvider = null;
            Control.YearViewProvider = null;
            yearViewProvider.Dispose();
            yearViewProvider = null;
            Control.MonthHeaderViewProvider = null;
            monthHeaderViewProvider.Dispose();
            monthHeaderViewProvider = null;
            Control.YearHeaderViewProvider = null;
            yearHeaderViewProvider.Dispose();
            yearHeaderViewProvider = null;
            Control.DecadeHeaderViewProvider = null;
            decadeHeaderViewProvider.Dispose();
            decadeHeaderViewProvider = null;
            base.Disconnect();
        }
        public override void Setup() {
            base.Setup();
            // Turning off clipping lets child views draw outside the picker's padding and bounds.
            Control.SetClipToPadding(false);
            Control.SetClipChildren(false);
        }
        /// <summary>
        /// Routes one changed element property to its native setter; names not listed fall through
        /// to the base wrapper.
        /// </summary>
        public override void UpdateValue(string property) {
            switch (property) {
                case nameof(DXCalendar.ActiveViewType):
                    UpdateActiveViewType();
                    break;
                case nameof(DXCalendar.HorizontalCellSpacing):
                    UpdateHorizontalCellSpacing();
                    break;
                case nameof(DXCalendar.VerticalCellSpacing):
                    UpdateVerticalCellSpacing();
                    break;
                case nameof(DXCalendar.DisplayDate):
                    UpdateDisplayDate();
                    break;
                case nameof(DXCalendar.FirstDayOfWeek):
                    UpdateFirstDayOfWeek();
                    break;
                case nameof(DXCalendar.SelectedDate):
                    UpdateSelectedDate();
                    break;
                case nameof(DXCalendar.Padding):
                    UpdatePadding();
                    break;
                case nameof(DXCalendar.MinDate):
                    UpdateMinDate();
                    break;
                case nameof(DXCalendar.MaxDate):
                    UpdateMaxDate();
                    break;
                case nameof(DXCalendar.BackgroundColor):
                    UpdateBackgroundColor();
                    break;
                case nameof(DXCalendar.BackwardIconColor):
                    UpdateBackwardIconColor();
                    break;
                case nameof(DXCalendar.ForwardIconColor):
                    UpdateForwardIconColor();
                    break;
                case nameof(DXCalendar.PressedItemColor):
                    UpdatePressedItemColor();
                    break;
                case nameof(DXCalendar.CellMinSize):
                    UpdateCellMinSize();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        /// <summary>
        /// base.UpdateAll runs first, then the calendar-specific properties in a fixed sequence.
        /// </summary>
        public override void UpdateAll() {
            base.UpdateAll();
            UpdateDatePropertiesInRightOrder();
        }
        /// <summary>
        /// Sets the min and max range first, then the displayed month, then refreshes the
        /// selection. Spacing, colours and padding follow, and the active view type and cell size
        /// are applied last.
        /// </summary>
        void UpdateDatePropertiesInRightOrder() {
            UpdateMinDate();
            UpdateMaxDate();
            UpdateDisplayDate();
            UpdateFirstDayOfWeek();
            UpdateSelectedDate();
            UpdateHorizontalCellSpacing();
            UpdateVerticalCellSpacing();
            UpdateBackgroundColor();
            UpdatePadding();
            UpdateBackwardIconColor();
            UpdateForwardIconColor();
            UpdatePressedItemColor();
            UpdateActiveViewType();
            UpdateCellMinSize();
        }
        void UpdateCellMinSize() {
            // Sizes come from the theme style's resolved values, are converted from
            // device-independent units to pixels, and are truncated to int.
            Control.CellMinSize = (int)Context.DXToPixels(Element.DefaultThemeStyle.ActualCellMinSize);
        }
        void UpdateActiveViewType() {
            Control.SwitchToViewType((int)Element.ActiveViewType);
        }
        void UpdateHorizontalCellSpacing() {
            Control.HorizontalCellsSpacing = (int)Context.DXToPixels(Element.DefaultThemeStyle.ActualHorizontalCellSpacing);
        }
        void UpdateVerticalCellSpacing() {
            Control.VerticalCellsSpacing = (int)Context.DXToPixels(Element.DefaultThemeStyle.ActualVerticalCellSpacing);
        }
        void UpdateBackwardIconColor() {
            // ToAndroid gives an Android Color, which the cast turns into the packed ARGB int the
            // native setter takes.
            Control.SetPreviousButtonImageColor((int)Element.DefaultThemeStyle.ActualBackwardIconColor.ToAndroid());
        }
        void UpdateForwardIconColor() {
            Control.SetNextButtonImageColor((int)Element.DefaultThemeStyle.ActualForwardIconColor.ToAndroid());
        }
        void UpdatePressedItemColor() {
            Control.SetPressedRippleColorForNavigationButtons((int)Element.DefaultThemeStyle.ActualPressedItemColor.ToAndroid());
        }
        void UpdateMinDate() {
            DateTime minDate = Element.MinDate;
            // The native range setters take a zero-based month, so Element month 1 is sent as 0.
            Control.SetMinDate(minDate.Year, minDate.Month - 1, minDate.Day);
        }
        void UpdateMaxDate() {
            DateTime maxDate = Element.MaxDate;
            Control.SetMaxDate(maxDate.Year, maxDate.Month - 1, maxDate.Day);
        }
        void UpdateDisplayDate() {
            Control.SetYearMonth(Element.DisplayDate.Year, Element.DisplayDate.Month - 1);
        }
        /// <summary>
        /// No day value is passed; the picker is rebuilt so its providers, which read from Element,
        /// lay out the week again.
        /// </summary>
        void UpdateFirstDayOfWeek() {
            Control.Rebuild();
        }
        void UpdatePadding() {
            var padding = Element.DefaultThemeStyle.ActualPadding;
            Control.SetViewPadding((int)Context.DXToPixels(padding.Left), (int)Context.DXToPixels(padding.Top),
                (int)Context.DXToPixels(padding.Right), (int)Context.DXToPixels(padding.Bottom));
        }
        void UpdateBackgroundColor() {
            Control.SetBackgroundColor(Element.DefaultThemeStyle.ActualBackgroundColor.ToAndroidColor());
        }
        /// <summary>
        /// The selected date is not sent across; the picker is only redrawn, and the cells get
        /// their state from the element-backed providers.
        /// </summary>
        void UpdateSelectedDate() {
            Control.Update();
        }

        /// <summary>
        /// Builds the picked day while keeping the time of day and Kind of an existing value. If
        /// the current selection is 14:30, a tap on another day gives that day at 14:30. Precision
        /// finer than a millisecond is dropped.
        /// </summary>
        DateTime GetDateTimeFromNative(DateTime timePartOfDateTime, int year, int zeroBasedMonth, int dayOfMonth) {
            int month = zeroBasedMonth + 1;
            return new DateTime(year, month, dayOfMonth,
                timePartOfDateTime.Hour, timePartOfDateTime.Minute, timePartOfDateTime.Second,
                timePartOfDateTime.Millisecond, timePartOfDateTime.Kind);
        }
        void SetSelectedDateFromNative(int year, int zeroBasedMonth, int dayOfMonth) {
            if (year > -1 && zeroBasedMonth > -1 && dayOfMonth > -1) {
                // With no current selection, DateTime.Today supplies a midnight time part.
                var date = GetDateTimeFromNative(Element.SelectedDate ?? DateTime.Today, year, zeroBasedMonth, dayOfMonth);
                Element.SetValueFromRenderer(DXCalendar.SelectedDateProperty, date);
            } else {
                Element.SetValueFromRenderer(DXCalendar.SelectedDateProperty, null);
            }
        }
        #region IDXCalendarNative
        /// <summary>
        /// These three members are called by the element through NativeControl and forward directly
        /// to the picker.
        /// </summary>
        public void Update() {
            Control.Update();
        }
        public void Rebuild() {
            Control.Rebuild();
        }
        public void ResetToDefaultView() {
            Control.ResetToDefaultView();
        }
        #endregion
    }
}
