using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.MarkupExtension
{
    /// <summary>
    /// Value converter usable as a markup extension: whatever is bound, the label gets the
    /// platform's small named font size.
    /// </summary>
    public class LabelFontSizeConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Device.GetNamedSize(NamedSize.Small, typeof(Label));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
