/*
 * Holds the default Turkish texts for three alert dialogs, each as a message, a title and a button
 * label, and exposes every one as a settable string property on top of DalsanorLangBase. Each
 * setter replaces the stored text and then calls the inherited OnPropertyChanged with the
 * property's own name, so anything that listens to that base notification can pick up a replaced
 * text.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class BossReportPageViewModelLanguage : DalsanorLangBase
    {
        /// <summary>
        /// Defaults come in groups of three that share a prefix. The title and button defaults
        /// repeat across groups but live in separate fields, so changing one group's title leaves
        /// the others unchanged.
        /// </summary>
        private string msgInternetYokMessage = "İnternet Bağlantısı Yok Veya Servis Bilgisi Alınamıyor";
        private string msgInternetYokTitle = "Uyarı!!";
        private string msgInternetYokBtn = "Tamam";
        private string msgServisVeriYokMessage = "Servisten Veri Dönmedi";
        private string msgServisVeriYokTitle = "Uyarı!!";
        private string msgServisVeriYokBtn = "Tamam";
        private string msgHataOlustuMessage = "Hata Oluştu";
        private string msgHataOlustuTitle = "Hata";
        private string msgHataOlustuBtn = "Tamam";

        public string MsgInternetYokMessage
        {
            get => msgInternetYokMessage;
            // There is no equality check, so assigning the same text again still raises the
            // notification. A null value is stored as given.
            set
            {
                msgInternetYokMessage = value;
                // The name is a plain string literal that must match the property name exactly. If
                // the property is renamed without updating this literal, the notification
                // announces a name that no longer exists.
                OnPropertyChanged("MsgInternetYokMessage");
            }
        }
        public string MsgInternetYokTitle
        {
            get => msgInternetYokTitle;
            set
            {
                msgInternetYokTitle = value;
                OnPropertyChanged("MsgInternetYokTitle");
            }
        }
        public string MsgInternetYokBtn
        {
            get => msgInternetYokBtn;
            set
            {
                msgInternetYokBtn = value;
                OnPropertyChanged("MsgInternetYokBtn");
            }
        }

        public string MsgServisVeriYokMessage
        {
            get => msgServisVeriYokMessage;
            set
            {
                msgServisVeriYokMessage = value;
                OnPropertyChanged("MsgServisVeriYokMessage");
            }
        }
        public string MsgServisVeriYokTitle
        {
            get => msgServisVeriYokTitle;
            set
            {
                msgServisVeriYokTitle = value;
                OnPropertyChanged("MsgServisVeriYokTitle");
            }
        }
        public string MsgServisVeriYokBtn
        {
            get => msgServisVeriYokBtn;
            set
            {
                msgServisVeriYokBtn = value;
                OnPropertyChanged("MsgServisVeriYokBtn");
            }
        }

        public string MsgHataOlustuMessage
        {
            get => msgHataOlustuMessage;
            set
            {
                msgHataOlustuMessage = value;
                OnPropertyChanged("MsgHataOlustuMessage");
            }
        }
        public string MsgHataOlustuTitle
        {
            get => msgHataOlustuTitle;
            set
            {
                msgHataOlustuTitle = value;
                OnPropertyChanged("MsgHataOlustuTitle");
            }
        }
        public string MsgHataOlustuBtn
        {
            get => msgHataOlustuBtn;
            set
            {
                msgHataOlustuBtn = value;
                OnPropertyChanged("MsgHataOlustuBtn");
            }
        }

    }
}
