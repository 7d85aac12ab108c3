/*
 * Holds the Turkish captions for a stock list popup: a search box hint, a search button label and
 * three row labels, each stored and then announced through OnPropertyChanged.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class StokListPopupPageLanguage : DalsanorLangBase
    {
        private string txtAramaCaption = "Kod/İsim";
        public string TxtAramaCaption { get { return txtAramaCaption; } set { txtAramaCaption = value; OnPropertyChanged(nameof(TxtAramaCaption)); } }

        private string btnAraCaption = "Ara";
        public string BtnAraCaption { get { return btnAraCaption; } set { btnAraCaption = value; OnPropertyChanged(nameof(BtnAraCaption)); } }

        /// <summary>
        /// The row labels are padded so their colons line up in a fixed-width font: Kodu plus four
        /// spaces, Miktar plus two and S.Fiyat plus one each reach eight characters before the
        /// colon, and the closing space lets a value follow directly.
        /// </summary>
        private string lstStokKodu = "Kodu    : ";
        public string LstStokKodu { get { return lstStokKodu; } set { lstStokKodu = value; OnPropertyChanged(nameof(LstStokKodu)); } }

        private string lstMiktar = "Miktar  : ";
        public string LstMiktar { get { return lstMiktar; } set { lstMiktar = value; OnPropertyChanged(nameof(LstMiktar)); } }

        private string lstSfiyat = "S.Fiyat : ";
        public string LstSfiyat { get { return lstSfiyat; } set { lstSfiyat = value; OnPropertyChanged(nameof(LstSfiyat)); } }

    }
}
