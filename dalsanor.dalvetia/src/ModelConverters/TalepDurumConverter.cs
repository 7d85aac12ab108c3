/*
 * Converts a bound boolean status into a display string: true gives "dekont", and false or any
 * unusable value gives "beklemede".
 */
using System;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ModelConverters
{
    public class TalepDurumConverter:IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // Unboxing throws for a null or non-bool value, and the catch below turns that
                // into "beklemede" instead of a binding error.
                bool durum = (bool)value;

                if (value != null)
                {
                    if (durum == true)
                        return "dekont";
                    else
                        return "beklemede";

                }
                else
                    return "beklemede";
            }
            catch (Exception)
            {

                return "beklemede";
            }
           


        }

        /// <summary>
        /// The conversion is one-way, so a binding that writes back through this converter throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
