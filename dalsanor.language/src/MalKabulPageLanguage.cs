/*
 * Holds the default display text for a mobile page's labels, tab titles and picker captions, one
 * string property with its backing field per item, all given Turkish defaults in field
 * initializers. Each setter stores the new value in its backing field and then calls the inherited
 * OnPropertyChanged with the property's name written as a literal, so anything listening for that
 * name sees the change. No setter compares the old and new values or rejects null, so every
 * assignment is stored and announced, even one of the same text or of null. The properties are
 * independent: setting one never touches another, and no call order is needed.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// OnPropertyChanged comes from DalsanorLangBase, and every setter below depends on it. A new
    /// instance already carries all the defaults without any further setup call.
    /// </summary>
    public class MalKabulPageLanguage : DalsanorLangBase
    {
        /// <summary>
        /// _pageTitle is declared here, apart from its property further down. Instance field
        /// initializers run during construction wherever the field sits, so the default is in place
        /// before any getter can run.
        /// </summary>
        private string _pageTitle = "Alış İrsaliye";
        /// <summary>
        /// The backing fields for this property and LblSatirSayisi are declared near the end of the
        /// class. Their position changes nothing, because each is initialized from a plain literal
        /// at construction.
        /// </summary>
        public string LblToplamMiktar{
            get { return _lblToplamMiktar; }
            set{
                _lblToplamMiktar = value;
                // The store comes before the notification, so a listener that reads
                // LblToplamMiktar back while handling it gets the new value, not the old one.
                OnPropertyChanged("LblToplamMiktar");
            }
        }
        public string LblSatirSayisi{
            get { return _lblSatirSayisi; }
            set{
                _lblSatirSayisi = value;
                OnPropertyChanged("LblSatirSayisi");
            }
        }
		/// <summary>
		/// The name passed to OnPropertyChanged is a literal, not derived from the property.
		/// Renaming PageTitle or any sibling means editing its string too, or notifications keep
		/// going out under the old name.
		/// </summary>
		public string PageTitle { 
            get { return _pageTitle; } 
            set{ 
                _pageTitle = value;
                OnPropertyChanged("PageTitle");
            }
        }
		/// <summary>
		/// Tab titles such as this one sit beside field captions with nothing grouping them, so
		/// each is set and announced on its own.
		/// </summary>
		private string _tabViewFisBilgisiTitle = "Fiş Bilgisi";
		public string TabViewFisBilgisiTitle { 
            get { return _tabViewFisBilgisiTitle; } 
            set{ 
                _tabViewFisBilgisiTitle = value;
                OnPropertyChanged("TabViewFisBilgisiTitle");
            }
        }
		private string _irsaliyeTipiSeciniz = "İrsaliye Tipi";
		public string IrsaliyeTipiSeciniz { 
            get { return _irsaliyeTipiSeciniz; } 
            set{ 
                _irsaliyeTipiSeciniz = value;
                OnPropertyChanged("IrsaliyeTipiSeciniz");
            }
        }
		/// <summary>
		/// Null is accepted and stored here as in every setter. The getter then returns null rather
		/// than the default, since the default exists only in the field initializer.
		/// </summary>
		private string _evrakTarihi = "Evrak Tarihi";
		public string EvrakTarihi { 
            get { return _evrakTarihi; } 
            set{ 
                _evrakTarihi = value;
                OnPropertyChanged("EvrakTarihi");
            }
        }
		private string _evrakSeri = "Evrak Seri";
		public string EvrakSeri { 
            get { return _evrakSeri; } 
            set{ 
                _evrakSeri = value;
                OnPropertyChanged("EvrakSeri");
            }
        }
		private string _evrakSira = "Evrak Sıra";
		public string EvrakSira { 
            get { return _evrakSira; } 
            set{ 
                _evrakSira = value;
                OnPropertyChanged("EvrakSira");
            }
        }
		private string _evrakGetir = "Evrak Getir";
		public string EvrakGetir { 
            get { return _evrakGetir; } 
            set{ 
                _evrakGetir = value;
                OnPropertyChanged("EvrakGetir");
            }
        }
		private string _cariKodu = "Cari Kodu";
		public string CariKodu { 
            get { return _cariKodu; } 
            set{ 
                _cariKodu = value;
                OnPropertyChanged("CariKodu");
            }
        }
		private string _cariUnvan = "Cari Ünvan";
		public string CariUnvan { 
            get { return _cariUnvan; } 
            set{ 
                _cariUnvan = value;
                OnPropertyChanged("CariUnvan");
            }
        }
		private string _dovizCinsi = "Döviz Cinsi";
		public string DovizCinsi { 
            get { return _dovizCinsi; } 
            set{ 
                _dovizCinsi = value;
                OnPropertyChanged("DovizCinsi");
            }
        }
		private string _ithalatKodu = "İthalat Kodu";
		public string IthalatKodu { 
            get { return _ithalatKodu; } 
            set{ 
                _ithalatKodu = value;
                OnPropertyChanged("IthalatKodu");
            }
        }
		private string _depoSeciniz = "Depo Seçiniz";
		public string DepoSeciniz { 
            get { return _depoSeciniz; } 
            set{ 
                _depoSeciniz = value;
                OnPropertyChanged("DepoSeciniz");
            }
        }

        #region SorumlulukMerkezi
        /// <summary>
        /// The regions around SrmMerkezi and ProjeKodu only fold code in the editor and have no
        /// effect on the compiled class.
        /// </summary>
        private string _srmMerkezi = "Sorumluluk Merkezi";
        public string SrmMerkezi
        {
            get { return _srmMerkezi; }
            set
            {
                _srmMerkezi = value;
                OnPropertyChanged("SrmMerkezi");
            }
        }
        #endregion

        #region ProjeKodu
        private string _projeKodu = "Proje Kodu";
        public string ProjeKodu
        {
            get { return _projeKodu; }
            set
            {
                _projeKodu = value;
                OnPropertyChanged("ProjeKodu");
            }
        }
        #endregion

		/// <summary>
		/// Only the caption of this tab is held here; which tabs exist and in what order is not
		/// decided by this class.
		/// </summary>
		private string _tabViewListeTitle = "Liste";
		public string TabViewListeTitle { 
            get { return _tabViewListeTitle; } 
            set{ 
                _tabViewListeTitle = value;
                OnPropertyChanged("TabViewListeTitle");
            }
        }
		private string _stokKodIsim = "Stok Kod İsim";
		public string StokKodIsim { 
            get { return _stokKodIsim; } 
            set{ 
                _stokKodIsim = value;
                OnPropertyChanged("StokKodIsim");
            }
        }
		private string _stokAnaGrup = "Stok Ana Grup";
		public string StokAnaGrup { 
            get { return _stokAnaGrup; } 
            set{ 
                _stokAnaGrup = value;
                OnPropertyChanged("StokAnaGrup");
            }
        }
		/// <summary>
		/// Bindings and the notification string both use StokAltGurp exactly as spelled here, so
		/// the two stay consistent with each other.
		/// </summary>
		private string _stokAltGurp = "Stok Alt Grup";
		public string StokAltGurp { 
            get { return _stokAltGurp; } 
            set{ 
                _stokAltGurp = value;
                OnPropertyChanged("StokAltGurp");
            }
        }
		private string _stokMarka = "Stok Marka";
		public string StokMarka { 
            get { return _stokMarka; } 
            set{ 
                _stokMarka = value;
                OnPropertyChanged("StokMarka");
            }
        }
		private string _stokReyon = "Stok Reyon";
		public string StokReyon { 
            get { return _stokReyon; } 
            set{ 
                _stokReyon = value;
                OnPropertyChanged("StokReyon");
            }
        }
		private string _barkod = "Barkod";
		public string Barkod { 
            get { return _barkod; } 
            set{ 
                _barkod = value;
                OnPropertyChanged("Barkod");
            }
        }
		private string _kodIsim = "Kod/İsim";
		public string KodIsim { 
            get { return _kodIsim; } 
            set{ 
                _kodIsim = value;
                OnPropertyChanged("KodIsim");
            }
        }
		/// <summary>
		/// Unlike the other defaults, this one carries its own trailing " : " separator, so a
		/// replacement text has to include it if the same shape is wanted.
		/// </summary>
		private string _grupKodu = "Grup Kodu : ";
		public string GrupKodu { 
            get { return _grupKodu; } 
            set{ 
                _grupKodu = value;
                OnPropertyChanged("GrupKodu");
            }
        }
		/// <summary>
		/// This is a third tab title, alongside TabViewFisBilgisiTitle and TabViewListeTitle, and
		/// it follows the same store-then-notify pattern.
		/// </summary>
		private string _tabViewOnizlemeTitle = "Önizleme";
		public string TabViewOnizlemeTitle { 
            get { return _tabViewOnizlemeTitle; } 
            set{ 
                _tabViewOnizlemeTitle = value;
                OnPropertyChanged("TabViewOnizlemeTitle");
            }
        }
		private string _stokIsmi = "Stok İsmi";
		public string StokIsmi { 
            get { return _stokIsmi; } 
            set{ 
                _stokIsmi = value;
                OnPropertyChanged("StokIsmi");
            }
        }
        private string _stokKodu = "Stok Kodu";
        public string StokKodu
        {
            get { return _stokKodu; }
            set
            {
                _stokKodu = value;
                OnPropertyChanged("StokKodu");
            }
        }
		/// <summary>
		/// As in every setter here, no equality check guards the call, so assigning "Miktar" again
		/// still raises the notification.
		/// </summary>
		private string _miktar = "Miktar";
		public string Miktar { 
            get { return _miktar; } 
            set{ 
                _miktar = value;
                OnPropertyChanged("Miktar");
            }
        }
		private string _partiKodu = "Parti Kodu";
		public string PartiKodu { 
            get { return _partiKodu; } 
            set{ 
                _partiKodu = value;
                OnPropertyChanged("PartiKodu");
            }
        }
		private string _lotNo = "Lot No";
		public string LotNo { 
            get { return _lotNo; } 
            set{ 
                _lotNo = value;
                OnPropertyChanged("LotNo");
            }
        }
		/// <summary>
		/// Only the caption is held; no number or currency formatting happens anywhere in this
		/// class.
		/// </summary>
		private string _birimFiyat = "Birim Fiyat";
		public string BirimFiyat { 
            get { return _birimFiyat; } 
            set{ 
                _birimFiyat = value;
                OnPropertyChanged("BirimFiyat");
            }
        }
		private string _tutar = "Tutar";
		public string Tutar { 
            get { return _tutar; } 
            set{ 
                _tutar = value;
                OnPropertyChanged("Tutar");
            }
        }
		private string _araToplam = "Ara Toplam";
		public string AraToplam { 
            get { return _araToplam; } 
            set{ 
                _araToplam = value;
                OnPropertyChanged("AraToplam");
            }
        }
		private string _iskontoToplam = "İskonto Toplam";
		public string IskontoToplam { 
            get { return _iskontoToplam; } 
            set{ 
                _iskontoToplam = value;
                OnPropertyChanged("IskontoToplam");
            }
        }
		private string _vergiToplam = "Vergi Toplam";
		public string VergiToplam { 
            get { return _vergiToplam; } 
            set{ 
                _vergiToplam = value;
                OnPropertyChanged("VergiToplam");
            }
        }
		/// <summary>
		/// Yekun is the last of the totals captions after AraToplam, IskontoToplam and VergiToplam,
		/// and each of these is set independently.
		/// </summary>
		private string _yekun = "Yekün";
		public string Yekun { 
            get { return _yekun; } 
            set{ 
                _yekun = value;
                OnPropertyChanged("Yekun");
            }
        }
		/// <summary>
		/// These are the backing fields for LblToplamMiktar and LblSatirSayisi at the top of the
		/// class. Their defaults hold even though they appear after the properties that read them.
		/// </summary>
		private string _lblToplamMiktar = "Toplam Miktar";
		private string _lblSatirSayisi = "Satır Sayısı";
		/// <summary>
		/// The default is one string with a slash inside it, and the class stores and returns it
		/// whole, without splitting it.
		/// </summary>
		private string _pickerNormalIade = "Normal/İade";
		public string PickerNormalIade { 
            get { return _pickerNormalIade; } 
            set{ 
                _pickerNormalIade = value;
                OnPropertyChanged("PickerNormalIade");
            }
        }

        #region EvrakVade
        /// <summary>
        /// Fields in this region drop the underscore prefix used elsewhere, but the property names
        /// and notification strings follow the same pattern as the rest.
        /// </summary>
        private string vade = "Vade";
        public string Vade
        {
            get { return vade; }
            set
            {
                vade = value;
                OnPropertyChanged("Vade");
            }
        }
        /// <summary>
        /// VadeGun and VadeTarih default to single letters, much shorter than the other captions.
        /// Replacing them changes only this text, since nothing else in the class reads these
        /// fields.
        /// </summary>
        private string vadeGun = "G";
        public string VadeGun
        {
            get { return vadeGun; }
            set
            {
                vadeGun = value;
                OnPropertyChanged("VadeGun");
            }
        }
        /// <summary>
        /// Same store-then-notify order as the rest, so a listener reacting to "VadeTarih" reads
        /// the value just assigned.
        /// </summary>
        private string vadeTarih = "T";
        public string VadeTarih
        {
            get { return vadeTarih; }
            set
            {
                vadeTarih = value;
                OnPropertyChanged("VadeTarih");
            }
        }
        #endregion


    }
}
