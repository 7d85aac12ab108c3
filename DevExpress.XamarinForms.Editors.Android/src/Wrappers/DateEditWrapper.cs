/*
 * Bridges a Forms DateEdit element and the native Android DateEdit view. Element changes reach the
 * native view through UpdateValue and UpdateAll, with the element's 1-based months turned into the
 * native 0-based months. Native date, min/max and dialog events travel back through
 * Controller.SetValueFromRenderer, with months shifted back up and the time of day taken from the
 * element's existing value. Connect and Disconnect add and remove the same four handlers.
 * Disconnect also releases the advanced picker listener, which UpdatePicker creates whenever
 * UseNativePicker is false.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Xamarin.Forms;
using DevExpress.Xamarin.Android.Editors;
using Android.Graphics.Drawables;
using DevExpress.XamarinForms.Editors.Internal;
using DevExpress.XamarinForms.Editors.Android;
using AndroidX.Fragment.App;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    class DateEditWrapper : EditBaseWrapper<DateEdit, DevExpress.Xamarin.Android.Editors.DateEdit, IDateEditController> {
        /// <summary>
        /// Non-null only while UseNativePicker is false. UpdatePicker creates it lazily, and either
        /// UpdatePicker or Disconnect disposes it.
        /// </summary>
        AdvancedDatePickerListener advancedPickerListener;
        /// <summary>
        /// Created once in Setup and handed to the native view only while the controller reports a
        /// date-icon-clicked handler.
        /// </summary>
        OnClickHandledListener dateIconClickedListener;
        /// <summary>
        /// A single formatter instance is reused; UpdateFormat overwrites its format string and
        /// element each time.
        /// </summary>
        DevExpress.XamarinForms.Editors.Android.DateFormatter dateFormatter = new DevExpress.XamarinForms.Editors.Android.DateFormatter();
        public override Xamarin.Android.Editors.DateEdit CreateNativeView() {
            return new Xamarin.Android.Editors.DateEdit(Context);
        }

        public override void Setup() {
            base.Setup();
            dateIconClickedListener = new IconClickedListener(() =>
                Controller.SendDateIconClicked()
            );
            // A null activity leaves the fragment manager null. An activity that is not a
            // FragmentActivity makes the cast throw.
            Control.FragmentManager = ((FragmentActivity)Context.GetActivity())?.SupportFragmentManager;
        }
        public override void Connect() {
            base.Connect();
            Control.DateChanged += OnNativeDateChanged;
            Control.MinDateChanged += OnNativeMinDateChanged;
            Control.MaxDateChanged += OnNativeMaxDateChanged;
            Control.DialogStateChange += OnDialogStateChanged;
        }
        public override void Disconnect() {
            // The listener is detached from the native view before it is disposed, so the view is
            // not left holding a disposed object.
            if (advancedPickerListener != null) {
                Control.DatePickerListener = null;
                advancedPickerListener.Dispose();
                advancedPickerListener = null;
            }
            Control.DateChanged -= OnNativeDateChanged;
            Control.MinDateChanged -= OnNativeMinDateChanged;
            Control.MaxDateChanged -= OnNativeMaxDateChanged;
            Control.DialogStateChange -= OnDialogStateChanged;
            base.Disconnect();
        }
        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(DateEdit.Date):
                    UpdateDate();
                    break;
                case nameof(DateEdit.MinDate):
                    UpdateMinDate();
                    break;
                case nameof(DateEdit.MaxDate):
                    UpdateMaxDate();
                    break;
                case nameof(DateEdit.DateIcon):
                    UpdateDateIcon();
                    break;
                case nameof(DateEdit.IsDateIconVisible):
                    UpdateDateIconVisibility();
                    break;
                case nameof(DateEdit.DateIconColor):
                    UpdateDateIconColor();
                    break;
                case nameof(DateEdit.DisplayFormat):
                    UpdateFormat();
                    // The formatter has changed but the date has not, so the display text is
                    // refreshed here instead of waiting for a date event.
                    SetDisplayTextFromNative();
                    break;
                case nameof(DateEdit.IsPickerShown):
                    UpdateDialogState();
                    break;
                case nameof(DateEdit.UseNativePicker):
                    UpdatePicker();
                    break;
                case nameof(DateEdit.AutofillContentType):
                    UpdateAutofillHints();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        void OnDialogStateChanged(object sender, DialogStateChangedEventArgs e) {
            // Mirrors the native dialog opening or closing into IsPickerShown, so the element
            // tracks dialogs the user dismisses.
            Controller.SetValueFromRenderer(DateEdit.IsPickerShownProperty, e.IsDialogShown);
        }
        void OnNativeMaxDateChanged(object sender, Xamarin.Android.Editors.DateEdit.MaxDateChangedEventArgs e) {
            SetMaxDateFromNative(e.Year, e.Month, e.DayOfMonth);
        }
        void OnNativeMinDateChanged(object sender, Xamarin.Android.Editors.DateEdit.MinDateChangedEventArgs e) {
            SetMinDateFromNative(e.Year, e.Month, e.DayOfMonth);
        }
        void OnNativeDateChanged(object sender, DevExpress.Xamarin.Android.Editors.DateEdit.DateChangedEventArgs e) {
            SetDateFromNative(e.Year, e.Month, e.DayOfMonth);
        }

        protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            // Only the date icon is handled here; every other icon type is passed on to the base
            // wrapper.
            switch(e.IconType) {
                case IconType.DateIcon:
                    UpdateDateIcon();
                    break;
                default:
                    base.OnIconPropertyChanged(sender, e);
                    break;
            }
        }
        public override void UpdateAll() {
            base.UpdateAll();
            UpdateDatePropertiesInRightOrder();
            UpdatePicker();
            // With a custom DateIcon, visibility is first forced off. The callback in
            // UpdateDateIcon then sets it back from IsDateIconVisible when the drawable arrives.
            if(Element.DateIcon != null)
                Control.DateIconVisible = false;
            else
                UpdateDateIconVisibility();
            UpdateDateIcon();
            UpdateDateIconClickListener();
            UpdateFormat();
            // IsPickerShown and AutofillContentType are pushed only when explicitly set. Otherwise
            // a full refresh would show or hide the dialog, or change autofill state, from default
            // values.
            if(Element.IsSet(DateEdit.IsPickerShownProperty))
                UpdateDialogState();
            if(Element.IsSet(DateEdit.AutofillContentTypeProperty))
                UpdateAutofillHints();
        }
        /// <summary>
        /// MinDate and MaxDate are sent before Date, so the native view already has its final range
        /// when the date arrives. Date is sent only when explicitly set.
        /// </summary>
        void UpdateDatePropertiesInRightOrder() {
            UpdateMinDate();
            UpdateMaxDate();
            var isDateSet = Element.IsSet(DateEdit.DateProperty);
            if(isDateSet)
                UpdateDate();
        }
        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            UpdateDateIconColor();
        }

        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            // Takes the disabled icon color from the theme only; the null property argument means
            // no element property overrides it.
            Control.DisabledDateIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
        }

        void UpdateDate() {
            if(Element.Date.HasValue)
            {
                var value = Element.Date.Value;
                // The native view counts months from 0, so a 15 March value is sent as year, 2,
                // 15.
                var zeroBasedMonth = value.Month - 1;
                Control.SetCurrentDate(value.Year, zeroBasedMonth, value.Day);
            }
            else
            {
                // A null Date clears the native date instead of sending a default value.
                Control.ClearCurrentDate();
            }
        }
        void UpdateMinDate() {
            var zeroBasedMonth = Element.MinDate.Month - 1;
            Control.SetMinDate(Element.MinDate.Year, zeroBasedMonth, Element.MinDate.Day);
        }
        void UpdateMaxDate() {
            var zeroBasedMonth = Element.MaxDate.Month - 1;
            Control.SetMaxDate(Element.MaxDate.Year, zeroBasedMonth, Element.MaxDate.Day);
        }
        void UpdateDateIcon() {
            UpdateIconCore(Element.DateIcon,
                (drawable) => {
                    Control.DateIcon = drawable;
                    UpdateDateIconVisibility();
                });
        }

        void UpdateDateIconClickListener() {
            // A null listener detaches any earlier one when the controller has no
            // date-icon-clicked handler.
            OnClickHandledListener handler = Controller.HasDateIconClickedHandler ? dateIconClickedListener : null;
            Control.SetDateIconClickedListener(handler);
        }
        void UpdateFormat() {
            // A null or empty DisplayFormat removes the custom formatter entirely.
            if(!string.IsNullOrEmpty(Element.DisplayFormat)) {
                this.dateFormatter.FormatString = Element.DisplayFormat;
                this.dateFormatter.Element = Element;
                this.Control.Formatter = this.dateFormatter;
            }
            else
                this.Control.Formatter = null;
        }
        void UpdateDateIconVisibility() {
            Control.DateIconVisible = Element.IsDateIconVisible;
        }
        void UpdateDialogState() {
            if(Element.IsPickerShown)
                Control.ShowDateDialog();
            else
                Control.HideDateDialog();
        }
        void SetDateFromNative(int year, int zeroBasedMonth, int day) {
            // Display text is refreshed first, for both a cleared date and a set date.
            SetDisplayTextFromNative();
            // A year of -1 or lower marks a cleared native date, which sets Date to null.
            if(year > -1) {
                // Keeps the current Date's time of day and Kind. With no current Date this is
                // midnight with an Unspecified kind.
                var value = Element.Date.GetValueOrDefault();
                var month = zeroBasedMonth + 1;
                DateTime date = new DateTime(year, month, day, value.Hour, value.Minute, value.Second, value.Millisecond, value.Kind);
                // Clamps the picked date into the element's range. A day past MaxDate becomes
                // MaxDate itself, including MaxDate's time of day.
                if(date > Element.MaxDate) {
                    date = Element.MaxDate;
                } else if(date < Element.MinDate) {
                    date = Element.MinDate;
                }
                Controller.SetValueFromRenderer(DateEdit.DateProperty, date);
            } else
                Controller.SetValueFromRenderer(DateEdit.DateProperty, null);
        }

        /// <summary>
        /// The new MinDate keeps the time of day from the old MinDate. If it passes the current
        /// MaxDate, MaxDate is raised to the same value so that min never exceeds max.
        /// </summary>
        void SetMinDateFromNative(int year, int zeroBasedMonth, int day) {
            DateTime value = Element.MinDate;
            var month = zeroBasedMonth + 1;
            DateTime date = new DateTime(year, month, day, value.Hour, value.Minute, value.Second, value.Millisecond, value.Kind);
            Controller.SetValueFromRenderer(DateEdit.MinDateProperty, date);
            if(Element.MaxDate < date)
                Controller.SetValueFromRenderer(DateEdit.MaxDateProperty, date);
        }
        /// <summary>
        /// Mirror of SetMinDateFromNative. A new MaxDate below the current MinDate pulls MinDate
        /// down to the same value.
        /// </summary>
        void SetMaxDateFromNative(int year, int zeroBasedMonth, int day) {
            DateTime value = Element.MaxDate;
            var month = zeroBasedMonth + 1;
            DateTime date = new DateTime(year, month, day, value.Hour, value.Minute, value.Second, value.Millisecond, value.Kind);
            Controller.SetValueFromRenderer(DateEdit.MaxDateProperty, date);
            if(Element.MinDate > date)
                Controller.SetValueFromRenderer(DateEdit.MinDateProperty, date);
        }
        void UpdateDateIconColor() {
            Control.DateIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, DateEdit.DateIconColorProperty);
        }
        void UpdateAutofillHints() {
            if(Control == null)
                return;
            // Autofill hints need Android 8.0 (API level O); on older versions this method does
            // nothing.
            if((int)global::Android.OS.Build.VERSION.SdkInt < (int)global::Android.OS.BuildVersionCodes.O)
                return;
            var hints = Element.AutofillContentType.ToAutofillHints();
            Control.SetAutofillHints(new string[] { hints });
            // An empty hint marks the view as not important for autofill, so it is skipped instead
            // of offered an empty hint.
            Control.ImportantForAutofill = string.IsNullOrEmpty(hints) ? global::Android.Views.ImportantForAutofill.No : global::Android.Views.ImportantForAutofill.Yes;
        }
        void UpdatePicker() {
            // Switching to the native picker disposes the advanced listener. Switching away
            // creates one only if none exists, so repeated calls keep the same instance.
            if(Element.UseNativePicker) {
                if(advancedPickerListener != null)
                    advancedPickerListener.Dispose();
                advancedPickerListener = null;
                Control.DatePickerListener = null;
            } else {
                if(advancedPickerListener == null) {
                    advancedPickerListener = new AdvancedDatePickerListener(Context, Element);
                    Control.DatePickerListener = advancedPickerListener;
                }
            }
        }
    }
}
