/*
 * Holds the Turkish default labels for a purchase invoice page as string properties, each backed
 * by a private field with its initial text. Three tab captions head the groups, and the labels
 * after each one read as header fields, list filters, and preview columns with totals. The page
 * also has labels for due dates and the responsibility centre. Each setter overwrites its field
 * and then calls the inherited OnPropertyChanged with the property's name, so the only state is
 * the current text of each label.
 */
namespace dalsanor.language.Mobile
{
    using dalsanor.language.Abstract;

    /// <summary>
    /// Uses the same base class and the same get, store and notify shape as the order-screen texts.
    /// No setter validates its input, so null or empty values are stored as given.
    /// </summary>
    public class AlisFaturaPageLanguage : DalsanorLangBase
    {

        /// <summary>
        /// Page heading, "Alış Faturası" by default.
        /// </summary>
        private string _pageTitle = "Alış Faturası";
        public string PageTitle
        {
            get
            {
                return _pageTitle;
            }
            set
            {
                _pageTitle = value;
                // Reports "PageTitle" after the store. The literal has to match the property name,
                // or the reported name and the property drift apart.
                OnPropertyChanged("PageTitle");
            }
        }

        /// <summary>
        /// First of the three tab captions, together with TabViewListeTitle and
        /// TabViewOnizlemeTitle. Its default is "Fiş Bilgisi".
        /// </summary>
        private string _tabViewFisBilgisiTitle = "Fiş Bilgisi";
        public string TabViewFisBilgisiTitle
        {
            get
            {
                return _tabViewFisBilgisiTitle;
            }
            set
            {
                _tabViewFisBilgisiTitle = value;
                OnPropertyChanged("TabViewFisBilgisiTitle");
            }
        }

        /// <summary>
        /// Label for choosing the invoice type. The default is "Fatura Tipi".
        /// </summary>
        private string _faturaTipiSeciniz = "Fatura Tipi";
        public string FaturaTipiSeciniz
        {
            get
            {
                return _faturaTipiSeciniz;
            }
            set
            {
                _faturaTipiSeciniz = value;
                OnPropertyChanged("FaturaTipiSeciniz");
            }
        }

        /// <summary>
        /// Labels for the document date, series and sequence. These are plain label texts with no
        /// format or range rules.
        /// </summary>
        private string _evrakTarihi = "Evrak Tarihi";
        public string EvrakTarihi
        {
            get
            {
                return _evrakTarihi;
            }
            set
            {
                _evrakTarihi = value;
                OnPropertyChanged("EvrakTarihi");
            }
        }

        private string _evrakSeri = "Evrak Seri";
        public string EvrakSeri
        {
            get
            {
                return _evrakSeri;
            }
            set
            {
                _evrakSeri = value;
                OnPropertyChanged("EvrakSeri");
            }
        }

        private string _evrakSira = "Evrak Sıra";
        public string EvrakSira
        {
            get
            {
                return _evrakSira;
            }
            set
            {
                _evrakSira = value;
                OnPropertyChanged("EvrakSira");
            }
        }

        /// <summary>
        /// Label for the action that loads a document, "Evrak Getir".
        /// </summary>
        private string _evrakGetir = "Evrak Getir";
        public string EvrakGetir
        {
            get
            {
                return _evrakGetir;
            }
            set
            {
                _evrakGetir = value;
                OnPropertyChanged("EvrakGetir");
            }
        }

        /// <summary>
        /// Labels for the current account code and its title.
        /// </summary>
        private string _cariKodu = "Cari Kodu";
        public string CariKodu
        {
            get
            {
                return _cariKodu;
            }
            set
            {
                _cariKodu = value;
                OnPropertyChanged("CariKodu");
            }
        }

        private string _cariUnvan = "Cari Ünvan";
        public string CariUnvan
        {
            get
            {
                return _cariUnvan;
            }
            set
            {
                _cariUnvan = value;
                OnPropertyChanged("CariUnvan");
            }
        }

        /// <summary>
        /// Label for the currency type.
        /// </summary>
        private string _dovizCinsi = "Döviz Cinsi";
        public string DovizCinsi
        {
            get
            {
                return _dovizCinsi;
            }
            set
            {
                _dovizCinsi = value;
                OnPropertyChanged("DovizCinsi");
            }
        }


        /// <summary>
        /// Label for the import code.
        /// </summary>
        private string _ithalatKodu = "İthalat Kodu";
        public string IthalatKodu
        {
            get
            {
                return _ithalatKodu;
            }
            set
            {
                _ithalatKodu = value;
                OnPropertyChanged("IthalatKodu");
            }
        }

        /// <summary>
        /// Label prompting the user to choose a warehouse.
        /// </summary>
        private string _depoSeciniz = "Depo Seçiniz";
        public string DepoSeciniz
        {
            get
            {
                return _depoSeciniz;
            }
            set
            {
                _depoSeciniz = value;
                OnPropertyChanged("DepoSeciniz");
            }
        }

