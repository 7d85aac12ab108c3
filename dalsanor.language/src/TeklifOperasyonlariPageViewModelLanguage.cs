/*
 * Holds the default Turkish texts for one screen's view model, each in its own instance field
 * behind a public property. Reading a property returns the field as it is. Setting one stores the
 * new text and then calls OnPropertyChanged with that property's name. The fields are the only
 * state and belong to each instance, so changing text on one instance leaves other instances and
 * the initial defaults as they were. No call order is needed: every field starts with its default
 * and can be replaced at any time.
 */
namespace dalsanor.language.Mobile
{
    using dalsanor.language.Abstract;

    /// <summary>
    /// Adds only text properties to DalsanorLangBase, from which it takes OnPropertyChanged; there
    /// is no logic beyond storing and returning strings.
    /// </summary>
    public class TeklifOperasyonlariPageViewModelLanguage : DalsanorLangBase
    {
        #region Columns

        /// <summary>
        /// The three internet entries make up one dialog: a message, a title and a button caption.
        /// Each is a separate property, so any one can be swapped without touching the others.
        /// </summary>
        private string msjInternet = "Lütfen İnternet Bağlantınızı Kontrol Ediniz. Servis'e Ulaşım Sağlanmadı..!";
        public string MsjInternet
        {
            get => msjInternet;
            // The setter never compares old and new values, so assigning the same text again still
            // calls OnPropertyChanged; nameof keeps the passed name matched to the property if it
            // is renamed.
            set { msjInternet = value; OnPropertyChanged(nameof(MsjInternet)); }
        }

        private string msjInternetTitle = "Dikkat!!";
        public string MsjInternetTitle
        {
            get => msjInternetTitle;
            set { msjInternetTitle = value; OnPropertyChanged(nameof(MsjInternetTitle)); }
        }

        private string msjInternetBtn = "Tamam";
        public string MsjInternetBtn
        {
            get => msjInternetBtn;
            set { msjInternetBtn = value; OnPropertyChanged(nameof(MsjInternetBtn)); }
        }

        /// <summary>
        /// A second message, title and button trio, separate from the internet one even though both
        /// button captions start with the same text, so changing one leaves the other unchanged.
        /// </summary>
        private string expMesaj = "Hata Oluştu.!!";
        public string ExpMesaj
        {
            get => expMesaj;
            set { expMesaj = value; OnPropertyChanged(nameof(ExpMesaj)); }
        }

        private string expTitle = "Hata.!!";
        public string ExpTitle
        {
            get => expTitle;
            set { expTitle = value; OnPropertyChanged(nameof(ExpTitle)); }
        }

        private string expBtn = "Tamam";
        public string ExpBtn
        {
            get => expBtn;
            set { expBtn = value; OnPropertyChanged(nameof(ExpBtn)); }
        }

        /// <summary>
        /// The action captions from here on each have their own field. The Satir and Evrak variants
        /// of each action hold different defaults and can be relabelled one at a time.
        /// </summary>
        private string msjTeklifGoruntule = "Teklifi PDF Olarak Görüntüle";
        public string MsjTeklifGoruntule
        {
            get => msjTeklifGoruntule;
            set { msjTeklifGoruntule = value; OnPropertyChanged(nameof(MsjTeklifGoruntule)); }
        }

        private string msjSatirOnayla = "Seçili Satırı Onayla";
        public string MsjSatirOnayla
        {
            get => msjSatirOnayla;
            set { msjSatirOnayla = value; OnPropertyChanged(nameof(MsjSatirOnayla)); }
        }

        private string msjEvrakOnayla = "Seçili Evrağı Onayla";
        public string MsjEvrakOnayla
        {
            get => msjEvrakOnayla;
            set { msjEvrakOnayla = value; OnPropertyChanged(nameof(MsjEvrakOnayla)); }
        }

        private string msjSatirKapat = "Seçili Satırı Kapat";
        public string MsjSatirKapat
        {
            get => msjSatirKapat;
            set { msjSatirKapat = value; OnPropertyChanged(nameof(MsjSatirKapat)); }
        }

        private string msjEvrakKapat = "Seçili Evrağı Kapat";
        public string MsjEvrakKapat
        {
            get => msjEvrakKapat;
            set { msjEvrakKapat = value; OnPropertyChanged(nameof(MsjEvrakKapat)); }
        }

        private string msjSeciliSatirSipariseAktar = "Seçili Satırı Siparişe Aktar";
        public string MsjSeciliSatirSipariseAktar
        {
            get => msjSeciliSatirSipariseAktar;
            set { msjSeciliSatirSipariseAktar = value; OnPropertyChanged(nameof(MsjSeciliSatirSipariseAktar)); }
        }

        private string msjSeciliEvrakSipariseAktar = "Seçili Evrağı Siparişe Aktar";
        public string MsjSeciliEvrakSipariseAktar
        {
            get => msjSeciliEvrakSipariseAktar;
            set { msjSeciliEvrakSipariseAktar = value; OnPropertyChanged(nameof(MsjSeciliEvrakSipariseAktar)); }
        }

        /// <summary>
        /// MsjVazgec and MsjIslemler stand alone, with no matching title or button field.
        /// </summary>
        private string msjVazgec = "Vazgeç";
        public string MsjVazgec
        {
            get => msjVazgec;
            set { msjVazgec = value; OnPropertyChanged(nameof(MsjVazgec)); }
        }

        private string msjIslemler = "İşlemler";
        public string MsjIslemler
        {
            get => msjIslemler;
            set { msjIslemler = value; OnPropertyChanged(nameof(MsjIslemler)); }
        }
        #endregion
    }
}
