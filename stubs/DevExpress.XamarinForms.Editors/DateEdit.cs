// Stand-in for DevExpress DateEdit and TimeEdit: the date and time editors' members that the editors' Android wrappers read.
using System;
using DevExpress.XamarinForms.Editors.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    public class DateEdit : EditBase, IDateEditController
    {
        public static readonly BindableProperty DateProperty = BindableProperty.Create(nameof(Date), typeof(DateTime?), typeof(DateEdit), null);
        public static readonly BindableProperty MinDateProperty = BindableProperty.Create(nameof(MinDate), typeof(DateTime), typeof(DateEdit), default(DateTime));
        public static readonly BindableProperty MaxDateProperty = BindableProperty.Create(nameof(MaxDate), typeof(DateTime), typeof(DateEdit), default(DateTime));
        public static readonly BindableProperty DateIconColorProperty = BindableProperty.Create(nameof(DateIconColor), typeof(Color), typeof(DateEdit), Color.Default);
        public static readonly BindableProperty IsPickerShownProperty = BindableProperty.Create(nameof(IsPickerShown), typeof(bool), typeof(DateEdit), false);
        public static readonly BindableProperty AutofillContentTypeProperty = BindableProperty.Create(nameof(AutofillContentType), typeof(DateAutofillContentType), typeof(DateEdit), DateAutofillContentType.None);

        public DateTime? Date
        {
            get => (DateTime?)GetValue(DateProperty);
            set => SetValue(DateProperty, value);
        }

        public DateTime MinDate
        {
            get => (DateTime)GetValue(MinDateProperty);
            set => SetValue(MinDateProperty, value);
        }

        public DateTime MaxDate
        {
            get => (DateTime)GetValue(MaxDateProperty);
            set => SetValue(MaxDateProperty, value);
        }

        public Color DateIconColor
        {
            get => (Color)GetValue(DateIconColorProperty);
            set => SetValue(DateIconColorProperty, value);
        }

        public bool IsPickerShown
        {
            get => (bool)GetValue(IsPickerShownProperty);
            set => SetValue(IsPickerShownProperty, value);
        }

        public DateAutofillContentType AutofillContentType
        {
            get => (DateAutofillContentType)GetValue(AutofillContentTypeProperty);
            set => SetValue(AutofillContentTypeProperty, value);
        }

        /// <summary>
        /// These are plain auto-properties here and raise no PropertyChanged, unlike DateEdit,
        /// where they are bindable properties.
        /// </summary>
        public ImageSource DateIcon { get; set; }
        public bool IsDateIconVisible { get; set; }
        public bool UseNativePicker { get; set; }

        /// <summary>
        /// Always false here whatever handlers exist, whereas DateEdit reports whether a
        /// DateIconClicked handler is attached.
        /// </summary>
        bool IDateEditController.HasDateIconClickedHandler => false;
        void IDateEditController.SendDateIconClicked() { }
    }

    public class TimeEdit : EditBase, ITimeEditController
    {
        public static readonly BindableProperty TimeProperty = BindableProperty.Create(nameof(Time), typeof(DateTime?), typeof(TimeEdit), null);
        public static readonly BindableProperty TimeSpanProperty = BindableProperty.Create(nameof(TimeSpan), typeof(TimeSpan?), typeof(TimeEdit), null);
        public static readonly BindableProperty TimeIconColorProperty = BindableProperty.Create(nameof(TimeIconColor), typeof(Color), typeof(TimeEdit), Color.Default);
        public static readonly BindableProperty IsPickerShownProperty = BindableProperty.Create(nameof(IsPickerShown), typeof(bool), typeof(TimeEdit), false);

        public DateTime? Time
        {
            get => (DateTime?)GetValue(TimeProperty);
            set => SetValue(TimeProperty, value);
        }

        public TimeSpan? TimeSpan
        {
            get => (TimeSpan?)GetValue(TimeSpanProperty);
            set => SetValue(TimeSpanProperty, value);
        }

        public Color TimeIconColor
        {
            get => (Color)GetValue(TimeIconColorProperty);
            set => SetValue(TimeIconColorProperty, value);
        }

        public bool IsPickerShown
        {
            get => (bool)GetValue(IsPickerShownProperty);
            set => SetValue(IsPickerShownProperty, value);
        }

        public ImageSource TimeIcon { get; set; }
        public bool IsTimeIconVisible { get; set; }
        public TimeFormatMode TimeFormatMode { get; set; }
        public string Format { get; set; }

        public void OnTimeChanged() { }

        bool ITimeEditController.HasTimeIconClickedHandler => false;
        void ITimeEditController.SendTimeIconClicked() { }
    }
}
