/*
 * Supplies the message, title and button texts for three alert cases as bindable string properties
 * with Turkish defaults. Each case is a Msj, Title and Btn trio, and each setter stores the value
 * and raises PropertyChanged under its own property name. Properties that share a default text,
 * such as the three titles and the three buttons, still have separate fields, so changing one
 * leaves the others as they were.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace dalsanor.language.Mobile
{
    public class ContactViewPageViewModelLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// The expression-bodied getter returns the backing field directly. The setter neither
        /// validates nor compares, so assigning an equal value still notifies and null is kept as
        /// given.
        /// </summary>
        private string _whatsapUygulamasiYokMsj = "Whatsap Uygulaması Bulunamadı";
        public string WhatsapUygulamasiYokMsj
        {
            get => _whatsapUygulamasiYokMsj;
            set
            {
                _whatsapUygulamasiYokMsj = value;
                OnPropertyChanged(nameof(WhatsapUygulamasiYokMsj));
            }
        }

        /// <summary>
        /// This title default is repeated in two other fields. Each copy must be set on its own to
        /// change all three alerts.
        /// </summary>
        private string _whatsapUygulamasiYokTitle = "Dikkat.!!";
        public string WhatsapUygulamasiYokTitle
        {
            get => _whatsapUygulamasiYokTitle;
            set
            {
                _whatsapUygulamasiYokTitle = value;
                OnPropertyChanged(nameof(WhatsapUygulamasiYokTitle));
            }
        }

        private string _whatsapUygulamasiYokBtn = "Tamam";
        public string WhatsapUygulamasiYokBtn
        {
            get => _whatsapUygulamasiYokBtn;
            set
            {
                _whatsapUygulamasiYokBtn = value;
                OnPropertyChanged(nameof(WhatsapUygulamasiYokBtn));
            }
        }

        /// <summary>
        /// This trio starts a second case that follows the same layout as the first: a message,
        /// then a title, then a button text.
        /// </summary>
        private string _kullaniciCepTelNoYokMsj = "Kişi Bilgisine Ulaşılamadı";
        public string KullaniciCepTelNoYokMsj
        {
            get => _kullaniciCepTelNoYokMsj;
            set
            {
                _kullaniciCepTelNoYokMsj = value;
                OnPropertyChanged(nameof(KullaniciCepTelNoYokMsj));
            }
        }

        private string _kullaniciCepTelNoYokTitle = "Dikkat.!!";
        public string KullaniciCepTelNoYokTitle
        {
            get => _kullaniciCepTelNoYokTitle;
            set
            {
                _kullaniciCepTelNoYokTitle = value;
                OnPropertyChanged(nameof(KullaniciCepTelNoYokTitle));
            }
        }

        private string _kullaniciCepTelNoYokBtn = "Tamam";
        public string KullaniciCepTelNoYokBtn
        {
            get => _kullaniciCepTelNoYokBtn;
            set
            {
                _kullaniciCepTelNoYokBtn = value;
                OnPropertyChanged(nameof(KullaniciCepTelNoYokBtn));
            }
        }

        /// <summary>
        /// This is the third trio, laid out the same way. Nothing links the three trios, so a
        /// caller must pick the matching Msj, Title and Btn properties itself.
        /// </summary>
        private string _telefonuygulamaYokMsj = "Arama İçin Bir Uygulama Bulunamadı";
        public string TelefonuygulamaYokMsj
        {
            get => _telefonuygulamaYokMsj;
            set
            {
                _telefonuygulamaYokMsj = value;
                OnPropertyChanged(nameof(TelefonuygulamaYokMsj));
            }
        }

        private string _telefonuygulamaYokTitle = "Dikkat.!!";
        public string TelefonuygulamaYokTitle
        {
            get => _telefonuygulamaYokTitle;
            set
            {
                _telefonuygulamaYokTitle = value;
                OnPropertyChanged(nameof(TelefonuygulamaYokTitle));
            }
        }

        private string _telefonuygulamaYokBtn = "Tamam";
        public string TelefonuygulamaYokBtn
        {
            get => _telefonuygulamaYokBtn;
            set
            {
                _telefonuygulamaYokBtn = value;
                OnPropertyChanged(nameof(TelefonuygulamaYokBtn));
            }
        }


        /// <summary>
        /// The event stays null until something subscribes to it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Reading the delegate once through ?. makes raising safe when there are no listeners,
            // and each call allocates fresh event args carrying the given name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
