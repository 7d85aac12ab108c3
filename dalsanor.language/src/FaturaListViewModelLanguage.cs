/*
 * Holds Turkish default message texts as read-write string properties, each backed by a private
 * field whose initializer is the only source of its default. Every setter stores the value and
 * then calls OnPropertyChanged, which raises PropertyChanged with that property's name so
 * listeners can refresh the one text. The first six properties repeat
 * FaturaDetayListViewModelLanguage by name and default, but instances of the two classes share
 * nothing. The remaining texts use the DlgRaporDetay… and DlgFaturaOnay… prefixes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class FaturaListViewModelLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// Separate from the same-named field in FaturaDetayListViewModelLanguage, so setting it
        /// here changes only this instance.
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
                // The value is assigned before notification and with no equality check, so the
                // same text assigned twice raises PropertyChanged twice. Null is stored as given.
                msjInternet = value;
                // CallerMemberName fills in "MsjInternet" because no argument is passed.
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

        /// <summary>
        /// Shares the default "Tamam" with ExpBtn, yet each is its own field.
        /// </summary>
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

        private string dlgRaporDetayCaption = "Detay Analiz";
        public string DlgRaporDetayCaption
        {
            get
            {
                return dlgRaporDetayCaption;
            }
            set
            {
                dlgRaporDetayCaption = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// DlgRaporDetayCancel and DlgFaturaOnayCancel both default to "Vazgeç", and setting one
        /// leaves the other as it was.
        /// </summary>
        private string dlgRaporDetayCancel = "Vazgeç";
        public string DlgRaporDetayCancel
        {
            get
            {
                return dlgRaporDetayCancel;
            }
            set
            {
                dlgRaporDetayCancel = value;
                OnPropertyChanged();
            }
        }

        private string dlgRaporDetayRprFaturaDetay = "Fatura Detayı";
        public string DlgRaporDetayRprFaturaDetay
        {
            get
            {
                return dlgRaporDetayRprFaturaDetay;
            }
            set
            {
                dlgRaporDetayRprFaturaDetay = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// DlgRaporDetayRprFaturaDetay and DlgRaporDetayRprFaturaOnay are plain texts; nothing in
        /// this class acts on either one.
        /// </summary>
        private string dlgRaporDetayRprFaturaOnay = "Fatura Onaylamak İstiyorum";
        public string DlgRaporDetayRprFaturaOnay
        {
            get
            {
                return dlgRaporDetayRprFaturaOnay;
            }
            set
            {
                dlgRaporDetayRprFaturaOnay = value;
                OnPropertyChanged();
            }
        }

        private string dlgFaturaOnayCaption = "Dikkat!! Lütfen Okuyun!!";
        public string DlgFaturaOnayCaption
        {
            get
            {
                return dlgFaturaOnayCaption;
            }
            set
            {
                dlgFaturaOnayCaption = value;
                OnPropertyChanged();
            }
        }

        private string dlgFaturaOnayCancel = "Vazgeç";
        public string DlgFaturaOnayCancel
        {
            get
            {
                return dlgFaturaOnayCancel;
            }
            set
            {
                dlgFaturaOnayCancel = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The longest default here. No length limit or trimming is applied, so any string, empty
        /// or null, is stored as assigned.
        /// </summary>
        private string dlgFaturaOnayMesaj = "Ürünü Eksiksiz ve Sorunsuz Teslim Aldığımı Kabul Ediyorum";
        public string DlgFaturaOnayMesaj
        {
            get
            {
                return dlgFaturaOnayMesaj;
            }
            set
            {
                dlgFaturaOnayMesaj = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Empty; the defaults are already set by the field initializers.
        /// </summary>
        public FaturaListViewModelLanguage()
        {
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected and virtual, so a derived class can change how the event is raised. The null
        /// test below keeps setters from throwing when no handler is subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
