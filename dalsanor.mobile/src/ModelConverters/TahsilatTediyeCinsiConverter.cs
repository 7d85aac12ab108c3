using dalsanor.language.Mobile;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace dalsanor.mobile.ModelConverters
{
    /// <summary>
    /// Shows a receipt row's kind (CariHarDetayCinsi): 0 cash, 1 customer cheque, 2 customer note,
    /// 3 customer credit card, 4 company cheque, 5 company note, 6 company credit card. Any other
    /// value is shown as it is.
    /// </summary>
    public class TahsilatTediyeCinsiConverter : IValueConverter
    {
        private static readonly TahsilatTediyePageViewModelLanguage Lang = new TahsilatTediyePageViewModelLanguage();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (System.Convert.ToInt32(value ?? -1))
            {
                case 0: return Lang.EvrakCinsiNakit;
                case 1: return Lang.EvrakCinsiMusteriCeki;
                case 2: return Lang.EvrakCinsiMusteriSenedi;
                case 3: return Lang.EvrakCinsiKrediKarti;
                case 4: return Lang.EvrakCinsiFirmaCeki;
                case 5: return Lang.EvrakCinsiFirmaSenedi;
                case 6: return Lang.EvrakCinsiFirmaKrediKarti;
                default: return value?.ToString();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
