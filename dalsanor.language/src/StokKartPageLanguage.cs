/*
 * Holds the Turkish captions for a stock card page: the page title, field labels such as code,
 * name, kind, retail and wholesale VAT, unit, currency and main group code, and two tab names.
 * Each property stores its value and then calls OnPropertyChanged from DalsanorLangBase with its
 * own name via nameof.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class StokKartPageLanguage : DalsanorLangBase
    {
        private string _pageTitle = "Stok Kartı";
        public string PageTitle { get { return _pageTitle; } set { _pageTitle = value; OnPropertyChanged(nameof(PageTitle)); } }

        private string _stokKodu = "Stok Kodu";
        public string StokKodu { get { return _stokKodu; } set { _stokKodu = value; OnPropertyChanged(nameof(StokKodu)); } }

        private string _stokIsmi = "Stok İsmi";
        public string StokIsmi { get { return _stokIsmi; } set { _stokIsmi = value; OnPropertyChanged(nameof(StokIsmi)); } }

        private string _stokCinsi = "Stok Cinsi";
        public string StokCinsi { get { return _stokCinsi; } set { _stokCinsi = value; OnPropertyChanged(nameof(StokCinsi)); } }

        /// <summary>
        /// Retail and wholesale VAT labels are separate properties, so each rate's caption can be
        /// changed without touching the other.
        /// </summary>
        private string _stokPerakendeKdv = "Perakende KDV";
        public string StokPerakendeKdv { get { return _stokPerakendeKdv; } set { _stokPerakendeKdv = value; OnPropertyChanged(nameof(StokPerakendeKdv)); } }

        private string _stokToptanKdv = "Toptan KDV";
        public string StokToptanKdv { get { return _stokToptanKdv; } set { _stokToptanKdv = value; OnPropertyChanged(nameof(StokToptanKdv)); } }

        private string _stokBirim = "Birim";
        public string StokBirim { get { return _stokBirim; } set { _stokBirim = value; OnPropertyChanged(nameof(StokBirim)); } }

        private string _stokDovizCinsi = "Döviz Cinsi";
        public string StokDovizCinsi { get { return _stokDovizCinsi; } set { _stokDovizCinsi = value; OnPropertyChanged(nameof(StokDovizCinsi)); } }

        private string _stokAnaGrupKodu = "Ana Grup Kodu";
        public string StokAnaGrupKodu { get { return _stokAnaGrupKodu; } set { _stokAnaGrupKodu = value; OnPropertyChanged(nameof(StokAnaGrupKodu)); } }

        /// <summary>
        /// The two tab captions default to the card and detail views; as with every property here,
        /// assigning the same text twice still raises the notification, because no equality check
        /// is made.
        /// </summary>
        private string _stokTabKart = "Kart";
        public string StokTabKart { get { return _stokTabKart; } set { _stokTabKart = value; OnPropertyChanged(nameof(StokTabKart)); } }

        private string _stokTabDetay = "Detay";
        public string StokTabDetay { get { return _stokTabDetay; } set { _stokTabDetay = value; OnPropertyChanged(nameof(StokTabDetay)); } }

    }
}
