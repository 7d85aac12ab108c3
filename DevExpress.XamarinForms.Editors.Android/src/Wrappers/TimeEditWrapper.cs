/*
 * Changes to the element's Time or TimeSpan send hour and minute to the native control, mirror the
 * value into the other property and then raise OnTimeChanged. Native edits come back through
 * TimeChanged into SetTimeFromNative, which writes both properties together. Picker visibility
 * also travels both ways: IsPickerShown opens or closes the native dialog, and DialogStateChange
 * writes the dialog's state back. Setup must run before Connect and UpdateAll, because it creates
 * the icon click listener and assigns the fragment manager. Connect and Disconnect add and remove
 * the same pair of event handlers.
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
    /// <summary>
    /// Keeps a TimeEdit element and its native Android TimeEdit in sync, holding Time (DateTime)
    /// and TimeSpan mirrored to the same hour and minute.
    /// </summary>
    class TimeEditWrapper : EditBaseWrapper<TimeEdit, DevExpress.Xamarin.Android.Editors.TimeEdit, ITimeEditController> {
        /// <summary>
        /// Created once in Setup and handed to the native control only while the element has a
        /// TimeIconClicked handler.
        /// </summary>
        OnClickHandledListener timeIconClickedListener;
        /// <summary>
        /// One formatter instance is reused, so its FormatString persists between UpdateFormat
        /// calls.
        /// </summary>
        DevExpress.XamarinForms.Editors.Android.TimeFormatter timeFormatter = new DevExpress.XamarinForms.Editors.Android.TimeFormatter();
        public override Xamarin.Android.Editors.TimeEdit CreateNativeView() {
            return new Xamarin.Android.Editors.TimeEdit(Context);
        }

        /// <summary>
        /// The activity must be a FragmentActivity for the cast to succeed, and a null activity
        /// leaves FragmentManager null.
        /// </summary>
        public override void Setup() {
            base.Setup();
            timeIconClickedListener = new IconClickedListener(() =>
                Controller.SendTimeIconClicked()
            );
            Control.FragmentManager = ((FragmentActivity)Context.GetActivity())?.SupportFragmentManager;
        }
        public override void Connect() {
            base.Connect();
            Control.TimeChanged += OnNativeTimeChanged;
            Control.DialogStateChange += OnDialogStateChanged;
        }
        public override void Disconnect() {
            // Unlike the date wrapper, the base disconnect runs before the handlers are removed.
            base.Disconnect();
            Control.TimeChanged -= OnNativeTimeChanged;
            Control.DialogStateChange -= OnDialogStateChanged;
        }

        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(TimeEdit.Time):
                    UpdateTime();
                    break;
                case nameof(TimeEdit.TimeSpan):
                    UpdateTimeSpan();
                    break;
                case nameof(TimeEdit.TimeIcon):
                    UpdateTimeIcon();
                    break;
                case nameof(TimeEdit.TimeFormatMode):
                    UpdateTimeFormatMode();
                    // The text is re-read so the element shows the text formatted for the new
                    // mode.
                    SetDisplayTextFromNative();
                    break;
                case nameof(TimeEdit.IsTimeIconVisible):
                    UpdateTimeIconVisibility();
                    break;
                case nameof(TimeEdit.TimeIconColor):
                    UpdateTimeIconColor();
                    break;
                case nameof(TimeEdit.Format):
                    UpdateFormat();
                    break;
                case nameof(TimeEdit.IsPickerShown):
                    UpdateDialogState();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        /// <summary>
        /// Opening or closing the native dialog from the user's side is written back to
        /// IsPickerShown.
        /// </summary>
        void OnDialogStateChanged(object sender, DialogStateChangedEventArgs e) {
            Controller.SetValueFromRenderer(TimeEdit.IsPickerShownProperty, e.IsDialogShown);
        }
        /// <summary>
        /// Only hour and minute arrive from the native side; SetTimeFromNative keeps every other
        /// component.
        /// </summary>
        void OnNativeTimeChanged(object sender, Xamarin.Android.Editors.TimeEdit.TimeChangedEventArgs e) {
            SetTimeFromNative(e.Hour, e.Minute);
        }

        /// <summary>
        /// Only the time icon is handled here, and every other icon type falls through to the base
        /// class.
        /// </summary>
        protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            switch(e.IconType) {
                case IconType.TimeIcon:
                    UpdateTimeIcon();
                    break;
                default:
                    base.OnIconPropertyChanged(sender, e);
                    break;
            }
        }
        /// <summary>
        /// Time and TimeSpan are pushed only when set explicitly. An unset value therefore never
        /// clears the native time or triggers OnTimeChanged during creation.
        /// </summary>
        public override void UpdateAll() {
            base.UpdateAll();
            var isTimeSet = Element.IsSet(TimeEdit.TimeProperty);
            var isTimeSpanSet = Element.IsSet(TimeEdit.TimeSpanProperty);
            // Time is applied before TimeSpan, so when both are set TimeSpan is applied last.
            if(isTimeSet)
                UpdateTime();
            if(isTimeSpanSet)
                UpdateTimeSpan();
            UpdateTimeFormatMode();
            // A custom icon hides the default one here, and the UpdateIconCore callback in
            // UpdateTimeIcon restores visibility once the drawable is set.
            if(Element.TimeIcon != null)
                Control.TimeIconVisible = false;
            else
                UpdateTimeIconVisibility();
            UpdateTimeIcon();
            UpdateTimeIconClickListener();
            UpdateFormat();
            // Like the time values, the dialog state is pushed only when set, so the default never
            // opens or closes a dialog.
            if(Element.IsSet(TimeEdit.IsPickerShownProperty))
                UpdateDialogState();
        }
        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            UpdateTimeIconColor();
        }

        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            Control.DisabledTimeIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
        }

        /// <summary>
        /// The element's modes map one to one onto the native modes, and any other value leaves the
        /// native mode unchanged.
        /// </summary>
        void UpdateTimeFormatMode() {
            switch(Element.TimeFormatMode) {
                case DevExpress.XamarinForms.Editors.TimeFormatMode.Time:
                    Control.TimeFormatMode = DevExpress.Xamarin.Android.Editors.TimeFormatMode.Time;
                    break;
                case DevExpress.XamarinForms.Editors.TimeFormatMode.TimeSpan:
                    Control.TimeFormatMode = DevExpress.Xamarin.Android.Editors.TimeFormatMode.TimeSpan;
                    break;
                case DevExpress.XamarinForms.Editors.TimeFormatMode.Auto:
                    Control.TimeFormatMode = DevExpress.Xamarin.Android.Editors.TimeFormatMode.Auto;
                    break;
            }
        }
        void UpdateTimeIcon() {
            UpdateIconCore(Element.TimeIcon,
                (drawable) => {
                    Control.TimeIcon = drawable;
                    UpdateTimeIconVisibility();
                });
        }

        /// <summary>
        /// Without a subscribed handler the listener is cleared, so a click on the icon keeps the
        /// native control's own handling.
        /// </summary>
        void UpdateTimeIconClickListener() {
            OnClickHandledListener handler = Controller.HasTimeIconClickedHandler ? timeIconClickedListener : null;
            Control.SetTimeIconClickedListener(handler);
        }
        void UpdateFormat() {
            // An empty format leaves the previous format string in place, yet the formatter is
            // always attached.
            if(!string.IsNullOrEmpty(Element.Format))
                this.timeFormatter.FormatString = Element.Format;
            this.timeFormatter.Element = Element;
            this.Control.Formatter = this.timeFormatter;
        }
        void UpdateTimeIconVisibility() {
            Control.TimeIconVisible = Element.IsTimeIconVisible;
        }
        /// <summary>
        /// A null Time clears the native time; otherwise only hour and minute are passed, and
        /// seconds are not shown natively.
        /// </summary>
        void UpdateTime() {
            if(Element.Time.HasValue) {
                var value = Element.Time.Value;
                Control.SetTime(value.Hour, value.Minute);
            } else {
                Control.ClearTime();
            }
            // The time's hour and minute are copied into the TimeSpan, keeping its other parts
            // from the current TimeSpan or zero.
            var timeSpan = DateTimeConverter.TimeSpanFromTime(Element.Time, Element.TimeSpan.GetValueOrDefault());
            SetTimeSpanValue(timeSpan);
            // Raised after both properties agree, so listeners see a consistent pair.
            Element.OnTimeChanged();
        }
        /// <summary>
        /// Hours is the hour-of-day component, so days are not sent to the native side. For
        /// example, TimeSpan 1.09:15:30 sends 9 and 15.
        /// </summary>
        void UpdateTimeSpan() {
            if(Element.TimeSpan.HasValue) {
                var value = Element.TimeSpan.Value;
                Control.SetTime(value.Hours, value.Minutes);
            } else {
                Control.ClearTime();
            }
            // The hour and minute are mirrored into Time on top of its current value or the
            // default DateTime.
            var time = DateTimeConverter.TimeFromTimeSpan(Element.TimeSpan, Element.Time.GetValueOrDefault());
            SetTimeValue(time);
            Element.OnTimeChanged();
        }
        void SetTimeFromNative(int hour, int minute) {
            this.SetDisplayTextFromNative();
            DateTime? newTime = null;
            TimeSpan? newTimeSpan = null;
            // A negative hour from the native side means a cleared time, so both properties become
            // null.
            if(hour >= 0) {
                var time = Element.Time.GetValueOrDefault();
                var timeSpan = Element.TimeSpan.GetValueOrDefault();
                // Only hour and minute change: date, seconds, milliseconds and Kind of Time and
                // days, seconds and milliseconds of TimeSpan are kept, for example TimeSpan
                // 1.02:05:30 with 09:15 picked gives 1.09:15:30.
                newTime = new DateTime(time.Year, time.Month, time.Day, hour, minute, time.Second, time.Millisecond, time.Kind);
                newTimeSpan = new TimeSpan(timeSpan.Days, hour, minute, timeSpan.Seconds, timeSpan.Milliseconds);
            }
            // Unlike SetTimeValue and SetTimeSpanValue, both properties are written
            // unconditionally here. OnTimeChanged is then raised once for the pair.
            Controller.SetValueFromRenderer(TimeEdit.TimeProperty, newTime);
            Controller.SetValueFromRenderer(TimeEdit.TimeSpanProperty, newTimeSpan);
            Element.OnTimeChanged();
        }

        void SetTimeSpanValue(TimeSpan? timeSpan) {
            // Writes only on a real change to avoid feedback loops between Time and TimeSpan
            // updates.
            if(Element.TimeSpan != timeSpan) {
                Controller.SetValueFromRenderer(TimeEdit.TimeSpanProperty, timeSpan);
            }
        }
        /// <summary>
        /// The same write-only-on-change guard as SetTimeSpanValue, applied to Time.
        /// </summary>
        void SetTimeValue(DateTime? time) {
            if(Element.Time != time) {
                Controller.SetValueFromRenderer(TimeEdit.TimeProperty, time);
            }
        }
        /// <summary>
        /// Showing the dialog can raise DialogStateChange, which writes IsPickerShown back through
        /// OnDialogStateChanged.
        /// </summary>
        void UpdateDialogState() {
            if(Element.IsPickerShown)
                Control.ShowTimeDialog();
            else
                Control.HideTimeDialog();
        }
        /// <summary>
        /// The enabled icon color is resolved from the theme's icon color together with
        /// TimeIconColorProperty. The disabled color is set separately in UpdateDisabledIconsColor.
        /// </summary>
        void UpdateTimeIconColor() {
            Control.TimeIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, TimeEdit.TimeIconColorProperty);
        }
    }
}
