/*
 * Holds the message-box texts for one screen, grouped by name into message, title and button
 * triples for a connection warning and a general error. Each value starts as its field's Turkish
 * initializer and is replaced through a setter that stores the value and calls OnPropertyChanged
 * with the property name.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class SiparisSevkiyatPageViewModelLanguage : DalsanorLangBase
    {
        /// <summary>
        /// The empty constructor adds nothing, so a new instance carries exactly the field
        /// initializer texts.
        /// </summary>
        public SiparisSevkiyatPageViewModelLanguage()
        {

        }

        #region properties
        /// <summary>
        /// This is the message part of the Msj triple. MsjInternetTitle and MsjInternetBtn supply
        /// the heading "Dikkat!!" and the button "Tamam".
        /// </summary>
        private string msjInternet = "Lütfen İnternet Bağlantınızı Kontrol Ediniz. Servis'e Ulaşım Sağlanmadı..!";
        public string MsjInternet
        {
            get
            {
                return msjInternet;
            }
            set
            {
                this.msjInternet = value;
                OnPropertyChanged("MsjInternet");
            }
        }

        private string msjInternetTitle = "Dikkat!!";

        public string MsjInternetTitle
        {
            get
            {
                return msjInternetTitle;
            }
            set
            {
                this.msjInternetTitle = value;
                OnPropertyChanged("MsjInternetTitle");
            }
        }

        private string msjInternetBtn = "Tamam";

        public string MsjInternetBtn
        {
            get
            {
                return msjInternetBtn;
            }
            set
            {
                this.msjInternetBtn = value;
                OnPropertyChanged("MsjInternetBtn");
            }
        }

        /// <summary>
        /// The Exp triple starts here. It has its own fields, so changing ExpBtn does not alter
        /// MsjInternetBtn, even though both default to "Tamam".
        /// </summary>
        private string expMesaj = "Hata Oluştu.!!";
        public string ExpMesaj
        {
            get
            {
                return expMesaj;
            }
            set
            {
                this.expMesaj = value;
                OnPropertyChanged("ExpMesaj");
            }
        }

        private string expTitle = "Hata.!!";
        public string ExpTitle
        {
            get
            {
                return expTitle;
            }
            set
            {
                this.expTitle = value;
                OnPropertyChanged("ExpTitle");
            }
        }

        private string expBtn = "Tamam";

        public string ExpBtn
        {
            get
            {
                return expBtn;
            }
            set
            {
                this.expBtn = value;
                OnPropertyChanged("ExpBtn");
            }
        }
        #endregion properties
    }
}
