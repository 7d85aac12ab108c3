using System;
using dalsanor.dalvetia.Contants;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ModelConverters
{
    /// <summary>
    /// Binds a promotion's photo path to the text of its photo link: a path gives "Resim
    /// Görüntüle", an empty path gives an empty text.
    /// </summary>
    public class PromosyonFotoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return string.IsNullOrWhiteSpace(value as string) ? string.Empty : ToolsContant.Instance.ResimGoruntule;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
