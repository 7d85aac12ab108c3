/*
 * Supplies the Turkish default texts for a store view model: a no-internet-or-service alert split
 * into message, title and button text, a loading notice, and labels for a stock brand group and
 * for all stocks. Every property follows one pattern: a private field starts with the default
 * text, and its setter assigns the new value first and only then calls the inherited
 * OnPropertyChanged with the property's own name.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class MagazaPageViewModelLanguage : DalsanorLangBase
    {
        private string _msgInternetYokMessage = "İnternet Bağlantısı Yok Veya Servis Bilgisi Alınamıyor";
        public string MsgInternetYokMessage
        {
            get => _msgInternetYokMessage;
            set
            {
                _msgInternetYokMessage = value;
                // The setter does not compare old and new values, so assigning the same text still
                // calls OnPropertyChanged.
                OnPropertyChanged("MsgInternetYokMessage");
            }
        }

        /// <summary>
        /// The alert's title and button text are separate properties, so each can be replaced
        /// without touching the message.
        /// </summary>
        private string _msgInternetYokTitle = "Uyarı";
        public string MsgInternetYokTitle
        {
            get => _msgInternetYokTitle;
            set
            {
                _msgInternetYokTitle = value;
                OnPropertyChanged("MsgInternetYokTitle");
            }
        }

        private string _msgInternetYokBtn = "Tamam";
        public string MsgInternetYokBtn
        {
            get => _msgInternetYokBtn;
            set
            {
                _msgInternetYokBtn = value;
                OnPropertyChanged("MsgInternetYokBtn");
            }
        }

        private string _loadingMesaj = "Lütfen Bekleyin...Veri Yükleniyor";
        public string LoadingMesaj
        {
            get => _loadingMesaj;
            set
            {
                _loadingMesaj = value;
                OnPropertyChanged("LoadingMesaj");
            }
        }

        private string _stokGroupMarka = "Marka";
        public string StokGroupMarka
        {
            get => _stokGroupMarka;
            set
            {
                _stokGroupMarka = value;
                OnPropertyChanged("StokGroupMarka");
            }
        }

        private string _stokGroupTumStoklar = "Tüm Stoklar";
        public string StokGroupTumStoklar
        {
            get => _stokGroupTumStoklar;
            set
            {
                _stokGroupTumStoklar = value;
                OnPropertyChanged("StokGroupTumStoklar");
            }
        }
    }
}
