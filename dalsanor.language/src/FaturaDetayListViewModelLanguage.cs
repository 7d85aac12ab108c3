/*
 * Holds two groups of Turkish default message strings, the MsjInternet… texts and the Exp… texts,
 * as read-write properties whose setters store the value and then raise PropertyChanged with that
 * property's name. The names and defaults match FaturaListViewModelLanguage, but the two classes
 * keep separate fields, so a change made on one never shows up in the other.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class FaturaDetayListViewModelLanguage : INotifyPropertyChanged
    {
        private string msjInternet = "Lütfen İnternet Bağlantınızı Kontrol Ediniz. Servis'e Ulaşım Sağlanmadı..!";
        public string MsjInternet
        {
            get
            {
                return msjInternet;
            }
            set
            {
                // There is no comparison with the old value, so reassigning the same text still
                // notifies listeners.
                msjInternet = value;
                OnPropertyChanged();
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
                msjInternetTitle = value;
                OnPropertyChanged();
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
                msjInternetBtn = value;
                OnPropertyChanged();
            }
        }
        private string expMesaj = "Hata Oluştu.!!";
        public string ExpMesaj
        {
            get
            {
                return expMesaj;
            }
            set
            {
                expMesaj = value;
                OnPropertyChanged();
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
                expTitle = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Same default as MsjInternetBtn, yet an independent field, so changing one leaves the
        /// other as it was.
        /// </summary>
        private string expBtn = "Tamam";
        public string ExpBtn
        {
            get
            {
                return expBtn;
            }
            set
            {
                expBtn = value;
                OnPropertyChanged();
            }
        }


        public FaturaDetayListViewModelLanguage()
        {
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Without this test, raising the event with no subscribers would throw
            // NullReferenceException, since the event field is null then.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