        /// <summary>
        /// Caption for the list tab. The filter labels that follow are stock code and name, main
        /// group, sub group, brand and aisle.
        /// </summary>
        private string _tabViewListeTitle = "Liste";
        public string TabViewListeTitle
        {
            get
            {
                return _tabViewListeTitle;
            }
            set
            {
                _tabViewListeTitle = value;
                OnPropertyChanged("TabViewListeTitle");
            }
        }

        private string _stokKodIsim = "Stok Kod İsim";
        public string StokKodIsim
        {
            get
            {
                return _stokKodIsim;
            }
            set
            {
                _stokKodIsim = value;
                OnPropertyChanged("StokKodIsim");
            }
        }

        private string _stokAnaGrup = "Stok Ana Grup";
        public string StokAnaGrup
        {
            get
            {
                return _stokAnaGrup;
            }
            set
            {
                _stokAnaGrup = value;
                OnPropertyChanged("StokAnaGrup");
            }
        }

        /// <summary>
        /// The field, the property and the notification literal all spell Gurp the same way, so any
        /// rename must change all three at once.
        /// </summary>
        private string _stokAltGurp = "Stok Alt Grup";
        public string StokAltGurp
        {
            get
            {
                return _stokAltGurp;
            }
            set
            {
                _stokAltGurp = value;
                OnPropertyChanged("StokAltGurp");
            }
        }

        private string _stokMarka = "Stok Marka";
        public string StokMarka
        {
            get
            {
                return _stokMarka;
            }
            set
            {
                _stokMarka = value;
                OnPropertyChanged("StokMarka");
            }
        }

        private string _stokReyon = "Stok Reyon";
        public string StokReyon
        {
            get
            {
                return _stokReyon;
            }
            set
            {
                _stokReyon = value;
                OnPropertyChanged("StokReyon");
            }
        }

        /// <summary>
        /// Labels for the barcode, service and expense filter choices.
        /// </summary>
        private string _barkod = "Barkod";
        public string Barkod
        {
            get
            {
                return _barkod;
            }
            set
            {
                _barkod = value;
                OnPropertyChanged("Barkod");
            }
        }

        private string _hizmet = "Hizmet";
        public string Hizmet
        {
            get
            {
                return _hizmet;
            }
            set
            {
                _hizmet = value;
                OnPropertyChanged("Hizmet");
            }
        }

        private string _masraf = "Masraf";
        public string Masraf
        {
            get
            {
                return _masraf;
            }
            set
            {
                _masraf = value;
                OnPropertyChanged("Masraf");
            }
        }

        /// <summary>
        /// Generic code and name label, with a slash between the two words.
        /// </summary>
        private string _kodIsim = "Kod/İsim";
        public string KodIsim
        {
            get
            {
                return _kodIsim;
            }
            set
            {
                _kodIsim = value;
                OnPropertyChanged("KodIsim");
            }
        }

        /// <summary>
        /// The default keeps a trailing space after the colon, so appending a value gives a spaced
        /// label. For example, "Grup Kodu : " followed by "A1" becomes "Grup Kodu : A1". A
        /// replacement text without that space would run straight into the value.
        /// </summary>
        private string _grupKodu = "Grup Kodu : ";
        public string GrupKodu
        {
            get
            {
                return _grupKodu;
            }
            set
            {
                _grupKodu = value;
                OnPropertyChanged("GrupKodu");
            }
        }

        /// <summary>
        /// Caption for the preview tab. The column and total labels follow it.
        /// </summary>
        private string _tabViewOnizlemeTitle = "Önizleme";
        public string TabViewOnizlemeTitle
        {
            get
            {
                return _tabViewOnizlemeTitle;
            }
            set
            {
                _tabViewOnizlemeTitle = value;
                OnPropertyChanged("TabViewOnizlemeTitle");
            }
        }

        /// <summary>
        /// Short defaults "İsmi" and "Kodu" with no "Stok" word, even though the properties are
        /// named StokIsmi and StokKodu.
        /// </summary>
        private string _stokIsmi = "İsmi";
        public string StokIsmi
        {
            get
            {
                return _stokIsmi;
            }
            set
            {
                _stokIsmi = value;
                OnPropertyChanged("StokIsmi");
            }
        }

        private string _stokKodu = "Kodu";
        public string StokKodu
        {
            get
            {
                return _stokKodu;
            }
            set
            {
                _stokKodu = value;
                OnPropertyChanged("StokKodu");
            }
        }

        /// <summary>
        /// Labels for quantity, party code and lot number.
        /// </summary>
        private string _miktar = "Miktar";
        public string Miktar
        {
            get
            {
                return _miktar;
            }
            set
            {
                _miktar = value;
                OnPropertyChanged("Miktar");
            }
        }

