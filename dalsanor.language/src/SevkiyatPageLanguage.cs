/*
 * Holds the Turkish display texts for one page's screens: the document header, the stock list with
 * its filters, the preview with its totals, the shipping details, a normal/return picker and a
 * due-date dialog. Each text is kept in a private string field with a literal default and exposed
 * through a read/write property. Every setter stores the new text and then calls the inherited
 * OnPropertyChanged with the property's name. Nothing is computed, and no property depends on
 * another, so the setters can be called in any order and any number of times.
 */
using dalsanor.language.Abstract;


namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Every property follows one pattern: the getter returns its field, and the setter assigns the
    /// field and then calls OnPropertyChanged from DalsanorLangBase. Setters do no checks. Null,
    /// empty or unchanged values are stored as given, and the notification is raised every time,
    /// even when the new text equals the old one.
    /// </summary>
    public class SevkiyatPageLanguage : DalsanorLangBase
    {
        #region EIRSALIYEPARAM

        /// <summary>
        /// These literals are field initializers, so every new instance starts with the same
        /// defaults until a setter replaces one of them.
        /// </summary>
        private string _pageTitle = "İrsaliye";
        private string _tabViewFisBilgisiTitle = "Fiş Bilgisi";
        private string _irsaliyeTipiSeciniz = "İrsaliye Tipi";
        private string _evrakTarihi = "Evrak Tarihi";
        private string _evrakSeri = "Evrak Seri";
        private string _evrakSira = "Evrak Sıra";
        private string _evrakGetir = "Evrak Getir";
        private string _cariKodu = "Cari Kodu";
        private string _cariUnvan = "Cari Ünvan";
        private string _dovizCinsi = "Döviz Cinsi";
        private string _ihracatKodu = "İhracat Kodu";
        private string _depoSeciniz = "Depo Seçiniz";

        /// <summary>
        /// The backing fields _lblToplamMiktar and _lblSatirSayisi are declared further down, in
        /// the preview region. Field initializers run before any constructor body wherever they sit
        /// in the class, so these getters return "Toplam Miktar" and "Satır Sayısı" from
        /// construction onward. Moving those fields up here would not change behaviour.
        /// </summary>
        public string LblToplamMiktar { get => _lblToplamMiktar; set { _lblToplamMiktar = value; OnPropertyChanged("LblToplamMiktar"); } }
        public string LblSatirSayisi { get => _lblSatirSayisi; set { _lblSatirSayisi = value; OnPropertyChanged("LblSatirSayisi"); } }


        /// <summary>
        /// The field is assigned before OnPropertyChanged runs. A handler that reads PageTitle
        /// while the notification is being handled therefore already sees the new value. Swapping
        /// the two statements would hand that handler the old text.
        /// </summary>
        public string PageTitle { get => _pageTitle; set { _pageTitle = value; OnPropertyChanged("PageTitle"); } }
        public string TabViewFisBilgisiTitle { get => _tabViewFisBilgisiTitle; set { _tabViewFisBilgisiTitle = value; OnPropertyChanged("TabViewFisBilgisiTitle"); } }
        public string IrsaliyeTipiSeciniz { get => _irsaliyeTipiSeciniz; set { _irsaliyeTipiSeciniz = value; OnPropertyChanged("IrsaliyeTipiSeciniz"); } }
        public string EvrakTarihi { get => _evrakTarihi; set { _evrakTarihi = value; OnPropertyChanged("EvrakTarihi"); } }
        public string EvrakSeri { get => _evrakSeri; set { _evrakSeri = value; OnPropertyChanged("EvrakSeri"); } }
        public string EvrakSira { get => _evrakSira; set { _evrakSira = value; OnPropertyChanged("EvrakSira"); } }
        public string EvrakGetir { get => _evrakGetir; set { _evrakGetir = value; OnPropertyChanged("EvrakGetir"); } }
        public string CariKodu { get => _cariKodu; set { _cariKodu = value; OnPropertyChanged("CariKodu"); } }
        public string CariUnvan { get => _cariUnvan; set { _cariUnvan = value; OnPropertyChanged("CariUnvan"); } }
        public string DovizCinsi { get => _dovizCinsi; set { _dovizCinsi = value; OnPropertyChanged("DovizCinsi"); } }
        public string IhracatKodu { get => _ihracatKodu; set { _ihracatKodu = value; OnPropertyChanged("IhracatKodu"); } }
        public string DepoSeciniz { get => _depoSeciniz; set { _depoSeciniz = value; OnPropertyChanged("DepoSeciniz"); } }

        /// <summary>
        /// These two fields and their properties sit together rather than in the blocks above. Only
        /// the code's position differs; they behave like every other label.
        /// </summary>
        private string _srmMerkezi = "Sorumluluk Merkezi";
        private string _projeKodu = "Proje Kodu";
        public string SrmMerkezi { get => _srmMerkezi; set { _srmMerkezi = value; OnPropertyChanged("SrmMerkezi"); } }
        public string ProjeKodu { get => _projeKodu; set { _projeKodu = value; OnPropertyChanged("ProjeKodu"); } }



        #endregion
        #region EIRSALIYELISTPARAM
        /// <summary>
        /// The stock-list region repeats the same field-plus-property pattern. As everywhere in
        /// this class, the literal passed to OnPropertyChanged is written out by hand. It must
        /// equal the property name exactly, spelling included, or the change is reported under a
        /// name no binding uses.
        /// </summary>
        private string _tabViewListeTitle = "Liste";
        private string _stokKodIsim = "Stok Kod İsim";
        private string _stokAnaGrup = "Stok Ana Grup";
        private string _stokAltGurp = "Stok Alt Grup";
        private string _stokMarka = "Stok Marka";
        private string _stokReyon = "Stok Reyon";
        private string _barkod = "Barkod";
        private string _kodIsim = "Kod/İsim";
        /// <summary>
        /// Unlike the other labels, this default ends with " : ". The separator is part of the
        /// stored text itself, so a replacement string has to include its own separator if one
        /// should appear after the label.
        /// </summary>
        private string _grupKodu = "Grup Kodu : ";

        public string TabViewListeTitle { get => _tabViewListeTitle; set { _tabViewListeTitle = value; OnPropertyChanged("TabViewListeTitle"); } }
        public string StokKodIsim { get => _stokKodIsim; set { _stokKodIsim = value; OnPropertyChanged("StokKodIsim"); } }
        public string StokAnaGrup { get => _stokAnaGrup; set { _stokAnaGrup = value; OnPropertyChanged("StokAnaGrup"); } }
        public string StokAltGurp { get => _stokAltGurp; set { _stokAltGurp = value; OnPropertyChanged("StokAltGurp"); } }
        public string StokMarka { get => _stokMarka; set { _stokMarka = value; OnPropertyChanged("StokMarka"); } }
        public string StokReyon { get => _stokReyon; set { _stokReyon = value; OnPropertyChanged("StokReyon"); } }
        public string Barkod { get => _barkod; set { _barkod = value; OnPropertyChanged("Barkod"); } }
        public string KodIsim { get => _kodIsim; set { _kodIsim = value; OnPropertyChanged("KodIsim"); } }
        public string GrupKodu { get => _grupKodu; set { _grupKodu = value; OnPropertyChanged("GrupKodu"); } }




        #endregion
        #region EIRSALIYEONIZLEMEPARAM
        private string _tabViewOnizlemeTitle = "Önizleme";
        private string _stokIsmi = "Stok İsmi";
        /// <summary>
        /// _stokKodu is declared here, but its property StokKodu is defined near the end of this
        /// region, after the totals properties.
        /// </summary>
        private string _stokKodu = "Stok Kodu";
        private string _miktar = "Miktar";
        private string _partiKodu = "Parti Kodu";
        private string _lotNo = "Lot No";
        private string _birimFiyat = "Birim Fiyat";
        private string _tutar = "Tutar";

        public string TabViewOnizlemeTitle { get => _tabViewOnizlemeTitle; set { _tabViewOnizlemeTitle = value; OnPropertyChanged("TabViewOnizlemeTitle"); } }
        public string StokIsmi { get => _stokIsmi; set { _stokIsmi = value; OnPropertyChanged("StokIsmi"); } }
        /// <summary>
        /// StokIsmi, Miktar and the other preview labels are independent. Changing one raises a
        /// notification for that property name only and leaves the rest untouched.
        /// </summary>
        public string Miktar { get => _miktar; set { _miktar = value; OnPropertyChanged("Miktar"); } }
        public string PartiKodu { get => _partiKodu; set { _partiKodu = value; OnPropertyChanged("PartiKodu"); } }
        public string LotNo { get => _lotNo; set { _lotNo = value; OnPropertyChanged("LotNo"); } }
        public string BirimFiyat { get => _birimFiyat; set { _birimFiyat = value; OnPropertyChanged("BirimFiyat"); } }
        public string Tutar { get => _tutar; set { _tutar = value; OnPropertyChanged("Tutar"); } }


        /// <summary>
        /// The first four fields back AraToplam, IskontoToplam, VergiToplam and Yekun, defined
        /// below. The last two back the LblToplamMiktar and LblSatirSayisi properties, which are
        /// defined near the top of the class.
        /// </summary>
        private string _araToplam = "Ara Toplam";
        private string _iskontoToplam = "İskonto Toplam";
        private string _vergiToplam = "Vergi Toplam";
        private string _yekun = "Yekün";
        private string _lblToplamMiktar = "Toplam Miktar";
        private string _lblSatirSayisi = "Satır Sayısı";



        public string AraToplam { get => _araToplam; set { _araToplam = value; OnPropertyChanged("AraToplam"); } }
        public string IskontoToplam { get => _iskontoToplam; set { _iskontoToplam = value; OnPropertyChanged("IskontoToplam"); } }
        public string VergiToplam { get => _vergiToplam; set { _vergiToplam = value; OnPropertyChanged("VergiToplam"); } }
        public string Yekun { get => _yekun; set { _yekun = value; OnPropertyChanged("Yekun"); } }

        public string StokKodu { get => _stokKodu; set { _stokKodu = value; OnPropertyChanged("StokKodu"); } }


        #endregion
        #region EISEVKIYATPARAM
        /// <summary>
        /// The shipping-detail labels come in numbered pairs: driver name, surname and ID for 1 and
        /// 2, and trailer plate for 1 and 2. Each numbered field has its own property, so setting
        /// one member of a pair never changes the other.
        /// </summary>
        private string _tabViewEirsaliyeDetay = "Detay";
        private string _sevkDetaySevkTarihi = "Sevk Tarihi";
        private string _sevkDetayAsilTeslimTarihi = "Asıl Teslim Tarihi";
        private string _sevkDetayTasiyiciFirmaKodu = "Taşıyıcı Firma Kodu";
        private string _sevkDetayTasiyiciFirmaUnvan = "Taşıyıcı Firma Ünvam";
        private string _sevkDetaySoforAdi1 = "Şöför Adı 1";
        private string _sevkDetaySoforSoyadi1 = "Şöför Soyadı 1";
        /// <summary>
        /// This field name starts with an upper-case letter, unlike its siblings. The property
        /// SevkDetaySoforTck1 reads and writes it under exactly this name.
        /// </summary>
        private string _SevkDetaySoforTck1 = "Şöför TCKN 1";
        private string _sevkDetaySoforAdi2 = "Şöför Adı 2";
        private string _sevkDetaySoforSoyadi2 = "Şöför Soyadı 2";
        private string _sevkDetaySoforTck2 = "Şöför TCKN 2";
        private string _sevkDetayAracPlakasi = "Araç Plakası";
        private string _sevkDetayDorsePlakasi1 = "Dorse Plakası 1";
        private string _sevkDetayDorsePlakasi2 = "Dorse Plakası 2";


        public string TabViewEirsaliyeDetay { get => _tabViewEirsaliyeDetay; set { _tabViewEirsaliyeDetay = value; OnPropertyChanged("TabViewEirsaliyeDetay"); } }
        public string SevkDetaySevkTarihi { get => _sevkDetaySevkTarihi; set { _sevkDetaySevkTarihi = value; OnPropertyChanged("SevkDetaySevkTarihi"); } }
        public string SevkDetayAsilTeslimTarihi { get => _sevkDetayAsilTeslimTarihi; set { _sevkDetayAsilTeslimTarihi = value; OnPropertyChanged("SevkDetayAsilTeslimTarihi"); } }
        public string SevkDetaySoforAdi1 { get => _sevkDetaySoforAdi1; set { _sevkDetaySoforAdi1 = value; OnPropertyChanged("SevkDetaySoforAdi1"); } }
        public string SevkDetaySoforSoyadi1 { get => _sevkDetaySoforSoyadi1; set { _sevkDetaySoforSoyadi1 = value; OnPropertyChanged("SevkDetaySoforSoyadi1"); } }
        public string SevkDetaySoforTck1 { get => _SevkDetaySoforTck1; set { _SevkDetaySoforTck1 = value; OnPropertyChanged("SevkDetaySoforTck1"); } }

        public string SevkDetaySoforAdi2 { get => _sevkDetaySoforAdi2; set { _sevkDetaySoforAdi2 = value; OnPropertyChanged("SevkDetaySoforAdi2"); } }
        public string SevkDetaySoforSoyadi2 { get => _sevkDetaySoforSoyadi2; set { _sevkDetaySoforSoyadi2 = value; OnPropertyChanged("SevkDetaySoforSoyadi2"); } }
        public string SevkDetaySoforTck2 { get => _sevkDetaySoforTck2; set { _sevkDetaySoforTck2 = value; OnPropertyChanged("SevkDetaySoforTck2"); } }

        public string SevkDetayAracPlakasi { get => _sevkDetayAracPlakasi; set { _sevkDetayAracPlakasi = value; OnPropertyChanged("SevkDetayAracPlakasi"); } }
        public string SevkDetayDorsePlakasi1 { get => _sevkDetayDorsePlakasi1; set { _sevkDetayDorsePlakasi1 = value; OnPropertyChanged("SevkDetayDorsePlakasi1"); } }
        public string SevkDetayDorsePlakasi2 { get => _sevkDetayDorsePlakasi2; set { _sevkDetayDorsePlakasi2 = value; OnPropertyChanged("SevkDetayDorsePlakasi2"); } }

        /// <summary>
        /// The carrier code and title properties are placed after the plate properties, although
        /// their fields are declared before the driver fields. The order in the source has no
        /// effect on behaviour.
        /// </summary>
        public string SevkDetayTasiyiciFirmaKodu { get => _sevkDetayTasiyiciFirmaKodu; set { _sevkDetayTasiyiciFirmaKodu = value; OnPropertyChanged("SevkDetayTasiyiciFirmaKodu"); } }
        public string SevkDetayTasiyiciFirmaUnvan { get => _sevkDetayTasiyiciFirmaUnvan; set { _sevkDetayTasiyiciFirmaUnvan = value; OnPropertyChanged("SevkDetayTasiyiciFirmaUnvan"); } }
        #endregion
        #region EIRSALIYECARIPICKER
        /// <summary>
        /// This region holds a single label, with the same setter pattern as everywhere else.
        /// </summary>
        private string _pickerNormalIade = "Normal/İade";
        public string PickerNormalIade { get => _pickerNormalIade; set { _pickerNormalIade = value; OnPropertyChanged("PickerNormalIade"); } }
        #endregion

        #region EIRSALIYEVADELIDIALOG
        /// <summary>
        /// These three fields drop the underscore prefix used elsewhere in the class. vadeGun and
        /// vadeTarih default to one-character strings rather than full words.
        /// </summary>
        private string vade = "Vade";
        private string vadeGun = "G";
        private string vadeTarih = "T";

        /// <summary>
        /// The property Vade and its field vade differ only in letter case. Because C# is
        /// case-sensitive, the getter and setter refer to the field, not back to the property, so
        /// there is no recursion.
        /// </summary>
        public string Vade { get => vade; set { vade = value; OnPropertyChanged("Vade"); } }
        public string VadeGun { get => vadeGun; set { vadeGun = value; OnPropertyChanged("VadeGun"); } }
        public string VadeTarih { get => vadeTarih; set { vadeTarih = value; OnPropertyChanged("VadeTarih"); } }
        #endregion



    }
}
