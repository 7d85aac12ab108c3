// Stand-in for Syncfusion SfNumericTextBox: a numeric Entry whose Value follows its text.
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Syncfusion.SfNumericTextBox.XForms
{
    public enum Parsers
    {
        Double,
        Decimal
    }

    public class SfNumericTextBox : Entry
    {
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(object), typeof(SfNumericTextBox), null, BindingMode.TwoWay, propertyChanged: OnValueChanged);

        public SfNumericTextBox()
        {
            Keyboard = Keyboard.Numeric;
            // Value follows every keystroke that parses, where Syncfusion's default
            // ValueChangeMode updates Value only when the box loses focus.
            TextChanged += (s, e) =>
            {
                if (decimal.TryParse(e.NewTextValue, NumberStyles.Number, CultureInfo.CurrentCulture, out var number))
                    Value = ParserMode == Parsers.Decimal ? number : (object)(double)number;
            };
        }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public Parsers ParserMode { get; set; } = Parsers.Double;
        public int MaximumNumberDecimalDigits { get; set; } = 2;

        static void OnValueChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var box = (SfNumericTextBox)bindable;
            if (newValue == null || decimal.TryParse(box.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var shown) && shown == Convert.ToDecimal(newValue))
                return;
            box.Text = Convert.ToDecimal(newValue).ToString("N" + box.MaximumNumberDecimalDigits, CultureInfo.CurrentCulture);
        }
    }
}
