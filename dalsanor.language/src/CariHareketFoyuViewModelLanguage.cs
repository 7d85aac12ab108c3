/*
 * Holds Turkish message, title and button texts for two alert dialogs: a connectivity warning and
 * a general error. Each property raises PropertyChanged under its own name when set, so a bound
 * view can pick up replaced text.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class CariHareketFoyuViewModelLanguage :INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// The three Msj properties make up one dialog: message body, title and button caption.
        /// </summary>
        public string MsjInternet
        {
            get { return msjInternet; }
            set
            {
                msjInternet = value;
                OnPropertyChanged();
            }
        }
        public string MsjInternetTitle
        {
            get { return msjInternetTitle; }
            set
            {
                msjInternetTitle = value;
                OnPropertyChanged();
            }
        }
        public string MsjInternetBtn
        {
            get { return msjInternetBtn; }
            set
            {
                msjInternetBtn = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The Exp properties form a separate dialog with the same three parts. Its button text
        /// defaults to the same "Tamam" as MsjInternetBtn but is stored independently.
        /// </summary>
        public string ExpMesaj
        {
            get { return expMesaj; }
            set
            {
                expMesaj = value;
                OnPropertyChanged();
            }
        }
        public string ExpTitle
        {
            get { return expTitle; }
            set
            {
                expTitle = value;
                OnPropertyChanged();
            }
        }
        public string ExpBtn
        {
            get { return expBtn; }
            set
            {
                expBtn = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Defualt Publics

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers this is a no-op. Setters never check whether the value actually
        /// changed before calling it.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Defualt Properties

        /// <summary>
        /// These defaults apply to each new instance until a setter replaces them.
        /// </summary>
        string msjInternet = "Lütfen İnternet Bağlantınızı Kontrol Ediniz. Servis'e Ulaşım Sağlanmadı..!";
        string msjInternetTitle = "Dikkat!!";
        string msjInternetBtn = "Tamam";
        string expMesaj = "Hata Oluştu.!!";
        string expTitle = "Hata.!!";
        string expBtn = "Tamam";

        #endregion
    }
}
