/*
 * Holds display text as bindable string properties: alert messages with their titles and button
 * labels, a loading text, and dialog prompts with their choice labels. Every property starts from
 * a built-in Turkish default in its backing field. Its setter replaces the value and raises
 * PropertyChanged with the property's own name. A bound view, or a caller that reads the property
 * later, therefore gets the current text. The groups of related texts are independent, so changing
 * one group never touches another.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// An instance carries only its own field values, so two instances can hold different texts and
    /// raise separate events.
    /// </summary>
    public class MainPageViewModelLanguage : INotifyPropertyChanged
    {
        #region Variables
        /// <summary>
        /// Fields are grouped as message, title and button text, one set per alert. Changing one
        /// member of a set leaves the other two at whatever they currently hold.
        /// </summary>
        private string msgModulYetkiYokMessage = "Bu Modül İçin Yetkiniz Bulunmuyor";
        private string msgModulYetkiYokTitle = "Uyari!!";
        private string msgModulYetkiYokkBtn = "Tamam";

        /// <summary>
        /// A lone text with no title or button, unlike the groups around it.
        /// </summary>
        private string loadingAktarimYapiliyor = "...Aktarım Yapılıyor...";

        private string loadingAktarimTamamlandiMessage = "Aktarım Tamamlandı";
        private string loadingAktarimTamamlandiTitle = "Bilgi";
        private string loadingAktarimTamamlandiBtn = "Tamam";

        private string msgInternetYokMessage = "İnternet Bağlantısı Yok Veya Servis Bilgisi Alınamıyor";
        private string msgInternetYokTitle = "Uyarı";
        private string msgInternetYokBtn = "Tamam";

        private string msgHataOlustuMessage = "Veri Senkronizasyonunda Hata Oluştu";
        private string msgHataOlustuTitle = "Uyarı";
        private string msgHataOlustuBtn = "Tamam";

        /// <summary>
        /// This group has one message and three choice labels instead of a title and a single
        /// button, so it carries four strings.
        /// </summary>
        private string dialogAktarimTipiMessage = "Güncelleme Tipi Seçiniz ?";
        private string dialogAktarimTipiKapat = "Kapat";
        private string dialogAktarimTipiDegisen = "Değişen veya Yeni";
        private string dialogAktarimTipiTumu = "Tümü";

        /// <summary>
        /// The message ends with a space, so anything concatenated directly after it stays
        /// separated from the last word. A replacement assigned through the setter keeps that
        /// spacing only if it also ends with a space.
        /// </summary>
        private string msgAktarimEksikCariMesaje = "Cari Aktarımı Servis Bağlantısı Sağlanamadığı İçin Tamamlanamamıştır. Aktarılan Kayıt Sayısı ";
        private string msgAktarimEksikCariTitle = "Dikkat!!";
        private string msgAktarimEksikCariBtnMsg = "Tamam";

        /// <summary>
        /// Same layout as the previous group, including the trailing space at the end of the
        /// message.
        /// </summary>
        private string msgAktarimEksikStokMesaje = "Stok Aktarımı Servis Bağlantısı Sağlanamadığı İçin Tamamlanamamıştır. Aktarılan Kayıt Sayısı ";
        private string msgAktarimEksikStokTitle = "Dikkat!!";
        private string msgAktarimEksikStokBtnMsg = "Tamam";

        /// <summary>
        /// This field is named Mesaj rather than Mesaje like the two groups above, so code reading
        /// it must spell MsgAktarimEksikYerelBankaMesaj exactly.
        /// </summary>
        private string msgAktarimEksikYerelBankaMesaj = "Yerel Banka Aktarımı Servis Bağlantısı Sağlanamadığı İçin Tamamlanamamıştır. Aktarılan Kayıt Sayısı ";
        private string msgAktarimEksikYerelBankaTitle = "Dikkat!!";
        private string msgAktarimEksikYerelBankaBtnMsg = "Tamam";

        /// <summary>
        /// A two-choice dialog made of one message and two button labels, with no title field.
        /// </summary>
        private string dialogUygulamaKapatMesaj = "Uygulamayı Kapatmak İstediğinizden Eminmisiniz?";
        private string dialogUygulamaKapatMsjVazgec = "Vazgeç";
        private string dialogUygulamaKapatClose = "Evet";
        #endregion

        #region Properties

        public string MsgModulYetkiYokMessage
        {
            get { return msgModulYetkiYokMessage; }
            // Every setter in this region assigns, then notifies, with no equality or null check.
            // Re-assigning identical text still raises PropertyChanged, and null is stored as
            // given.
            set { msgModulYetkiYokMessage = value; OnPropertyChanged();}
        }

        public string MsgModulYetkiYokTitle
        {
            get { return msgModulYetkiYokTitle; }
            set { msgModulYetkiYokTitle = value; OnPropertyChanged();}
        }

        /// <summary>
        /// The property name keeps the double k of its field, so bindings and callers must spell it
        /// that way to find it.
        /// </summary>
        public string MsgModulYetkiYokkBtn
        {
            get { return msgModulYetkiYokkBtn; }
            set { msgModulYetkiYokkBtn = value; OnPropertyChanged();}
        }

        public string LoadingAktarimYapiliyor
        {
            get { return loadingAktarimYapiliyor; }
            set { loadingAktarimYapiliyor = value; OnPropertyChanged();}
        }

        public string LoadingAktarimTamamlandiMessage
        {
            get { return loadingAktarimTamamlandiMessage; }
            set { loadingAktarimTamamlandiMessage = value; OnPropertyChanged();}
        }

        public string LoadingAktarimTamamlandiTitle
        {
            get { return loadingAktarimTamamlandiTitle; }
            set { loadingAktarimTamamlandiTitle = value; OnPropertyChanged();}
        }

        public string LoadingAktarimTamamlandiBtn
        {
            get { return loadingAktarimTamamlandiBtn; }
            set { loadingAktarimTamamlandiBtn = value; OnPropertyChanged();}
        }

        public string MsgInternetYokMessage
        {
            get { return msgInternetYokMessage; }
            set { msgInternetYokMessage = value; OnPropertyChanged();}
        }

        public string MsgInternetYokTitle
        {
            get { return msgInternetYokTitle; }
            set { msgInternetYokTitle = value; OnPropertyChanged();}
        }

        public string MsgInternetYokBtn
        {
            get { return msgInternetYokBtn; }
            set { msgInternetYokBtn = value; OnPropertyChanged();}
        }

        public string MsgHataOlustuMessage
        {
            get { return msgHataOlustuMessage; }
            set { msgHataOlustuMessage = value; OnPropertyChanged();}
        }

        public string MsgHataOlustuTitle
        {
            get { return msgHataOlustuTitle; }
            set { msgHataOlustuTitle = value; OnPropertyChanged();}
        }

        public string MsgHataOlustuBtn
        {
            get { return msgHataOlustuBtn; }
            set { msgHataOlustuBtn = value; OnPropertyChanged();}
        }

        public string DialogAktarimTipiMessage
        {
            get { return dialogAktarimTipiMessage; }
            set { dialogAktarimTipiMessage = value; OnPropertyChanged();}
        }

        public string DialogAktarimTipiKapat { 
            get { return dialogAktarimTipiKapat; }
            set { dialogAktarimTipiKapat = value; OnPropertyChanged();}
        }


        public string DialogAktarimTipiDegisen
        {
            get { return dialogAktarimTipiDegisen; }
            set { dialogAktarimTipiDegisen = value; OnPropertyChanged();}
        }

        public string DialogAktarimTipiTumu
        {
            get { return dialogAktarimTipiTumu; }
            set { dialogAktarimTipiTumu = value; OnPropertyChanged();}
        }


        public string MsgAktarimEksikCariMesaje
        {
            get { return msgAktarimEksikCariMesaje; }
            set { msgAktarimEksikCariMesaje = value; OnPropertyChanged();}
        }

        public string MsgAktarimEksikCariTitle
        {
            get { return msgAktarimEksikCariTitle; }
            set { msgAktarimEksikCariTitle = value; OnPropertyChanged();}
        }

        public string MsgAktarimEksikCariBtnMsg
        {
            get { return msgAktarimEksikCariBtnMsg; }
            set { msgAktarimEksikCariBtnMsg = value; OnPropertyChanged();}
        }

        public string MsgAktarimEksikStokMesaje
        {
            get { return msgAktarimEksikStokMesaje; }
            set { msgAktarimEksikStokMesaje = value; OnPropertyChanged();}
        }

        public string MsgAktarimEksikStokTitle
        {
            get { return msgAktarimEksikStokTitle; }
            set { msgAktarimEksikStokTitle = value; OnPropertyChanged();}
        }

        public string MsgAktarimEksikStokBtnMsg
        {
            get { return msgAktarimEksikStokBtnMsg; }
            set { msgAktarimEksikStokBtnMsg = value; OnPropertyChanged();}
        }

        public string MsgAktarimEksikYerelBankaMesaj
        {
            get { return msgAktarimEksikYerelBankaMesaj; }
            set { msgAktarimEksikYerelBankaMesaj = value; OnPropertyChanged();}
        }


        public string MsgAktarimEksikYerelBankaTitle
        {
            get { return msgAktarimEksikYerelBankaTitle; }
            set { msgAktarimEksikYerelBankaTitle = value; OnPropertyChanged();}
        }


        public string MsgAktarimEksikYerelBankaBtnMsg
        {
            get { return msgAktarimEksikYerelBankaBtnMsg; }
            set { msgAktarimEksikYerelBankaBtnMsg = value; OnPropertyChanged();}
        }

        public string DialogUygulamaKapatMesaj
        {
            get { return dialogUygulamaKapatMesaj; }
            set { dialogUygulamaKapatMesaj = value; OnPropertyChanged();}
        }


        public string DialogUygulamaKapatMsjVazgec
        {
            get { return dialogUygulamaKapatMsjVazgec; }
            set { dialogUygulamaKapatMsjVazgec = value; OnPropertyChanged();}
        }


        /// <summary>
        /// Adding a new text means adding a backing field with its default in the Variables region.
        /// It also needs a property here whose setter calls OnPropertyChanged with no argument, so
        /// the name is filled in automatically.
        /// </summary>
        public string DialogUygulamaKapatClose
        {
            get { return dialogUygulamaKapatClose; }
            set { dialogUygulamaKapatClose = value; OnPropertyChanged();}
        }

        #endregion

        // Create the OnPropertyChanged method to raise the event
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the calling setter's property name, for example
        /// MsgHataOlustuTitle, so PropertyChangedEventArgs names the right property. An explicit
        /// argument overrides it.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Does nothing when there are no subscribers. Otherwise each handler runs
            // synchronously on the setter's thread before the setter returns.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
