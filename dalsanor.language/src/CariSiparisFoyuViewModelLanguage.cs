/*
 * Holds two default Turkish message triples, MsjInternet and Exp, each with text, title and button
 * strings. All six fields are declared together in the Message region before their properties.
 * Every setter stores the value and then calls the inherited OnPropertyChanged with the property's
 * name.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class CariSiparisFoyuViewModelLanguage : DalsanorLangBase
    {
        #region Message
        /// <summary>
        /// The MsjInternet triple uses "Dikkat!!" as its title and the Exp triple uses "Hata.!!".
        /// The two share only the "Tamam" button default, and each is held in a separate field.
        /// </summary>
        private string msjInternet = "Lütfen İnternet Bağlantınızı Kontrol Ediniz. Servis'e Ulaşım Sağlanmadı..!";
        private string msjInternetTitle = "Dikkat!!";
        private string msjInternetBtn = "Tamam";

        private string expMesaj = "Hata Oluştu.!!";
        private string expTitle = "Hata.!!";
        private string expBtn = "Tamam";
        #endregion

        public string MsjInternet
        {
            get => msjInternet;
            set
            {
                msjInternet = value;
                OnPropertyChanged("MsjInternet");
            }
        }

        public string MsjInternetTitle
        {
            get => msjInternetTitle;
            set
            {
                msjInternetTitle = value;
                OnPropertyChanged("MsjInternetTitle");
            }
        }

        public string MsjInternetBtn
        {
            get => msjInternetBtn;
            set
            {
                msjInternetBtn = value;
                OnPropertyChanged("MsjInternetBtn");
            }
        }

        public string ExpMesaj
        {
            get => expMesaj;
            set
            {
                // Store-then-notify as elsewhere: ExpMesaj returns the new text by the time
                // OnPropertyChanged("ExpMesaj") runs.
                expMesaj = value;
                OnPropertyChanged("ExpMesaj");
            }
        }

        public string ExpTitle
        {
            get => expTitle;
            set
            {
                expTitle = value;
                OnPropertyChanged("ExpTitle");
            }
        }

        public string ExpBtn
        {
            get => expBtn;
            set
            {
                expBtn = value;
                OnPropertyChanged("ExpBtn");
            }
        }
    }
}
