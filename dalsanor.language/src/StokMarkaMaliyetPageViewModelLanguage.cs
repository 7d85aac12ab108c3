/*
 * Nine alert strings start from Turkish defaults in their field initializers and are exposed as
 * read/write properties. Each setter stores the new text first and then raises the change
 * notification under that property's name, so a listener that reads the property gets the replaced
 * value.
 */
using dalsanor.language.Abstract;
namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Bindable alert texts for the stock-cost-by-brand page, three alerts with message, title and
    /// button each. Change notification goes through OnPropertyChanged from DalsanorLangBase, so
    /// views bound here refresh when a text is replaced.
    /// </summary>
    public class StokMarkaMaliyetPageViewModelLanguage : DalsanorLangBase
    {
        #region Fields

        /// <summary>
        /// Fields come in triples of message, title and button per alert; their values stay in
        /// force until a setter replaces them.
        /// </summary>
        private string msgInternetYokMessage = "İnternet Bağlantısı Yok Veya Servis Bilgisi Alınamıyor";
        /// <summary>
        /// Equal titles and button texts are kept in separate fields, so replacing one alert's text
        /// leaves the others unchanged.
        /// </summary>
        private string msgInternetYokTitle = "Uyarı!!";
        private string msgInternetYokBtn = "Tamam";
        private string msgServisVeriYokMessage = "Servisten Veri Dönmedi";
        private string msgServisVeriYokTitle = "Uyarı!!";
        private string msgServisVeriYokBtn = "Tamam";
        private string msgHataOlustuMessage = "Hata Oluştu";
        private string msgHataOlustuTitle = "Hata";
        private string msgHataOlustuBtn = "Tamam";
        #endregion

        #region Public property

        /// <summary>
        /// The name passed to OnPropertyChanged is a literal string and must match the property
        /// name exactly, so renaming a property means editing that literal too.
        /// </summary>
        public string MsgInternetYokMessage    
        {
            get { return msgInternetYokMessage; }
            // No equality check is made, so assigning the same text again still raises a
            // notification.
            set { msgInternetYokMessage = value; OnPropertyChanged("MsgInternetYokMessage"); }
        }
        public string MsgInternetYokTitle    
        {
            get { return msgInternetYokTitle; }
            set { msgInternetYokTitle = value; OnPropertyChanged("MsgInternetYokTitle"); }
        }
        public string MsgInternetYokBtn    
        {
            get { return msgInternetYokBtn; }
            set { msgInternetYokBtn = value; OnPropertyChanged("MsgInternetYokBtn"); }
        }
        public string MsgServisVeriYokMessage    
        {
            get { return msgServisVeriYokMessage; }
            set { msgServisVeriYokMessage = value; OnPropertyChanged("MsgServisVeriYokMessage"); }
        }
        public string MsgServisVeriYokTitle    
        {
            get { return msgServisVeriYokTitle; }
            set { msgServisVeriYokTitle = value; OnPropertyChanged("MsgServisVeriYokTitle"); }
        }
        public string MsgServisVeriYokBtn    
        {
            get { return msgServisVeriYokBtn; }
            set { msgServisVeriYokBtn = value; OnPropertyChanged("MsgServisVeriYokBtn"); }
        }
        /// <summary>
        /// This error alert uses a different default title from the other two alerts.
        /// </summary>
        public string MsgHataOlustuMessage    
        {
            get { return msgHataOlustuMessage; }
            set { msgHataOlustuMessage = value; OnPropertyChanged("MsgHataOlustuMessage"); }
        }
        public string MsgHataOlustuTitle    
        {
            get { return msgHataOlustuTitle; }
            set { msgHataOlustuTitle = value; OnPropertyChanged("MsgHataOlustuTitle"); }
        }
        public string MsgHataOlustuBtn    
        {
            get { return msgHataOlustuBtn; }
            // The notification is raised after the field assignment, as in every setter above.
            set { msgHataOlustuBtn = value; OnPropertyChanged("MsgHataOlustuBtn"); }
        }


	    #endregion
    }
}
