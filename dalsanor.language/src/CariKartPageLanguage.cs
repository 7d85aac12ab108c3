/*
 * Supplies the default Turkish labels for a current-account card form and its address card,
 * covering identity, tax, contact, currency and address fields. Every label lives in a private
 * field that starts with its default and is exposed through a property whose setter stores the new
 * text and then calls the inherited OnPropertyChanged with the matching name. Nothing else happens
 * between those two steps. Labels can therefore be replaced one at a time, in any order, and each
 * replacement is announced separately.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class CariKartPageLanguage : DalsanorLangBase
    {
        /// <summary>
        /// The two title fields head the main card and the address card. Their properties sit at
        /// opposite ends of the region, with CariAdresTitle near the bottom, so field order does
        /// not mirror property order.
        /// </summary>
        private string _cariTitle = "Cari Tanıtım Kartı";
        private string _cariAdresTitle = "Cari Adres Kartı";
        private string _cariKodu = "Cari Kodu";
        private string _cariSoyadi = "Ünvanı (Soyadı)";
        private string _cariAdi = "Ünvanı (Adı)";
        /// <summary>
        /// A label for the type choice is followed by one label per option. Only two options,
        /// customer and seller, have texts here.
        /// </summary>
        private string _cariBaglantiTipi = "Cari Tipi";
        private string _cariBaglantiTipiMusteri = "Müşteri";
        private string _cariBaglantiTipiSatici = "Satıcı";
        /// <summary>
        /// Three numbered currency labels, each with its own field and property rather than a
        /// collection. Adding a fourth means adding a new field, a new property and a new name
        /// literal.
        /// </summary>
        private string _cariDovizCinsi1 = "Döviz Cinsi 1";
        private string _cariDovizCinsi2 = "Döviz Cinsi 2";
        private string _cariDovizCinsi3 = "Döviz Cinsi 3";
        private string _cariVergiDairesi = "Vergi Dairesi";
        private string _cariVergiDaireNo = "Vergi No";
        private string _cariWebAdresi = "Web Adresi";
        private string _cariEposta = "Eposta Adresi";
        private string _cariCepTelNo = "Cep Telefonu";
        /// <summary>
        /// The labels from here down describe address lines, location levels and phone parts. They
        /// stay in the same class as the main card labels and use the same notification path.
        /// </summary>
        private string _cariAdresNo = "Adres No";
        private string _cariAdres1 = "Adres 1";
        private string _cariAdres2 = "Adres 2";
        private string _cariPostaKodu = "Posta Kodu";
        private string _cariUlke = "Ülke";
        private string _cariIl = "İl";
        private string _cariIlce = "İlçe";
        private string _cariAdresKodu = "Adres Kodu";
        /// <summary>
        /// The phone number is split into a country code, an area code and two number labels, and
        /// each one can be replaced independently.
        /// </summary>
        private string _cariTelUlkeKodu = "Tel Ülke Kodu";
        private string _cariTelBolgeKodu = "Tel Bölge Kodu";
        private string _cariTelNo1 = "Tel No 1";
        private string _cariTelNo2 = "Tel No 2";
        private string _cariAdresOzelNot = "Özel Not";

        #region Base Language
        /// <summary>
        /// Same pattern as every property in this class: reading returns the field, and writing
        /// stores the value then notifies. There is no equality or null check, so repeating the
        /// current value or assigning null still raises a notification.
        /// </summary>
        public string CariTitle
        {
            get => this._cariTitle;
            set
            {
                this._cariTitle = value;
                // The literal must equal the property name. A mismatch still compiles but
                // announces a different name than the property has.
                OnPropertyChanged("CariTitle");
            }
        }
        public string CariKodu
        {
            get => this._cariKodu;
            set
            {
                this._cariKodu = value;
                OnPropertyChanged("CariKodu");
            }
        }
        /// <summary>
        /// The surname and name labels are stored separately, so either text can be replaced
        /// without affecting the other.
        /// </summary>
        public string CariSoyadi
        {
            get => this._cariSoyadi;
            set
            {
                this._cariSoyadi = value;
                OnPropertyChanged("CariSoyadi");
            }
        }
        public string CariAdi
        {
            get => this._cariAdi;
            set
            {
                this._cariAdi = value;
                OnPropertyChanged("CariAdi");
            }
        }
        public string CariBaglantiTipi
        {
            get => this._cariBaglantiTipi;
            set
            {
                this._cariBaglantiTipi = value;
                OnPropertyChanged("CariBaglantiTipi");
            }
        }
        /// <summary>
        /// The option labels are separate properties, so replacing CariBaglantiTipi does not touch
        /// the texts of the customer and seller choices.
        /// </summary>
        public string CariBaglantiTipiMusteri
        {
            get => this._cariBaglantiTipiMusteri;
            set
            {
                this._cariBaglantiTipiMusteri = value;
                OnPropertyChanged("CariBaglantiTipiMusteri");
            }
        }
        public string CariBaglantiTipiSatici
        {
            get => this._cariBaglantiTipiSatici;
            set
            {
                this._cariBaglantiTipiSatici = value;
                OnPropertyChanged("CariBaglantiTipiSatici");
            }
        }
        public string CariDovizCinsi1
        {
            get => this._cariDovizCinsi1;
            set
            {
                this._cariDovizCinsi1 = value;
                OnPropertyChanged("CariDovizCinsi1");
            }
        }
        public string CariDovizCinsi2
        {
            get => this._cariDovizCinsi2;
            set
            {
                this._cariDovizCinsi2 = value;
                OnPropertyChanged("CariDovizCinsi2");
            }
        }
        public string CariDovizCinsi3
        {
            get => this._cariDovizCinsi3;
            set
            {
                this._cariDovizCinsi3 = value;
                OnPropertyChanged("CariDovizCinsi3");
            }
        }
        public string CariVergiDairesi
        {
            get => this._cariVergiDairesi;
            set
            {
                this._cariVergiDairesi = value;
                OnPropertyChanged("CariVergiDairesi");
            }
        }
        public string CariVergiDaireNo
        {
            get => this._cariVergiDaireNo;
            set
            {
                this._cariVergiDaireNo = value;
                OnPropertyChanged("CariVergiDaireNo");
            }
        }
        public string CariWebAdresi
        {
            get => this._cariWebAdresi;
            set
            {
                this._cariWebAdresi = value;
                OnPropertyChanged("CariWebAdresi");
            }
        }
        public string CariEposta
        {
            get => this._cariEposta;
            set
            {
                this._cariEposta = value;
                OnPropertyChanged("CariEposta");
            }
        }
        public string CariCepTelNo
        {
            get => this._cariCepTelNo;
            set
            {
                this._cariCepTelNo = value;
                OnPropertyChanged("CariCepTelNo");
            }
        }
        public string CariAdresNo
        {
            get => this._cariAdresNo;
            set
            {
                this._cariAdresNo = value;
                OnPropertyChanged("CariAdresNo");
            }
        }
        public string CariAdres1
        {
            get => this._cariAdres1;
            set
            {
                this._cariAdres1 = value;
                OnPropertyChanged("CariAdres1");
            }
        }
        public string CariAdres2
        {
            get => this._cariAdres2;
            set
            {
                this._cariAdres2 = value;
                OnPropertyChanged("CariAdres2");
            }
        }
        public string CariPostaKodu
        {
            get => this._cariPostaKodu;
            set
            {
                this._cariPostaKodu = value;
                OnPropertyChanged("CariPostaKodu");
            }
        }
        public string CariUlke
        {
            get => this._cariUlke;
            set
            {
                this._cariUlke = value;
                OnPropertyChanged("CariUlke");
            }
        }
        public string CariIl
        {
            get => this._cariIl;
            set
            {
                this._cariIl = value;
                OnPropertyChanged("CariIl");
            }
        }
        public string CariIlce
        {
            get => this._cariIlce;
            set
            {
                this._cariIlce = value;
                OnPropertyChanged("CariIlce");
            }
        }
        public string CariAdresKodu
        {
            get => this._cariAdresKodu;
            set
            {
                this._cariAdresKodu = value;
                OnPropertyChanged("CariAdresKodu");
            }
        }
        /// <summary>
        /// These code labels do not depend on CariUlke, so changing the country label does not
        /// update them.
        /// </summary>
        public string CariTelUlkeKodu
        {
            get => this._cariTelUlkeKodu;
            set
            {
                this._cariTelUlkeKodu = value;
                OnPropertyChanged("CariTelUlkeKodu");
            }
        }
        public string CariTelBolgeKodu
        {
            get => this._cariTelBolgeKodu;
            set
            {
                this._cariTelBolgeKodu = value;
                OnPropertyChanged("CariTelBolgeKodu");
            }
        }
        public string CariTelNo1
        {
            get => this._cariTelNo1;
            set
            {
                this._cariTelNo1 = value;
                OnPropertyChanged("CariTelNo1");
            }
        }
        public string CariTelNo2
        {
            get => this._cariTelNo2;
            set
            {
                this._cariTelNo2 = value;
                OnPropertyChanged("CariTelNo2");
            }
        }
        /// <summary>
        /// Although declared out of field order, this property still reads and writes
        /// _cariAdresTitle and notifies under the name CariAdresTitle.
        /// </summary>
        public string CariAdresTitle
        {
            get => this._cariAdresTitle;
            set
            {
                this._cariAdresTitle = value;
                OnPropertyChanged("CariAdresTitle");
            }
        }
        /// <summary>
        /// This is the last label in the region. Any label added below must follow the same field,
        /// property and matching-literal pattern to be announced.
        /// </summary>
        public string CariAdresOzelNot
        {
            get => this._cariAdresOzelNot;
            set
            {
                this._cariAdresOzelNot = value;
                OnPropertyChanged("CariAdresOzelNot");
            }
        }

        #endregion
    }
}
