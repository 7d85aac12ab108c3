/*
 * Holds three independent sets of texts, each with a message, a title and a button, all starting
 * from Turkish defaults that a caller may overwrite through public properties. Every setter stores
 * the new text and then passes the property's own name to OnPropertyChanged, which is inherited
 * from DalsanorLangBase. Through that base class, anything bound to the name can pick up the
 * change. No member reads another member, so the sets can be changed in any order.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class RprGunlukDurumPageViewModelLanguage : DalsanorLangBase
    {
        /// <summary>
        /// These defaults apply until a setter replaces them. The title and button texts repeat
        /// across the sets, but each set keeps its own field, so changing one set's button text
        /// leaves the other sets unchanged.
        /// </summary>
        private string msgInternetYokMessage = "İnternet Bağlantısı Yok Veya Servis Bilgisi Alınamıyor";
        private string msgInternetYokTitle = "Uyarı!!";
        private string msgInternetYokBtn = "Tamam";

        public string MsgInternetYokMessage
        {
            get => msgInternetYokMessage;
            // There is no equality check and no null check, so assigning the same text or a null
            // still stores it and still calls OnPropertyChanged.
            set
            {
                msgInternetYokMessage = value;
                // nameof keeps the notified name in step with the property if it is renamed, where
                // a hand-typed string could drift out of match.
                OnPropertyChanged(nameof(MsgInternetYokMessage));
            }
        }

        public string MsgInternetYokTitle
        {
            get => msgInternetYokTitle;
            set
            {
                msgInternetYokTitle = value;
                OnPropertyChanged(nameof(MsgInternetYokTitle));
            }
        }

        public string MsgInternetYokBtn
        {
            get => msgInternetYokBtn;
            set
            {
                msgInternetYokBtn = value;
                OnPropertyChanged(nameof(MsgInternetYokBtn));
            }
        }


        private string msgServisVeriYokMessage = "Servisten Veri Dönmedi";
        private string msgServisVeriYokTitle = "Uyarı!!";
        private string msgServisVeriYokBtn = "Tamam";

        public string MsgServisVeriYokMessage
        {
            get => msgServisVeriYokMessage;
            set
            {
                msgServisVeriYokMessage = value;
                OnPropertyChanged(nameof(MsgServisVeriYokMessage));
            }
        }

        public string MsgServisVeriYokTitle
        {
            get => msgServisVeriYokTitle;
            set
            {
                msgServisVeriYokTitle = value;
                OnPropertyChanged(nameof(MsgServisVeriYokTitle));
            }
        }

        public string MsgServisVeriYokBtn
        {
            get => msgServisVeriYokBtn;
            set
            {
                msgServisVeriYokBtn = value;
                OnPropertyChanged(nameof(MsgServisVeriYokBtn));
            }
        }


        /// <summary>
        /// The third set's title default differs from the title shared by the first two sets, so
        /// its text is not interchangeable with theirs.
        /// </summary>
        private string msgHataOlustuMessage = "Hata Oluştu";
        private string msgHataOlustuTitle = "Hata";
        private string msgHataOlustuBtn = "Tamam";

        public string MsgHataOlustuMessage
        {
            get => msgHataOlustuMessage;
            set
            {
                msgHataOlustuMessage = value;
                OnPropertyChanged(nameof(MsgHataOlustuMessage));
            }
        }

        public string MsgHataOlustuTitle
        {
            get => msgHataOlustuTitle;
            set
            {
                msgHataOlustuTitle = value;
                OnPropertyChanged(nameof(MsgHataOlustuTitle));
            }
        }

        public string MsgHataOlustuBtn
        {
            get => msgHataOlustuBtn;
            set
            {
                msgHataOlustuBtn = value;
                OnPropertyChanged(nameof(MsgHataOlustuBtn));
            }
        }
    }
}
