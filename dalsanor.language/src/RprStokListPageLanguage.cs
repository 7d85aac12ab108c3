/*
 * Provides the texts of a stock list page as notifying string properties: a title, a search box
 * caption, a search button caption, and three prefixes placed before row values. Each setter
 * stores the text and then raises PropertyChanged with its own property name, so only the bound
 * element that uses that text refreshes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class RprStokListPageLanguage : INotifyPropertyChanged
    {
        private string pageTitle = "Stok Listesi";
        private string txtAramaCaption = "Kod/İsim";
        private string btnAraCaption = "Ara";
        /// <summary>
        /// The three row prefixes are padded to equal width. "Kodu    : ", "Miktar  : " and
        /// "S.Fiyat : " are each ten characters long: eight for the name plus spaces, then two for
        /// ": ". In a fixed-width font, any value appended after a prefix therefore starts at the
        /// same column. Replacement texts keep this alignment only if they have the same length.
        /// </summary>
        private string lstStokKodu = "Kodu    : ";
        private string lstMiktar = "Miktar  : ";
        private string lstSfiyat = "S.Fiyat : ";

        public string PageTitle
        {
            get => pageTitle;
            set
            {
                pageTitle = value;
                OnPropertyChanged(nameof(PageTitle));
            }
        }
        public string TxtAramaCaption
        {
            get => txtAramaCaption;
            set
            {
                txtAramaCaption = value;
                OnPropertyChanged(nameof(TxtAramaCaption));
            }
        }
        public string BtnAraCaption
        {
            get => btnAraCaption;
            set
            {
                btnAraCaption = value;
                OnPropertyChanged(nameof(BtnAraCaption));
            }
        }
        /// <summary>
        /// The setter stores the text exactly as given, including its padding, with no trimming.
        /// </summary>
        public string LstStokKodu
        {
            get => lstStokKodu;
            set
            {
                lstStokKodu = value;
                OnPropertyChanged(nameof(LstStokKodu));
            }
        }
        public string LstMiktar
        {
            get => lstMiktar;
            set
            {
                lstMiktar = value;
                OnPropertyChanged(nameof(LstMiktar));
            }
        }
        public string LstSfiyat
        {
            get => lstSfiyat;
            set
            {
                lstSfiyat = value;
                OnPropertyChanged(nameof(LstSfiyat));
            }
        }

        /// <summary>
        /// The event stays null until a handler subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously in the setter's thread before the setter returns.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // This call is a no-op when there are no subscribers.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
