/*
 * Holds the user-facing alert texts for a settings popup as bindable string properties, each
 * starting with a Turkish default. The texts come in nine groups, one per condition: no internet,
 * empty service URL, empty customer tax ID, no database chosen, save success, save failure, no
 * default language chosen, service test success and service test failure. Each group has a
 * message, a title and a button label. Assigning any property stores the new text and raises
 * PropertyChanged with that property's name. This lets a language switch swap the wording of
 * already-bound views at run time.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bindings re-read a text after a setter replaces it.
    /// Each property is backed by its own private field, and no property depends on another.
    /// </summary>
    public class SettingsPopupPageViewModelLanguage : INotifyPropertyChanged
    {

        #region - MsgInternetYok -
        /// <summary>
        /// Message for when there is no internet connection or the service information cannot be
        /// retrieved. It is paired with the title and button label below, so a caller showing the
        /// alert reads all three properties of this group.
        /// </summary>
        private string msgInternetYokMessage = "İnternet Bağlantısı Yok Veya Servis Bilgisi Alınamıyor";
        public string MsgInternetYokMessage
        {
            get { return msgInternetYokMessage; }
            set
            {
                // There is no equality check. Assigning the same text, or null, still stores it
                // and raises a change notification.
                msgInternetYokMessage = value;
                // The name is passed as a literal, so it overrides the CallerMemberName default.
                // If the property is renamed, this string must be renamed with it, or bound views
                // will listen for a name that is never raised.
                OnPropertyChanged("MsgInternetYokMessage");
            }
        }

        private string msgInternetYokTitle = "Uyarı";
        public string MsgInternetYokTitle
        {
            get { return msgInternetYokTitle; }
            set
            {
                msgInternetYokTitle = value;
                OnPropertyChanged("MsgInternetYokTitle");
            }
        }

        private string msgInternetYokBtn = "Tamam";
        public string MsgInternetYokBtn
        {
            get { return msgInternetYokBtn; }
            set
            {
                msgInternetYokBtn = value;
                OnPropertyChanged("MsgInternetYokBtn");
            }
        }
        #endregion


        #region - MsgServisUrlBos -
        /// <summary>
        /// Warning text used when the service URL field is left empty, with the generic warning
        /// title and button defaults.
        /// </summary>
        private string msgServisUrlBosMessage = "Servis Url Boş Geçilemez";
        public string MsgServisUrlBosMessage
        {
            get { return msgServisUrlBosMessage; }
            set
            {
                msgServisUrlBosMessage = value;
                OnPropertyChanged("MsgServisUrlBosMessage");
            }
        }

        private string msgServisUrlBosTitle = "Uyarı";
        public string MsgServisUrlBosTitle
        {
            get { return msgServisUrlBosTitle; }
            set
            {
                msgServisUrlBosTitle = value;
                OnPropertyChanged("MsgServisUrlBosTitle");
            }
        }

        private string msgServisUrlBosBtn = "Tamam";
        public string MsgServisUrlBosBtn
        {
            get { return msgServisUrlBosBtn; }
            set
            {
                msgServisUrlBosBtn = value;
                OnPropertyChanged("MsgServisUrlBosBtn");
            }
        }
        #endregion


        #region - MsgMusteriVknBos -
        /// <summary>
        /// Warning text used when the customer tax identification number is left empty.
        /// </summary>
        private string msgMusteriVknBosMessage = "Müşteri Vergi Kimlik No Boş Geçilemez";
        public string MsgMusteriVknBosMessage
        {
            get { return msgMusteriVknBosMessage; }
            set
            {
                msgMusteriVknBosMessage = value;
                OnPropertyChanged("MsgMusteriVknBosMessage");
            }
        }

        private string msgMusteriVknBosTitle = "Uyarı";
        public string MsgMusteriVknBosTitle
        {
            get { return msgMusteriVknBosTitle; }
            set
            {
                msgMusteriVknBosTitle = value;
                OnPropertyChanged("MsgMusteriVknBosTitle");
            }
        }

        private string msgMusteriVknBosBtn = "Tamam";
        public string MsgMusteriVknBosBtn
        {
            get { return msgMusteriVknBosBtn; }
            set
            {
                msgMusteriVknBosBtn = value;
                OnPropertyChanged("MsgMusteriVknBosBtn");
            }
        }
        #endregion


        #region - MsgVeriTabaniBos -
        /// <summary>
        /// Prompt text asking the user to choose a database before continuing.
        /// </summary>
        private string msgVeriTabaniBosMessage = "Lütfen Bir Veritabanı Seçimi Yapınız";
        public string MsgVeriTabaniBosMessage
        {
            get { return msgVeriTabaniBosMessage; }
            set
            {
                msgVeriTabaniBosMessage = value;
                OnPropertyChanged("MsgVeriTabaniBosMessage");
            }
        }

        private string msgVeriTabaniBosTitle = "Uyarı";
        public string MsgVeriTabaniBosTitle
        {
            get { return msgVeriTabaniBosTitle; }
            set
            {
                msgVeriTabaniBosTitle = value;
                OnPropertyChanged("MsgVeriTabaniBosTitle");
            }
        }

        private string msgVeriTabaniBosBtn = "Tamam";
        public string MsgVeriTabaniBosBtn
        {
            get { return msgVeriTabaniBosBtn; }
            set
            {
                msgVeriTabaniBosBtn = value;
                OnPropertyChanged("MsgVeriTabaniBosBtn");
            }
        }
        #endregion


        #region - MsgKayitBasarili -
        /// <summary>
        /// The save-success group names its parts Caption, Title and BtnMsg rather than Message,
        /// Title and Btn. Binding paths and callers must use these exact names.
        /// </summary>
        private string msgKayitBasariliCaption = "Kayıt İşlemi Başarılı";
        public string MsgKayitBasariliCaption
        {
            get { return msgKayitBasariliCaption; }
            set
            {
                msgKayitBasariliCaption = value;
                OnPropertyChanged("MsgKayitBasariliCaption");
            }
        }

        /// <summary>
        /// Title defaults to an informational word rather than the warning title used by the
        /// validation groups.
        /// </summary>
        private string msgKayitBasariliTitle = "Bilgi";
        public string MsgKayitBasariliTitle
        {
            get { return msgKayitBasariliTitle; }
            set
            {
                msgKayitBasariliTitle = value;
                OnPropertyChanged("MsgKayitBasariliTitle");
            }
        }

        private string msgKayitBasariliBtnMsg = "Tamam";
        public string MsgKayitBasariliBtnMsg
        {
            get { return msgKayitBasariliBtnMsg; }
            set
            {
                msgKayitBasariliBtnMsg = value;
                OnPropertyChanged("MsgKayitBasariliBtnMsg");
            }
        }
        #endregion


        #region - MsgKayitBasarisiz -
        /// <summary>
        /// Failure text for a save operation. It is paired with an error title, not the warning
        /// title.
        /// </summary>
        private string msgKayitBasarisizCaption = "Kayıt İşlemi Başarısız..!";
        public string MsgKayitBasarisizCaption
        {
            get { return msgKayitBasarisizCaption; }
            set
            {
                msgKayitBasarisizCaption = value;
                OnPropertyChanged("MsgKayitBasarisizCaption");
            }
        }

        /// <summary>
        /// The only title in this class whose default is an error heading, which marks save failure
        /// apart from the input warnings.
        /// </summary>
        private string msgKayitBasarisizTitle = "Hata!!";
        public string MsgKayitBasarisizTitle
        {
            get { return msgKayitBasarisizTitle; }
            set
            {
                msgKayitBasarisizTitle = value;
                OnPropertyChanged("MsgKayitBasarisizTitle");
            }
        }

        private string msgKayitBasarisizBtnMsg = "Tamam";
        public string MsgKayitBasarisizBtnMsg
        {
            get { return msgKayitBasarisizBtnMsg; }
            set
            {
                msgKayitBasarisizBtnMsg = value;
                OnPropertyChanged("MsgKayitBasarisizBtnMsg");
            }
        }
        #endregion


        #region - MsgDilSecimiBos -
        /// <summary>
        /// Prompt text asking the user to pick a default language.
        /// </summary>
        private string msgDilSecimiBosMessage = "Lütfen Varsayılan Dil Seçimi Yapınız";
        public string MsgDilSecimiBosMessage
        {
            get { return msgDilSecimiBosMessage; }
            set
            {
                msgDilSecimiBosMessage = value;
                OnPropertyChanged("MsgDilSecimiBosMessage");
            }
        }

        /// <summary>
        /// Every button label in this class defaults to the same acknowledgement word, so
        /// translating it means assigning each group's button property separately.
        /// </summary>
        private string msgDilSecimiBosTitle = "Uyarı";
        public string MsgDilSecimiBosTitle
        {
            get { return msgDilSecimiBosTitle; }
            set
            {
                msgDilSecimiBosTitle = value;
                OnPropertyChanged("MsgDilSecimiBosTitle");
            }
        }

        private string msgDilSecimiBosBtn = "Tamam";
        public string MsgDilSecimiBosBtn
        {
            get { return msgDilSecimiBosBtn; }
            set
            {
                msgDilSecimiBosBtn = value;
                OnPropertyChanged("MsgDilSecimiBosBtn");
            }
        }
        #endregion


        #region - MsgTestServisBasarili -
        /// <summary>
        /// Text reported after a successful service communication test. Its title default is
        /// informational, like the save-success group.
        /// </summary>
        private string msgTestServisBasariliMessage = "Servis Haberleşmesi Başarılı";
        public string MsgTestServisBasariliMessage
        {
            get { return msgTestServisBasariliMessage; }
            set
            {
                msgTestServisBasariliMessage = value;
                OnPropertyChanged("MsgTestServisBasariliMessage");
            }
        }

        private string msgTestServisBasariliTitle = "Bilgi";
        public string MsgTestServisBasariliTitle
        {
            get { return msgTestServisBasariliTitle; }
            set
            {
                msgTestServisBasariliTitle = value;
                OnPropertyChanged("MsgTestServisBasariliTitle");
            }
        }

        private string msgTestServisBasariliBtnMsg = "Tamam";
        public string MsgTestServisBasariliBtnMsg
        {
            get { return msgTestServisBasariliBtnMsg; }
            set
            {
                msgTestServisBasariliBtnMsg = value;
                OnPropertyChanged("MsgTestServisBasariliBtnMsg");
            }
        }
        #endregion


        #region - MsgTestServisBasarisiz -
        /// <summary>
        /// Text reported when the service communication test fails. Its title is the warning word
        /// with added exclamation marks.
        /// </summary>
        private string msgTestServisBasarisizMessage = "Servis Haberleşmesi Başarısız";
        public string MsgTestServisBasarisizMessage
        {
            get { return msgTestServisBasarisizMessage; }
            set
            {
                msgTestServisBasarisizMessage = value;
                OnPropertyChanged("MsgTestServisBasarisizMessage");
            }
        }

        private string msgTestServisBasarisizTitle = "Uyarı!!";
        public string MsgTestServisBasarisizTitle
        {
            get { return msgTestServisBasarisizTitle; }
            set
            {
                msgTestServisBasarisizTitle = value;
                OnPropertyChanged("MsgTestServisBasarisizTitle");
            }
        }

        private string msgTestServisBasarisizBtnMsg = "Tamam";
        public string MsgTestServisBasarisizBtnMsg
        {
            get { return msgTestServisBasarisizBtnMsg; }
            set
            {
                msgTestServisBasarisizBtnMsg = value;
                OnPropertyChanged("MsgTestServisBasarisizBtnMsg");
            }
        }
        #endregion


        #region Implement Interface

        /// <summary>
        /// Stays null until a view or other listener subscribes. OnPropertyChanged guards against
        /// that case.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a subclass can intercept or extend notifications. When it is called with no
        /// argument from inside a property, CallerMemberName supplies that property's name. The
        /// setters here pass the name explicitly instead.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call makes raising with no subscribers a no-op. Handlers run
            // synchronously on the thread that assigned the property. A new event-args object is
            // created for each raise.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


        #endregion

    }
}
