/*
 * Holds the texts for a cari list's action menu and for three alert messages, as string properties
 * with Turkish defaults. The menu items are "Hızlı Erişim", calling, Whatsapp messaging, the
 * movement and order sheets, the invoice lists, "Neler Aldık", "Neler Sattık", "Vazgeç" and
 * "Kapat". The alerts cover a missing Whatsapp application, missing contact data and a missing
 * calling application. Every property is backed by a private field with the same pattern: the
 * setter writes the field and then calls OnPropertyChanged, which raises PropertyChanged carrying
 * the property's name. Instances are independent, and each starts with the defaults set below.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class RprCariListViewModelLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// These eleven menu fields are declared together here, apart from their properties further
        /// down. Within this class each one is read and written only through the DlgMsj property of
        /// the matching name.
        /// </summary>
        private string dlgMsjRaporlar = "Hızlı Erişim";
        private string dlgMsjCariMobilAra = "Arama Yap (Cep No)";
        private string dlgMsjCariWhatsapMesajGonder = "Whatsapp Mesaj Gönder";
        private string dlgMsjCariHareketFoyu = "Cari Hareket Föyü";
        private string dlgMsjCariSiparisFoyu = "Cari Sipariş Föyü";
        private string dlgMsjSatisFaturaListesi = "Fatura Listesi";
        private string dlgMsjSatisPromosyonFaturaListesi = "Promosyon Fatura Listesi";
        private string dlgMsjNelerAldik = "Neler Aldık";
        private string dlgMsjNelerSattik = "Neler Sattık";
        /// <summary>
        /// Vazgeç and Kapat are separate fields with different defaults. Setting one does not
        /// affect the other.
        /// </summary>
        private string dlgMsjVazgec = "Vazgeç";
        private string dlgMsjKapat = "Kapat";

        /// <summary>
        /// Each of the three alert messages below has Msj, Title and Btn properties.
        /// </summary>
        private string _whatsapUygulamasiYokMsj = "Whatsap Uygulaması Bulunamadı";
        public string WhatsapUygulamasiYokMsj
        {
            get { return _whatsapUygulamasiYokMsj; }
            set
            {
                _whatsapUygulamasiYokMsj = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// All three alert titles default to "Dikkat.!!" and all three buttons to "Tamam". Each is
        /// still its own field, so replacing one title or button text leaves the others at their
        /// current values.
        /// </summary>
        private string _whatsapUygulamasiYokTitle = "Dikkat.!!";
        public string WhatsapUygulamasiYokTitle
        {
            get { return _whatsapUygulamasiYokTitle; }
            set
            {
                _whatsapUygulamasiYokTitle = value;
                OnPropertyChanged();
            }
        }

        private string _whatsapUygulamasiYokBtn = "Tamam";
        public string WhatsapUygulamasiYokBtn
        {
            get { return _whatsapUygulamasiYokBtn; }
            set
            {
                _whatsapUygulamasiYokBtn = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This second alert triple is for when contact data cannot be reached. Its texts are
        /// stored and notified independently of the Whatsapp triple.
        /// </summary>
        private string _kullaniciCepTelNoYokMsj = "Kişi Bilgisine Ulaşılamadı";
        public string KullaniciCepTelNoYokMsj
        {
            get { return _kullaniciCepTelNoYokMsj; }
            set
            {
                _kullaniciCepTelNoYokMsj = value;
                OnPropertyChanged();
            }
        }

        private string _kullaniciCepTelNoYokTitle = "Dikkat.!!";
        public string KullaniciCepTelNoYokTitle
        {
            get { return _kullaniciCepTelNoYokTitle; }
            set
            {
                _kullaniciCepTelNoYokTitle = value;
                OnPropertyChanged();
            }
        }

        private string _kullaniciCepTelNoYokBtn = "Tamam";
        public string KullaniciCepTelNoYokBtn
        {
            get { return _kullaniciCepTelNoYokBtn; }
            set
            {
                _kullaniciCepTelNoYokBtn = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This third alert triple is for when no calling application is found. The property name
        /// uses the spelling TelefonuygulamaYok, and that exact name is what PropertyChanged
        /// reports.
        /// </summary>
        private string _telefonuygulamaYokMsj = "Arama İçin Bir Uygulama Bulunamadı";
        public string TelefonuygulamaYokMsj
        {
            get { return _telefonuygulamaYokMsj; }
            set
            {
                _telefonuygulamaYokMsj = value;
                OnPropertyChanged();
            }
        }


        private string _telefonuygulamaYokTitle = "Dikkat.!!";
        public string TelefonuygulamaYokTitle
        {
            get { return _telefonuygulamaYokTitle; }
            set
            {
                _telefonuygulamaYokTitle = value;
                OnPropertyChanged();
            }
        }

        private string _telefonuygulamaYokBtn = "Tamam";
        public string TelefonuygulamaYokBtn
        {
            get { return _telefonuygulamaYokBtn; }
            set
            {
                _telefonuygulamaYokBtn = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// From here on, the menu properties wrap the fields declared at the top. The setters
        /// follow the same store-then-notify order as the alert properties.
        /// </summary>
        public string DlgMsjRaporlar
        {
            get
            {
                return dlgMsjRaporlar;
            }

            // The setter takes any string, including null, and raises the event even when the
            // value is unchanged.
            set
            {
                dlgMsjRaporlar = value;
                OnPropertyChanged();
            }
        }


        public string DlgMsjCariHareketFoyu
        {
            get
            {
                return dlgMsjCariHareketFoyu;
            }

            set
            {
                dlgMsjCariHareketFoyu = value;
                OnPropertyChanged();
            }
        }

        public string DlgMsjCariSiparisFoyu
        {
            get
            {
                return dlgMsjCariSiparisFoyu;
            }

            set
            {
                dlgMsjCariSiparisFoyu = value;
                OnPropertyChanged();
            }
        }

        public string DlgMsjSatisFaturaListesi
        {
            get
            {
                return dlgMsjSatisFaturaListesi;
            }

            set
            {
                dlgMsjSatisFaturaListesi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The promotion invoice list caption is kept separate from the plain invoice list caption
        /// "Fatura Listesi"; changing one does not rename the other.
        /// </summary>
        public string DlgMsjSatisPromosyonFaturaListesi
        {
            get
            {
                return dlgMsjSatisPromosyonFaturaListesi;
            }

            set
            {
                dlgMsjSatisPromosyonFaturaListesi = value;
                OnPropertyChanged();
            }
        }

        public string DlgMsjNelerAldik
        {
            get
            {
                return dlgMsjNelerAldik;
            }

            set
            {
                dlgMsjNelerAldik = value;
                OnPropertyChanged();
            }
        }

        public string DlgMsjNelerSattik
        {
            get
            {
                return dlgMsjNelerSattik;
            }

            set
            {
                dlgMsjNelerSattik = value;
                OnPropertyChanged();
            }
        }

        public string DlgMsjVazgec
        {
            get
            {
                return dlgMsjVazgec;
            }

            set
            {
                dlgMsjVazgec = value;
                OnPropertyChanged();
            }
        }

        public string DlgMsjKapat
        {
            get
            {
                return dlgMsjKapat;
            }

            set
            {
                dlgMsjKapat = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This property and DlgMsjCariWhatsapMesajGonder appear last, although their fields come
        /// second and third in the declaration block above. Field order and property order are
        /// independent.
        /// </summary>
        public string DlgMsjCariMobilAra
        {
            get
            {
                return dlgMsjCariMobilAra;
            }

            set
            {
                dlgMsjCariMobilAra = value;
                OnPropertyChanged();
            }
        }

        public string DlgMsjCariWhatsapMesajGonder
        {
            get
            {
                return dlgMsjCariWhatsapMesajGonder;
            }

            set
            {
                dlgMsjCariWhatsapMesajGonder = value;
                OnPropertyChanged();
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter in this class goes through this method, so overriding it in a derived class
        /// changes notification for all of the alert and menu properties at once. CallerMemberName
        /// fills in the property name, and the null-conditional invoke does nothing when there are
        /// no handlers.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
