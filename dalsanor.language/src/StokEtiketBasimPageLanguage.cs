/*
 * Provides the default Turkish texts for a stock label printing page: a page title, tab titles,
 * filter and field captions, document fields, label settings and a set of barcode-type option
 * names. Each text is a private underscore-prefixed field with a literal default, exposed through
 * a read-write property. The setter stores the value and then calls the inherited
 * OnPropertyChanged with that property's name. The class only holds values; any code that uses
 * them reads and writes the properties.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Holds 33 text fields, each with one matching property, and no other members.
    /// </summary>
    public class StokEtiketBasimPageLanguage : DalsanorLangBase
    {
        #region <Variables>

        /// <summary>
        /// Fields here use an underscore prefix, unlike the other language classes. The property
        /// names drop the underscore and capitalise the first letter.
        /// </summary>
        private string _pageTitle = "Stok Etiket";
        /// <summary>
        /// The three tab titles (this one, Liste and Onizleme) are separate fields. Changing one
        /// tab title never changes another.
        /// </summary>
        private string _tabViewFisBilgisiTitle = "Fiş Bilgisi";
        private string _tabViewListeTitle = "Liste";
        private string _stokKodIsim = "Stok Kod İsim";
        private string _stokAnaGrup = "Stok Ana Grup";
        /// <summary>
        /// The field and property are spelled Gurp while the default text reads Grup. Binding paths
        /// must use the property name as spelled, StokAltGurp.
        /// </summary>
        private string _stokAltGurp = "Stok Alt Grup";
        private string _stokMarka = "Stok Marka";
        private string _stokReyon = "Stok Reyon";
        private string _barkod = "Barkod";
        private string _kodIsim = "Kod/İsim";
        /// <summary>
        /// The colon and trailing space belong to the stored value. A replacement value replaces
        /// them too.
        /// </summary>
        private string _grupKodu = "Grup Kodu : ";
        private string _tabViewOnizlemeTitle = "Önizleme";
        private string _stokIsmi = "Stok İsmi";
        private string _stokKodu = "Stok Kodu";
        /// <summary>
        /// Evrak date, series and sequence captions, plus the fetch action caption, are four
        /// independent values stored the same way as the rest.
        /// </summary>
        private string _evrakTarihi = "Evrak Tarihi";
        private string _evrakSeri = "Evrak Seri";
        private string _evrakSira = "Evrak Sıra";
        private string _evrakGetir = "Evrak Getir";
        private string _depoSeciniz = "Depo Seçiniz";
        /// <summary>
        /// Each label setting (type, count, description, print type) is a separate caption field
        /// with its own property.
        /// </summary>
        private string _etiketTipi = "Etiket Tipi";
        private string _etiketAdedi = "Etiket Adedi";
        private string _etiketAciklama = "Aciklama";
        private string _etiketBasimTipi = "Basım Tipi";
        /// <summary>
        /// The seven barcode option texts, from _masterBarkodlari to _hediyeCekiBarkodlari, are
        /// plain strings. Nothing here ties them to codes or to an order, so their order in a list
        /// depends on the code that builds it.
        /// </summary>
        private string _masterBarkodlari = "Master barkodları";
        private string _tumBarkodlar = "Tüm barkodlar";
        private string _stokBarkodlari = "Stok barkodları";
        private string _paketBarkodlari = "Paket barkodları";
        private string _asortiBarkodlari = "Asorti barkodları";
        private string _stokDetayBarkodlari = "Stok detay barkodları";
        private string _hediyeCekiBarkodlari = "Hediye çeki barkodları";
        /// <summary>
        /// _lblStokKodu and _lblBarkod start with the same text as _stokKodu and _barkod but are
        /// separate fields. Setting StokKodu leaves LblStokKodu unchanged, and the other way round.
        /// </summary>
        private string _lblStokKodu = "Stok Kodu";
        private string _lblBarkod = "Barkod";
        private string _lblMiktar = "Adet";

        #endregion

        #region <Propertys>

        public string PageTitle
        {
            get { return _pageTitle; }
            // No equality or null check is made. Every assignment overwrites the field and
            // notifies once with the name "PageTitle".
            set
            {
                _pageTitle = value;
                OnPropertyChanged("PageTitle");
            }
        }

        public string TabViewFisBilgisiTitle
        {
            get { return _tabViewFisBilgisiTitle; }
            set
            {
                _tabViewFisBilgisiTitle = value;
                OnPropertyChanged("TabViewFisBilgisiTitle");
            }
        }

        public string TabViewListeTitle
        {
            get { return _tabViewListeTitle; }
            set
            {
                _tabViewListeTitle = value;
                OnPropertyChanged("TabViewListeTitle");
            }
        }

        public string StokKodIsim
        {
            get { return _stokKodIsim; }
            set
            {
                _stokKodIsim = value;
                OnPropertyChanged("StokKodIsim");
            }
        }

        public string StokAnaGrup
        {
            get { return _stokAnaGrup; }
            set
            {
                _stokAnaGrup = value;
                OnPropertyChanged("StokAnaGrup");
            }
        }

        /// <summary>
        /// The property keeps the field's Gurp spelling, and the literal passed to
        /// OnPropertyChanged uses the same spelling.
        /// </summary>
        public string StokAltGurp
        {
            get { return _stokAltGurp; }
            set
            {
                _stokAltGurp = value;
                OnPropertyChanged("StokAltGurp");
            }
        }

        public string StokMarka
        {
            get { return _stokMarka; }
            set
            {
                _stokMarka = value;
                OnPropertyChanged("StokMarka");
            }
        }

        public string StokReyon
        {
            get { return _stokReyon; }
            set
            {
                _stokReyon = value;
                OnPropertyChanged("StokReyon");
            }
        }

        public string Barkod
        {
            get { return _barkod; }
            set
            {
                _barkod = value;
                OnPropertyChanged("Barkod");
            }
        }

        public string KodIsim
        {
            get { return _kodIsim; }
            set
            {
                _kodIsim = value;
                OnPropertyChanged("KodIsim");
            }
        }

        public string GrupKodu
        {
            get { return _grupKodu; }
            set
            {
                _grupKodu = value;
                OnPropertyChanged("GrupKodu");
            }
        }

        public string TabViewOnizlemeTitle
        {
            get { return _tabViewOnizlemeTitle; }
            set
            {
                _tabViewOnizlemeTitle = value;
                OnPropertyChanged("TabViewOnizlemeTitle");
            }
        }

        public string StokIsmi
        {
            get { return _stokIsmi; }
            set
            {
                _stokIsmi = value;
                OnPropertyChanged("StokIsmi");
            }
        }

        public string StokKodu
        {
            get { return _stokKodu; }
            set
            {
                _stokKodu = value;
                OnPropertyChanged("StokKodu");
            }
        }

        public string EvrakTarihi
        {
            get { return _evrakTarihi; }
            set
            {
                _evrakTarihi = value;
                OnPropertyChanged("EvrakTarihi");
            }
        }

        public string EvrakSeri
        {
            get { return _evrakSeri; }
            set
            {
                _evrakSeri = value;
                OnPropertyChanged("EvrakSeri");
            }
        }

        public string EvrakSira
        {
            get { return _evrakSira; }
            set
            {
                _evrakSira = value;
                OnPropertyChanged("EvrakSira");
            }
        }

        public string EvrakGetir
        {
            get { return _evrakGetir; }
            set
            {
                _evrakGetir = value;
                OnPropertyChanged("EvrakGetir");
            }
        }

        public string DepoSeciniz
        {
            get { return _depoSeciniz; }
            set
            {
                _depoSeciniz = value;
                OnPropertyChanged("DepoSeciniz");
            }
        }

        public string EtiketTipi
        {
            get { return _etiketTipi; }
            set
            {
                _etiketTipi = value;
                OnPropertyChanged("EtiketTipi");
            }
        }

        public string EtiketAdedi
        {
            get { return _etiketAdedi; }
            set
            {
                _etiketAdedi = value;
                OnPropertyChanged("EtiketAdedi");
            }
        }

        public string EtiketAciklama
        {
            get { return _etiketAciklama; }
            set
            {
                _etiketAciklama = value;
                OnPropertyChanged("EtiketAciklama");
            }
        }

        public string EtiketBasimTipi
        {
            get { return _etiketBasimTipi; }
            set
            {
                _etiketBasimTipi = value;
                OnPropertyChanged("EtiketBasimTipi");
            }
        }

        /// <summary>
        /// This is the first of the seven barcode option properties. Each setter names only its own
        /// property, so changing one option's text notifies only for that option.
        /// </summary>
        public string MasterBarkodlari
        {
            get { return _masterBarkodlari; }
            set
            {
                _masterBarkodlari = value;
                OnPropertyChanged("MasterBarkodlari");
            }
        }

        public string TumBarkodlar
        {
            get { return _tumBarkodlar; }
            set
            {
                _tumBarkodlar = value;
                OnPropertyChanged("TumBarkodlar");
            }
        }

        public string StokBarkodlari
        {
            get { return _stokBarkodlari; }
            set
            {
                _stokBarkodlari = value;
                OnPropertyChanged("StokBarkodlari");
            }
        }

        public string PaketBarkodlari
        {
            get { return _paketBarkodlari; }
            set
            {
                _paketBarkodlari = value;
                OnPropertyChanged("PaketBarkodlari");
            }
        }

        public string AsortiBarkodlari
        {
            get { return _asortiBarkodlari; }
            set
            {
                _asortiBarkodlari = value;
                OnPropertyChanged("AsortiBarkodlari");
            }
        }

        public string StokDetayBarkodlari
        {
            get { return _stokDetayBarkodlari; }
            set
            {
                _stokDetayBarkodlari = value;
                OnPropertyChanged("StokDetayBarkodlari");
            }
        }

        public string HediyeCekiBarkodlari
        {
            get { return _hediyeCekiBarkodlari; }
            set
            {
                _hediyeCekiBarkodlari = value;
                OnPropertyChanged("HediyeCekiBarkodlari");
            }
        }

        /// <summary>
        /// LblStokKodu, LblBarkod and LblMiktar close the class. They follow the same
        /// store-then-notify pattern, each with its own name literal.
        /// </summary>
        public string LblStokKodu
        {
            get { return _lblStokKodu; }
            set
            {
                _lblStokKodu = value;
                OnPropertyChanged("LblStokKodu");
            }
        }

        public string LblBarkod
        {
            get { return _lblBarkod; }
            set
            {
                _lblBarkod = value;
                OnPropertyChanged("LblBarkod");
            }
        }

        public string LblMiktar
        {
            get { return _lblMiktar; }
            set
            {
                _lblMiktar = value;
                OnPropertyChanged("LblMiktar");
            }
        }

        #endregion
    } // END OF CLASS
} // END OF NAMESPACE
