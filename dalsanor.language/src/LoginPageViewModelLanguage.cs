/*
 * Holds the alert texts that the login view model needs: no connection or service, wrong
 * credentials, empty credentials, and three license states (not found, passive, expired). Each
 * case is a message, title and button triple with Turkish defaults. Every property returns its
 * field on get and, on set, stores the value and raises PropertyChanged under a literal name, so
 * bound dialogs or labels pick up replaced texts.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Contains no login or license checks itself; it only stores the texts and announces changes
    /// to them.
    /// </summary>
    public class LoginPageViewModelLanguage : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// The message for the no-internet case also covers the service information being
        /// unavailable, so one alert serves both conditions.
        /// </summary>
        private string msgInternetYokMessage = "İnternet Bağlantısı Yok Veya Servis Bilgisi Alınamıyor";
        private string msgInternetYokTitle = "Uyarı";
        private string msgInternetYokBtn = "Tamam";
        private string msgKullaniciAdiHataliMessage = "Kullanıcı Adı veya Şifre Hatalı";
        private string msgKullaniciAdiHataliTitle = "Uyarı";
        private string msgKullaniciAdiHataliBtn = "Tamam";
        private string msgKullaniciAdiSifreBosMessage = "Kullanıcı Adı Şifre Boş Geçilemez";
        private string msgKullaniciAdiSifreBosTitle = "Uyarı";
        private string msgKullaniciAdiSifreBosBtn = "Tamam";
        /// <summary>
        /// The license sets use the title "Dikkat.!!", which differs from the "Uyarı" title used by
        /// the connection and credential sets.
        /// </summary>
        private string msgLisansHatasiMessage = "Lisans Bilgisi Bulunamadı";
        private string msgLisansHatasiTitle = "Dikkat.!!";
        private string msgLisansHatasiBtn = "Tamam";
        private string msgLisansPasifMessage = "Lisans Pasif Durumda. Lütfen Dalsanor Yazılım İle İletişime Geçiniz.!";
        private string msgLisansPasifTitle = "Dikkat.!!";
        private string msgLisansPasifBtn = "Tamam";
        private string msgLisansSureDolduMessage = "Lisans Süresi Doldu. Lütfen Dalsanor Yazılım İle İletişime Geçiniz.!";
        private string msgLisansSureDolduTitle = "Dikkat.!!";
        private string msgLisansSureDolduBtn = "Tamam";
        
        
        /// <summary>
        /// Property names here use "Btn" instead of the "BtnMsg" suffix used in the production
        /// screen texts, so bindings written for one class do not carry over to the other by name.
        /// </summary>
        public string MsgInternetYokMessage
        {
            get
            {
                return this.msgInternetYokMessage;
            }
            set
            {
                this.msgInternetYokMessage = value;
                OnPropertyChanged("MsgInternetYokMessage");
            }
        }
        public string MsgInternetYokTitle
        {
            get
            {
                return this.msgInternetYokTitle;
            }
            set
            {
                this.msgInternetYokTitle = value;
                OnPropertyChanged("MsgInternetYokTitle");
            }
        }
        public string MsgInternetYokBtn
        {
            get
            {
                return this.msgInternetYokBtn;
            }
            set
            {
                this.msgInternetYokBtn = value;
                OnPropertyChanged("MsgInternetYokBtn");
            }
        }
        public string MsgKullaniciAdiHataliMessage
        {
            get
            {
                return this.msgKullaniciAdiHataliMessage;
            }
            set
            {
                this.msgKullaniciAdiHataliMessage = value;
                OnPropertyChanged("MsgKullaniciAdiHataliMessage");
            }
        }
        public string MsgKullaniciAdiHataliTitle
        {
            get
            {
                return this.msgKullaniciAdiHataliTitle;
            }
            set
            {
                this.msgKullaniciAdiHataliTitle = value;
                OnPropertyChanged("MsgKullaniciAdiHataliTitle");
            }
        }
        public string MsgKullaniciAdiHataliBtn
        {
            get
            {
                return this.msgKullaniciAdiHataliBtn;
            }
            set
            {
                this.msgKullaniciAdiHataliBtn = value;
                OnPropertyChanged("MsgKullaniciAdiHataliBtn");
            }
        }
        public string MsgKullaniciAdiSifreBosMessage
        {
            get
            {
                return this.msgKullaniciAdiSifreBosMessage;
            }
            set
            {
                this.msgKullaniciAdiSifreBosMessage = value;
                OnPropertyChanged("MsgKullaniciAdiSifreBosMessage");
            }
        }
        public string MsgKullaniciAdiSifreBosTitle
        {
            get
            {
                return this.msgKullaniciAdiSifreBosTitle;
            }
            set
            {
                this.msgKullaniciAdiSifreBosTitle = value;
                OnPropertyChanged("MsgKullaniciAdiSifreBosTitle");
            }
        }
        public string MsgKullaniciAdiSifreBosBtn
        {
            get
            {
                return this.msgKullaniciAdiSifreBosBtn;
            }
            set
            {
                this.msgKullaniciAdiSifreBosBtn = value;
                OnPropertyChanged("MsgKullaniciAdiSifreBosBtn");
            }
        }
        public string MsgLisansHatasiMessage
        {
            get
            {
                return this.msgLisansHatasiMessage;
            }
            set
            {
                this.msgLisansHatasiMessage = value;
                OnPropertyChanged("MsgLisansHatasiMessage");
            }
        }
        /// <summary>
        /// The property is spelled "MsgLisansnHatasiTitle", with an extra "n", while its field is
        /// msgLisansHatasiTitle. Bindings must use the property's spelling to reach this value.
        /// </summary>
        public string MsgLisansnHatasiTitle
        {
            get
            {
                return this.msgLisansHatasiTitle;
            }
            set
            {
                this.msgLisansHatasiTitle = value;
                // The literal matches the property's spelling, not the field's. This is what makes
                // change notification reach bindings on this property.
                OnPropertyChanged("MsgLisansnHatasiTitle");
            }
        }
        public string MsgLisansHatasiBtn
        {
            get
            {
                return this.msgLisansHatasiBtn;
            }
            set
            {
                this.msgLisansHatasiBtn = value;
                OnPropertyChanged("MsgLisansHatasiBtn");
            }
        }
       
        /// <summary>
        /// Passive-license texts; the message asks the user to contact the vendor, and the three
        /// parts notify independently.
        /// </summary>
        public string MsgLisansPasifMessage
        {
            get
            {
                return this.msgLisansPasifMessage;
            }
            set
            {
                this.msgLisansPasifMessage = value;
                OnPropertyChanged("MsgLisansPasifMessage");
            }
        }
        public string MsgLisansPasifTitle
        {
            get
            {
                return this.msgLisansPasifTitle;
            }
            set
            {
                this.msgLisansPasifTitle = value;
                OnPropertyChanged("MsgLisansPasifTitle");
            }
        }
        public string MsgLisansPasifBtn
        {
            get
            {
                return this.msgLisansPasifBtn;
            }
            set
            {
                this.msgLisansPasifBtn = value;
                OnPropertyChanged("MsgLisansPasifBtn");
            }
        }
        /// <summary>
        /// Expired-license texts, the last triple. Their defaults mirror the passive-license set
        /// except for the message.
        /// </summary>
        public string MsgLisansSureDolduMessage
        {
            get
            {
                return this.msgLisansSureDolduMessage;
            }
            set
            {
                this.msgLisansSureDolduMessage = value;
                OnPropertyChanged("MsgLisansSureDolduMessage");
            }
        }
        public string MsgLisansSureDolduTitle
        {
            get
            {
                return this.msgLisansSureDolduTitle;
            }
            set
            {
                this.msgLisansSureDolduTitle = value;
                OnPropertyChanged("MsgLisansSureDolduTitle");
            }
        }
        public string MsgLisansSureDolduBtn
        {
            get
            {
                return this.msgLisansSureDolduBtn;
            }
            set
            {
                this.msgLisansSureDolduBtn = value;
                OnPropertyChanged("MsgLisansSureDolduBtn");
            }
        }
        #endregion

        #region event Notify

        //Interface member  
        /// <summary>
        /// Property Changed event handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        //Notify Method  
        /// <summary>
        /// On Property changed
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // Creates a new PropertyChangedEventArgs on every call, including repeated assignments
            // of an unchanged value, and invokes handlers synchronously.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
