using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.architecture.Converters
{
    /// <summary>
    /// Formats a number with the user's decimal places: as a MultiBinding (number, decimal places) gives "N{places}";
    /// as a single binding the parameter is "places [composite format]", e.g. '2 Bakiye:{0:N2}'.
    /// </summary>
    public class DecimalPlaceStringFormatConverter : IValueConverter, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // The places are a count (2) or the user's number format (N2).
            var places = values.Length > 1 ? values[1]?.ToString() : null;
            return values[0] is IConvertible ? System.Convert.ToDecimal(values[0]).ToString(int.TryParse(places, out var n) ? "N" + n : places ?? "N2", culture) : null;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var parts = (parameter as string ?? "2").Split(new[] { ' ' }, 2);
            if (!(value is IConvertible))
                return null;
            var number = System.Convert.ToDecimal(value);
            return parts.Length > 1 ? string.Format(culture, parts[1], number) : number.ToString("N" + parts[0], culture);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>Bold for the top menu level (0), normal below it.</summary>
    public class MenuFontAttributeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is int level && level == 0 ? FontAttributes.Bold : FontAttributes.None;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class DoubleCurrencyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is IConvertible ? System.Convert.ToDouble(value).ToString("C", culture) : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return double.TryParse(value as string, NumberStyles.Currency, culture, out var number) ? number : 0d;
        }
    }

    /// <summary>
    /// The text of Key: a string resource of the page (the content value) or of the application, else the key itself.
    /// Used as {converter:StringLocalizationConverter {x:Reference Name=Page}, Key='l_Title'}.
    /// </summary>
    [ContentProperty(nameof(Page))]
    public class StringLocalizationConverter : IValueConverter, IMarkupExtension
    {
        public object Page { get; set; }

        public string Key { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return Lookup(Key);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Lookup(parameter as string ?? Key);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        string Lookup(string key)
        {
            if ((Page as VisualElement)?.Resources?.TryGetValue(key, out var text) == true
                || Application.Current?.Resources?.TryGetValue(key, out text) == true)
                return text as string ?? key;
            return key;
        }
    }
}
