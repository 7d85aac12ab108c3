/*
 * Converts a bound boolean status into a text decoration, so text is underlined only when the
 * value is true and left undecorated for false or unusable values.
 */
using System;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ModelConverters
{
    public class TalepDurumTextUnderlineConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // A null or non-bool value makes this unboxing throw, and the catch then falls
                // back to TextDecorations.None.
                bool durum = (bool)value;

                if (value != null)
                {
                    if (durum == true)
                        return TextDecorations.Underline;
                    else
                        return TextDecorations.None;

                }
                else
                    return TextDecorations.None;
            }
            catch (Exception)
            {

                return TextDecorations.None;
            }



        }

        /// <summary>
        /// Only the forward direction is supported, so a two-way binding would reach this exception
        /// when pushing a value back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
