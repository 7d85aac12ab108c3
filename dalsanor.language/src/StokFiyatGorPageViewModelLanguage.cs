/*
 * Holds the default Turkish texts for a price lookup view model: a scan prompt and five alert
 * dialogs, each stored as separate message, title and button strings. Each string is a private
 * field with a literal default, exposed through a property whose setter writes the field and then
 * calls the inherited OnPropertyChanged with the property's name. The first seven fields have the
 * same names and defaults as in StokDetayPageViewModelLanguage. The two classes share no code or
 * storage, so editing one class's defaults does not change the other's.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// This class derives from DalsanorLangBase, not from StokDetayPageViewModelLanguage. The
    /// overlapping members are declared again here.
    /// </summary>
    public class StokFiyatGorPageViewModelLanguage : DalsanorLangBase
    {
        #region <Variables>

        /// <summary>
        /// The scan prompt is a single string. Every other text in this class belongs to a
        /// three-part dialog group.
        /// </summary>
        private string scanTitle = "Barkod Okutunuz...";

        private string msgUrunBarkodOku = "Lütfen Ürün Barkod Numarası Giriniz.!";
        private string msgUrunBarkodOkuTitle = "Dikkat.!!";
        private string msgUrunBarkodOkuBtn = "Tamam";

        private string msgUrunBulunamadi = "Ürün Bulunamadı.!";
        private string msgUrunBulunamadiTitle = "Dikkat.!!";
        private string msgUrunBulunamadiBtn = "Tamam";

        /// <summary>
        /// The dialog groups for internet, service data and general errors each have their own
        /// message, title and button. The first two start with the same title and button text, yet
        /// changing one group's title leaves the other group unchanged.
        /// </summary>
        private string msgInternetYokMessage = "İnternet Bağlantısı Yok Veya Servis Bilgisi Alınamıyor";
        private string msgInternetYokTitle = "Uyarı!!";
        private string msgInternetYokBtn = "Tamam";

        private string msgServisVeriYokMessage = "Servisten Veri Dönmedi";
        private string msgServisVeriYokTitle = "Uyarı!!";
        private string msgServisVeriYokBtn = "Tamam";

        /// <summary>
        /// This group's title default differs from the Uyari titles above. Its button text matches
        /// the other groups but is still stored in its own field.
        /// </summary>
        private string msgHataOlustuMessage = "Hata Oluştu";
        private string msgHataOlustuTitle = "Hata";
        private string msgHataOlustuBtn = "Tamam";

        #endregion

        #region <Propertys>

        /// <summary>
        /// The properties are declared in a different order from the fields, starting with the
        /// later groups. Declaration order has no effect on reading or notification.
        /// </summary>
        public string MsgInternetYokMessage
        {
            get { return msgInternetYokMessage; }
            // There is no equality or null check. Each assignment overwrites the field and raises
            // one notification with the literal name, which must match the property name exactly.
            set
            {
                msgInternetYokMessage = value;
                OnPropertyChanged("MsgInternetYokMessage");
            }
        }

        public string MsgInternetYokTitle
        {
            get { return msgInternetYokTitle; }
            set
            {
                msgInternetYokTitle = value;
                OnPropertyChanged("MsgInternetYokTitle");
            }
        }

        public string MsgInternetYokBtn
        {
            get { return msgInternetYokBtn; }
            set
            {
                msgInternetYokBtn = value;
                OnPropertyChanged("MsgInternetYokBtn");
            }
        }

        public string MsgServisVeriYokMessage
        {
            get { return msgServisVeriYokMessage; }
            set
            {
                msgServisVeriYokMessage = value;
                OnPropertyChanged("MsgServisVeriYokMessage");
            }
        }

        public string MsgServisVeriYokTitle
        {
            get { return msgServisVeriYokTitle; }
            set
            {
                msgServisVeriYokTitle = value;
                OnPropertyChanged("MsgServisVeriYokTitle");
            }
        }

        public string MsgServisVeriYokBtn
        {
            get { return msgServisVeriYokBtn; }
            set
            {
                msgServisVeriYokBtn = value;
                OnPropertyChanged("MsgServisVeriYokBtn");
            }
        }

        public string MsgHataOlustuMessage
        {
            get { return msgHataOlustuMessage; }
            set
            {
                msgHataOlustuMessage = value;
                OnPropertyChanged("MsgHataOlustuMessage");
            }
        }

        public string MsgHataOlustuTitle
        {
            get { return msgHataOlustuTitle; }
            set
            {
                msgHataOlustuTitle = value;
                OnPropertyChanged("MsgHataOlustuTitle");
            }
        }

        public string MsgHataOlustuBtn
        {
            get { return msgHataOlustuBtn; }
            set
            {
                msgHataOlustuBtn = value;
                OnPropertyChanged("MsgHataOlustuBtn");
            }
        }

        /// <summary>
        /// ScanTitle and the two barcode dialog groups follow the same pattern as in
        /// StokDetayPageViewModelLanguage, with identical notification names.
        /// </summary>
        public string ScanTitle
        {
            get { return scanTitle; }
            set
            {
                scanTitle = value;
                OnPropertyChanged("ScanTitle");
            }
        }

        public string MsgUrunBarkodOku
        {
            get { return msgUrunBarkodOku; }
            set
            {
                msgUrunBarkodOku = value;
                OnPropertyChanged("MsgUrunBarkodOku");
            }
        }

        public string MsgUrunBarkodOkuTitle
        {
            get { return msgUrunBarkodOkuTitle; }
            set
            {
                msgUrunBarkodOkuTitle = value;
                OnPropertyChanged("MsgUrunBarkodOkuTitle");
            }
        }

        public string MsgUrunBarkodOkuBtn
        {
            get { return msgUrunBarkodOkuBtn; }
            set
            {
                msgUrunBarkodOkuBtn = value;
                OnPropertyChanged("MsgUrunBarkodOkuBtn");
            }
        }

        public string MsgUrunBulunamadi
        {
            get { return msgUrunBulunamadi; }
            set
            {
                msgUrunBulunamadi = value;
                OnPropertyChanged("MsgUrunBulunamadi");
            }
        }

        public string MsgUrunBulunamadiTitle
        {
            get { return msgUrunBulunamadiTitle; }
            set
            {
                msgUrunBulunamadiTitle = value;
                OnPropertyChanged("MsgUrunBulunamadiTitle");
            }
        }

        public string MsgUrunBulunamadiBtn
        {
            get { return msgUrunBulunamadiBtn; }
            // As in every setter here, the field is written before the notification is raised.
            // Code that handles the notification and reads MsgUrunBulunamadiBtn therefore gets the
            // new value.
            set
            {
                msgUrunBulunamadiBtn = value;
                OnPropertyChanged("MsgUrunBulunamadiBtn");
            }
        }

        #endregion
    } // END OF CLASS
} // END OF NAMESPACE
