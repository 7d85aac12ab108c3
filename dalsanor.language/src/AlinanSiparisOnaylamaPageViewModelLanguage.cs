/*
 * Holds the message, title and button texts for alerts and action choices. Each text sits in a
 * private field with a Turkish default and is exposed through a property whose setter stores the
 * value and then calls OnPropertyChanged with that property's name. The fields are independent and
 * belong to each instance, and the empty constructor leaves the initializer defaults in place.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class AlinanSiparisOnaylamaPageViewModelLanguage : DalsanorLangBase
    {
        public AlinanSiparisOnaylamaPageViewModelLanguage()
        {

        }

        /// <summary>
        /// The message is held as one string and returned unchanged. No formatting or placeholder
        /// substitution is applied here.
        /// </summary>
        string msjInternet = "Lütfen İnternet Bağlantınızı Kontrol Ediniz. Servis'e Ulaşım Sağlanmadı..!";
        public string MsjInternet
        {
            get { return msjInternet; }
            set
            {
                msjInternet = value;
                OnPropertyChanged(nameof(MsjInternet));
            }
        }

        string msjInternetTitle = "Dikkat!!";
        public string MsjInternetTitle
        {
            get { return msjInternetTitle; }
            set
            {
                msjInternetTitle = value;
                OnPropertyChanged(nameof(MsjInternetTitle));
            }
        }

        /// <summary>
        /// This has the same default as ExpBtn but is a separate field, so replacing one leaves the
        /// other unchanged and both must be set to change every button.
        /// </summary>
        string msjInternetBtn = "Tamam";
        public string MsjInternetBtn
        {
            get { return msjInternetBtn; }
            set
            {
                msjInternetBtn = value;
                OnPropertyChanged(nameof(MsjInternetBtn));
            }
        }


        string expMesaj = "Hata Oluştu.!!";
        public string ExpMesaj
        {
            get { return expMesaj; }
            set
            {
                expMesaj = value;
                OnPropertyChanged(nameof(ExpMesaj));
            }
        }

        string expTitle = "Hata.!!";
        public string ExpTitle
        {
            get { return expTitle; }
            set
            {
                expTitle = value;
                OnPropertyChanged(nameof(ExpTitle));
            }
        }

        string expBtn = "Tamam";
        public string ExpBtn
        {
            get { return expBtn; }
            set
            {
                expBtn = value;
                OnPropertyChanged(nameof(ExpBtn));
            }
        }


        /// <summary>
        /// The four Onayla and Kapat texts are separate fields. Changing the row text does not
        /// change the document text.
        /// </summary>
        string msjSiparisSatirOnayla = "Seçili Satırı Onayla";
        public string MsjSiparisSatirOnayla
        {
            get { return msjSiparisSatirOnayla; }
            set
            {
                msjSiparisSatirOnayla = value;
                OnPropertyChanged(nameof(MsjSiparisSatirOnayla));
            }
        }

        string msjSiparisEvrakOnayla = "Seçili Evrağı Onayla";
        public string MsjSiparisEvrakOnayla
        {
            get { return msjSiparisEvrakOnayla; }
            set
            {
                msjSiparisEvrakOnayla = value;
                OnPropertyChanged(nameof(MsjSiparisEvrakOnayla));
            }
        }
        string msjSiparisSatirKapat = "Seçili Satırı Kapat";
        public string MsjSiparisSatirKapat
        {
            get { return msjSiparisSatirKapat; }
            set
            {
                msjSiparisSatirKapat = value;
                OnPropertyChanged(nameof(MsjSiparisSatirKapat));
            }
        }
        string msjSiparisEvrakKapat = "Seçili Evrağı Kapat";
        public string MsjSiparisEvrakKapat
        {
            get { return msjSiparisEvrakKapat; }
            // This setter uses the same store-then-notify order as the others, so a reader during
            // the call already gets the new text.
            set 
            {
                msjSiparisEvrakKapat = value;
                OnPropertyChanged(nameof(MsjSiparisEvrakKapat));
            }
        }

        string msjVazgec = "Vazgeç";
        public string MsjVazgec
        {
            get { return msjVazgec; }
            set
            {
                msjVazgec = value;
                OnPropertyChanged(nameof(MsjVazgec));
            }
        }
        /// <summary>
        /// As in every setter here, null is accepted and later reads return null.
        /// </summary>
        string msjIslemler= "İşlemler";
        public string MsjIslemler
        {
            get { return msjIslemler; }
            set
            {
                msjIslemler = value;
                OnPropertyChanged(nameof(MsjIslemler));
            }
        }

    }
}