        private string _partiKodu = "Parti Kodu";
        public string PartiKodu
        {
            get
            {
                return _partiKodu;
            }
            set
            {
                _partiKodu = value;
                OnPropertyChanged("PartiKodu");
            }
        }

        private string _lotNo = "Lot No";
        public string LotNo
        {
            get
            {
                return _lotNo;
            }
            set
            {
                _lotNo = value;
                OnPropertyChanged("LotNo");
            }
        }

        /// <summary>
        /// Labels for unit price and line amount. They are text only, and this class computes no
        /// figures.
        /// </summary>
        private string _birimFiyat = "Birim Fiyat";
        public string BirimFiyat
        {
            get
            {
                return _birimFiyat;
            }
            set
            {
                _birimFiyat = value;
                OnPropertyChanged("BirimFiyat");
            }
        }

        private string _tutar = "Tutar";
        public string Tutar
        {
            get
            {
                return _tutar;
            }
            set
            {
                _tutar = value;
                OnPropertyChanged("Tutar");
            }
        }

        /// <summary>
        /// Labels for subtotal, discount total, tax total and grand total. Only the captions live
        /// here.
        /// </summary>
        private string _araToplam = "Ara Toplam";
        public string AraToplam
        {
            get
            {
                return _araToplam;
            }
            set
            {
                _araToplam = value;
                OnPropertyChanged("AraToplam");
            }
        }

        private string _iskontoToplam = "İskonto Toplam";
        public string IskontoToplam
        {
            get
            {
                return _iskontoToplam;
            }
            set
            {
                _iskontoToplam = value;
                OnPropertyChanged("IskontoToplam");
            }
        }

        private string _vergiToplam = "Vergi Toplam";
        public string VergiToplam
        {
            get
            {
                return _vergiToplam;
            }
            set
            {
                _vergiToplam = value;
                OnPropertyChanged("VergiToplam");
            }
        }

        private string _yekun = "Yekün";
        public string Yekun
        {
            get
            {
                return _yekun;
            }
            set
            {
                _yekun = value;
                OnPropertyChanged("Yekun");
            }
        }

        /// <summary>
        /// The Lbl prefix marks the two count labels, total quantity and line count.
        /// </summary>
        private string _lblToplamMiktar= "Toplam Miktar";
        public string LblToplamMiktar
        {
            get
            {
                return _lblToplamMiktar;
            }
            set
            {
                _lblToplamMiktar = value;
                OnPropertyChanged("LblToplamMiktar");
            }
        }

        private string _lblSatirSayisi = "Satır Sayısı";
        public string LblSatirSayisi
        {
            get
            {
                return _lblSatirSayisi;
            }
            set
            {
                _lblSatirSayisi = value;
                OnPropertyChanged("LblSatirSayisi");
            }
        }

        /// <summary>
        /// The property name is shortened, but the default text is spelled out in full as
        /// "Sorumluluk Merkezi".
        /// </summary>
        private string _srmMerkezi = "Sorumluluk Merkezi";
        public string SrmMerkezi
        {
            get
            {
                return _srmMerkezi;
            }
            set
            {
                _srmMerkezi = value;
                OnPropertyChanged("SrmMerkezi");
            }
        }

        /// <summary>
        /// Label for the project code.
        /// </summary>
        private string _projeKodu = "Proje Kodu";
        public string ProjeKodu
        {
            get
            {
                return _projeKodu;
            }
            set
            {
                _projeKodu = value;
                OnPropertyChanged("ProjeKodu");
            }
        }

        /// <summary>
        /// One string with both words joined by a slash. It is a single value, not a list of
        /// options.
        /// </summary>
        private string _pickerNormalIade = "Normal/İade";
        public string PickerNormalIade
        {
            get
            {
                return _pickerNormalIade;
            }
            set
            {
                _pickerNormalIade = value;
                OnPropertyChanged("PickerNormalIade");
            }
        }

        /// <summary>
        /// Label for the due date, followed by two single-letter texts.
        /// </summary>
        private string vade= "Vade";
        public string Vade
        {
            get
            {
                return vade;
            }
            set
            {
                vade = value;
                OnPropertyChanged("Vade");
            }
        }

        /// <summary>
        /// Single-character default that pairs with VadeTarih. The two differ only in their letter.
        /// </summary>
        private string vadeGun = "G";

        public string VadeGun
        {
            get
            {
                return vadeGun;
            }
            set
            {
                vadeGun = value;
                // Reports "VadeGun" after storing the new letter.
                OnPropertyChanged("VadeGun");
            }
        }

        private string vadeTarih = "T";
        public string VadeTarih
        {
            get
            {
                return vadeTarih;
            }
            set
            {
                vadeTarih = value;
                // The last setter. Like every other property here, it stores the value and raises
                // the notification even when the text is unchanged.
                OnPropertyChanged("VadeTarih");
            }
        }
    }
}
