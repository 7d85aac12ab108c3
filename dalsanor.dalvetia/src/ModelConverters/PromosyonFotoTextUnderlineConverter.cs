using System;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ModelConverters
{
    /// <summary>
    /// Underlines the photo link only when the promotion has a photo path.
    /// </summary>
    public class PromosyonFotoTextUnderlineConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return string.IsNullOrWhiteSpace(value as string) ? TextDecorations.None : TextDecorations.Underline;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
