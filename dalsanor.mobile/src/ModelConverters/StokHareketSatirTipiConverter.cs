using dalsanor.mobile.Models.Mobil;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace dalsanor.mobile.ModelConverters
{
    /// <summary>
    /// Shows a stock movement line's type (SthSatirTipi) by its StokHareketSatirTipi name, in
    /// capitals: STOK, HIZMET or MASRAF.
    /// </summary>
    public class StokHareketSatirTipiConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? string.Empty : ((StokHareketSatirTipi)System.Convert.ToInt32(value)).ToString().ToUpperInvariant();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
