/*
 * Holds the text for an invoice page's labels, tab titles and pickers, each with a Turkish default
 * set by a field initializer. Each text sits in a private string field behind a public property.
 * The getter returns the field. The setter stores the new text and then calls OnPropertyChanged,
 * inherited from DalsanorLangBase, with the property's own name. No property reads or writes
 * another, so texts can be replaced one at a time and in any order after construction.
 */
namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Declares no constructor, so a new instance gets its starting text only from the field
    /// initializers below. OnPropertyChanged, which every setter calls, comes from the base class.
    /// </summary>
    public class FaturaPageLanguage: Abstract.DalsanorLangBase
    {
        /// <summary>
        /// Until a setter runs, the getters return these initializer values, so a page bound to a
        /// fresh instance shows the Turkish defaults.
        /// </summary>
        string _pageTitle = "Fatura";
        string _lblToplamMiktar = "Toplam Miktar";
        string _lblSatirSayisi = "Satır Sayısı";
        /// <summary>
        /// Every property here follows the same pattern. The setter has no equality or null check,
        /// so assigning the same text still calls OnPropertyChanged, and assigning null stores
        /// null.
        /// </summary>
        public string LblToplamMiktar
        {
            get { return _lblToplamMiktar; }
            // The field is written before OnPropertyChanged is called. Any code that reads
            // LblToplamMiktar during that call therefore already gets the new text; if the order
            // were swapped, it would read the old text.
            set { _lblToplamMiktar= value; OnPropertyChanged("LblToplamMiktar"); }
        }
        public string LblSatirSayisi
        {
            get { return _lblSatirSayisi; }
            // The string passed to OnPropertyChanged must match the property name exactly; every
            // literal in this class does. Renaming a property without changing its literal would
            // report the old name.
            set { _lblSatirSayisi= value; OnPropertyChanged("LblSatirSayisi"); }
        }
        public string PageTitle
        {
            get { return _pageTitle; }
            set
            {
                _pageTitle = value; OnPropertyChanged("PageTitle");
            }
        }
        /// <summary>
        /// TabViewFisBilgisiTitle, TabViewListeTitle and TabViewOnizlemeTitle hold the three tab
        /// titles. They are independent properties, so changing one leaves the other two untouched.
        /// </summary>
        string _tabViewFisBilgisiTitle = "Fiş Bilgisi";
        public string TabViewFisBilgisiTitle
        {
            get { return _tabViewFisBilgisiTitle; }
            set
            {
                _tabViewFisBilgisiTitle = value; OnPropertyChanged("TabViewFisBilgisiTitle");
            }
        }
        string _faturaTipiSeciniz = "Fatura Tipi";
        public string FaturaTipiSeciniz
        {
            get { return _faturaTipiSeciniz; }
            set { _faturaTipiSeciniz= value; OnPropertyChanged("FaturaTipiSeciniz"); }
        }
        string _evrakTarihi = "Evrak Tarihi";
        public string EvrakTarihi
        {
            get { return _evrakTarihi; }
            set { _evrakTarihi = value; OnPropertyChanged("EvrakTarihi"); }
        }

        string _evrakSeri = "Evrak Seri";
        public string EvrakSeri
        {
            get { return _evrakSeri; }
            set { _evrakSeri = value; OnPropertyChanged("EvrakSeri"); }
        }

        string _evrakSira = "Evrak Sıra";
        public string EvrakSira
        {
            get { return _evrakSira; }
            set { _evrakSira = value; OnPropertyChanged("EvrakSira"); }
        }
        string _evrakGetir = "Evrak Getir";
        public string EvrakGetir
        {
            get { return _evrakGetir; }
            set
            {
                _evrakGetir = value; OnPropertyChanged("EvrakGetir");
            }
        }

        string _cariKodu = "Cari Kodu";
        public string CariKodu
        {
            get { return _cariKodu; }
            set { _cariKodu = value; OnPropertyChanged("CariKodu"); }
        }

        string _cariUnvan = "Cari Ünvan";
        public string CariUnvan
        {
            get {return _cariUnvan; }
            set { _cariUnvan = value; OnPropertyChanged("CariUnvan"); }
        }

        string _dovizCinsi = "Döviz Cinsi";
        public string DovizCinsi
        {
            get { return _dovizCinsi; }
            set { _dovizCinsi = value; OnPropertyChanged("DovizCinsi"); }
        }

        string _ihracatKodu = "İhracat Kodu";
        public string IhracatKodu
        {
            get { return _ihracatKodu; }
            set { _ihracatKodu = value; OnPropertyChanged("IhracatKodu"); }
        }

        /// <summary>
        /// DepoSeciniz's default includes the word "Seçiniz", while FaturaTipiSeciniz's default is
        /// only "Fatura Tipi". The property name is not a guide to the text it holds.
        /// </summary>
        string _depoSeciniz = "Depo Seçiniz";
        public string DepoSeciniz
        {
            get { return _depoSeciniz; }
            set { _depoSeciniz = value; OnPropertyChanged("DepoSeciniz"); }
        }

        string _srmMerkezi = "Sorumluluk Merkezi";
        public string SrmMerkezi
        {
            get { return _srmMerkezi; }
            set { _srmMerkezi = value; OnPropertyChanged("SrmMerkezi"); }
        }

        string _projeKodu = "Proje Kodu";
        public string ProjeKodu
        {
            get { return _projeKodu; }
            set { _projeKodu = value; OnPropertyChanged("ProjeKodu"); }
        }

        string _tabViewListeTitle = "Liste";
        public string TabViewListeTitle
        {
            get { return _tabViewListeTitle; }
            set { _tabViewListeTitle = value; OnPropertyChanged("TabViewListeTitle"); }
        }

        string _stokKodIsim = "Stok Kod İsim";
        public string StokKodIsim
        {
            get { return _stokKodIsim; }
            set { _stokKodIsim = value; OnPropertyChanged("StokKodIsim"); }
        }

        string _stokAnaGrup = "Stok Ana Grup";
        public string StokAnaGrup
        {
            get { return _stokAnaGrup; }
            set { _stokAnaGrup = value; OnPropertyChanged("StokAnaGrup"); }
        }

        string _stokAltGurp = "Stok Alt Grup";
        public string StokAltGurp
        {
            get { return _stokAltGurp; }
            set { _stokAltGurp = value; OnPropertyChanged("StokAltGurp"); }
        }

        string _stokMarka = "Stok Marka";
        public string StokMarka
        {
            get { return _stokMarka; }
            set { _stokMarka = value; OnPropertyChanged("StokMarka"); }
        }

        string _stokReyon = "Stok Reyon";
        public string StokReyon
        {
            get { return _stokReyon; }
            set { _stokReyon = value; OnPropertyChanged("StokReyon"); }
        }

        string _barkod = "Barkod";
        public string Barkod
        {
            get { return _barkod; }
            set { _barkod = value; OnPropertyChanged("Barkod"); }
        }

        string _hizmet = "Hizmet";
        public string Hizmet
        {
            get { return _hizmet; }
            set { _hizmet = value; OnPropertyChanged("Hizmet"); }
        }

        string _masraf = "Masraf";
        public string Masraf
        {
            get { return _masraf; }
            set { _masraf = value; OnPropertyChanged("Masraf"); }
        }

        /// <summary>
        /// The default joins two words with a slash in one string, unlike StokKodIsim, whose
        /// default "Stok Kod İsim" uses spaces.
        /// </summary>
        string _kodIsim = "Kod/İsim";
        public string KodIsim
        {
            get { return _kodIsim; }
            set { _kodIsim = value; OnPropertyChanged("KodIsim"); }
        }
        /// <summary>
        /// Unlike every other default, this text ends with " : ", a separator and a trailing space.
        /// Text placed right after it needs no separator of its own, and a replacement that drops
        /// the separator changes how the following text reads.
        /// </summary>
        string _grupKodu = "Grup Kodu : ";
        public string GrupKodu
        {
            get { return _grupKodu; }
            set { _grupKodu = value; OnPropertyChanged("GrupKodu"); }
        }
        string _tabViewOnizlemeTitle = "Önizleme";
        public string TabViewOnizlemeTitle
        {
            get { return _tabViewOnizlemeTitle; }
            set
            {
                _tabViewOnizlemeTitle = value; OnPropertyChanged("TabViewOnizlemeTitle");
            }
        }
        /// <summary>
        /// StokIsmi and StokKodu default to "İsmi" and "Kodu", without the "Stok" word that
        /// StokKodIsim's default carries.
        /// </summary>
        string _stokIsmi = "İsmi";
        public string StokIsmi
        {
            get { return _stokIsmi; }
            set { _stokIsmi = value; OnPropertyChanged("StokIsmi"); }
        }

        string _stokKodu = "Kodu";
        public string StokKodu
        {
            get { return _stokKodu; }
            set { _stokKodu = value; OnPropertyChanged("StokKodu"); }
        }

        /// <summary>
        /// Miktar holds the quantity label. LblToplamMiktar, near the top of the class, holds a
        /// separate total-quantity label, so changing one leaves the other as it was.
        /// </summary>
        string _miktar = "Miktar";
        public string Miktar
        {
            get { return _miktar; }
            set { _miktar = value; OnPropertyChanged("Miktar"); }
        }

        string _partiKodu = "Parti Kodu";
        public string PartiKodu
        {
            get { return _partiKodu; }
            set { _partiKodu = value; OnPropertyChanged("PartiKodu"); }
        }

        string _lotNo = "Lot No";
        public string LotNo
        {
            get { return _lotNo; }
            set { _lotNo = value; OnPropertyChanged("LotNo"); }
        }

        string _birimFiyat = "Birim Fiyat";
        public string BirimFiyat
        {
            get { return _birimFiyat; }
            set { _birimFiyat = value; OnPropertyChanged("BirimFiyat"); }
        }

        string _tutar = "Tutar";
        public string Tutar
        {
            get { return _tutar; }
            set { _tutar = value; OnPropertyChanged("Tutar"); }
        }
        /// <summary>
        /// AraToplam, IskontoToplam, VergiToplam and Yekun are four separate labels. Nothing here
        /// computes or links them, so each must be replaced on its own.
        /// </summary>
        string _araToplam = "Ara Toplam";
        public string AraToplam
        {
            get { return _araToplam; }
            set { _araToplam = value; OnPropertyChanged("AraToplam"); }
        }
        string _iskontoToplam = "İskonto Toplam";
        public string IskontoToplam
        {
            get { return _iskontoToplam; }
            set { _iskontoToplam = value; OnPropertyChanged("IskontoToplam"); }
        }
        string _vergiToplam = "Vergi Toplam";
        public string VergiToplam
        {
            get { return _vergiToplam; }
            set { _vergiToplam = value; OnPropertyChanged("VergiToplam"); }
        }
        string _yekun = "Yekün";
        public string Yekun
        {
            get { return _yekun; }
            set { _yekun = value; OnPropertyChanged("Yekun"); }
        }
        /// <summary>
        /// Both picker choices are joined by a slash into one string, not kept as separate items.
        /// Anything that needs the two options apart has to split this text itself.
        /// </summary>
        string _pickerNormalIade = "Normal/İade";
        public string PickerNormalIade
        {
            get { return _pickerNormalIade; }
            set
            {
                _pickerNormalIade = value; OnPropertyChanged("PickerNormalIade");

            }
        }
        /// <summary>
        /// The fields vade, vadeGun and vadeTarih have no leading underscore, unlike the other
        /// backing fields. Their properties still follow the same store-then-notify pattern.
        /// </summary>
        string vade = "Vade";
        public string Vade
        {
            get { return vade; }
            set
            {
                vade = value; OnPropertyChanged("Vade");

            }
        }
        /// <summary>
        /// The default here is a single character. It stays "G" until VadeGun is set.
        /// </summary>
        string vadeGun = "G";
        public string VadeGun
        {
            get { return vadeGun; }
            set
            {
                vadeGun = value; OnPropertyChanged("VadeGun");

            }
        }
        /// <summary>
        /// Like VadeGun, this defaults to one character, "T". The setter reports "VadeTarih" after
        /// storing the value, as the other setters do.
        /// </summary>
        string vadeTarih = "T";
        public string VadeTarih
        {
            get { return vadeTarih; }
            set
            {
                vadeTarih = value; OnPropertyChanged("VadeTarih");

            }
        }
    }
}
