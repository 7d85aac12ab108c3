/*
 * Holds the Turkish texts for three dialogs a popup's view model can show: a missing-connection
 * warning, a completion notice and a failure notice. Each dialog is a triple of message, title and
 * button properties. Each setter stores the value and then calls OnPropertyChanged with the
 * property's name. Nothing here decides which dialog appears; the class only keeps and hands out
 * the text.
 */
namespace dalsanor.language.Mobile
{
    using dalsanor.language.Abstract;

    public class TeklifToSiparisPopupPageViewModelLanguage : DalsanorLangBase
    {
        #region Columns
        /// <summary>
        /// The fields are grouped by dialog. All three button captions start with the same text but
        /// are separate fields, so changing one leaves the other two as they were.
        /// </summary>
        private string _msgInternetYokMessage = "İnternet Bağlantısı Yok Veya Servis Bilgisi Alınamıyor";
        public string MsgInternetYokMessage
        {
            get => _msgInternetYokMessage;
            set { _msgInternetYokMessage = value; OnPropertyChanged(nameof(MsgInternetYokMessage)); }
        }

        private string _msgInternetYokTitle = "Uyarı!!";
        public string MsgInternetYokTitle
        {
            get => _msgInternetYokTitle;
            set { _msgInternetYokTitle = value; OnPropertyChanged(nameof(MsgInternetYokTitle)); }
        }

        private string _msgInternetYokBtn = "Tamam";
        public string MsgInternetYokBtn
        {
            get => _msgInternetYokBtn;
            set { _msgInternetYokBtn = value; OnPropertyChanged(nameof(MsgInternetYokBtn)); }
        }

        /// <summary>
        /// The completion triple uses the Message, Title and Btn suffixes shared by all three
        /// dialogs, so each dialog's parts can be read in parallel by name.
        /// </summary>
        private string _msgIslemTamamMessage = "İşlem Tamamlandı";
        public string MsgIslemTamamMessage
        {
            get => _msgIslemTamamMessage;
            set { _msgIslemTamamMessage = value; OnPropertyChanged(nameof(MsgIslemTamamMessage)); }
        }

        private string _msgIslemTamamTitle = "Bilgi";
        public string MsgIslemTamamTitle
        {
            get => _msgIslemTamamTitle;
            set { _msgIslemTamamTitle = value; OnPropertyChanged(nameof(MsgIslemTamamTitle)); }
        }

        private string _msgIslemTamamBtn = "Tamam";
        public string MsgIslemTamamBtn
        {
            get => _msgIslemTamamBtn;
            set { _msgIslemTamamBtn = value; OnPropertyChanged(nameof(MsgIslemTamamBtn)); }
        }

        /// <summary>
        /// The failure triple has the same layout as the completion triple and differs only in the
        /// name prefix and the default texts.
        /// </summary>
        private string _msgHataMessage = "İşlem Başarısız";
        public string MsgHataMessage
        {
            get => _msgHataMessage;
            set { _msgHataMessage = value; OnPropertyChanged(nameof(MsgHataMessage)); }
        }

        private string _msgHataTitle = "Hata!!";
        public string MsgHataTitle
        {
            get => _msgHataTitle;
            set { _msgHataTitle = value; OnPropertyChanged(nameof(MsgHataTitle)); }
        }

        private string _msgHataBtn = "Tamam";
        public string MsgHataBtn
        {
            get => _msgHataBtn;
            set { _msgHataBtn = value; OnPropertyChanged(nameof(MsgHataBtn)); }
        }
        #endregion
    }
}
