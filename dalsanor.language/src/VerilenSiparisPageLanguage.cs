/*
 * Holds the Turkish captions for one order page: the page and tab titles, picker prompts and form
 * labels, stock filter labels, and the column and total headings that follow the last tab title.
 * Each caption is an instance field with a default text behind a property. Each setter stores the
 * value and then calls OnPropertyChanged with the property's name, so any single caption can be
 * replaced at run time while the rest keep their defaults. The class has no logic and no call
 * order, and its only state is these fields, one set per instance.
 */
namespace dalsanor.language.Mobile
{
    using dalsanor.language.Abstract;

    public class VerilenSiparisPageLanguage : DalsanorLangBase
    {
        #region Sayfa Columns


        /// <summary>
        /// PageTitle's default is in upper case, unlike the other captions; every text is returned
        /// exactly as stored, so a replacement must bring its own casing.
        /// </summary>
        private string pageTitle = "VERİLEN SİPARİŞ";
        public string PageTitle
        {
            get => pageTitle;
            // Assigning calls OnPropertyChanged even when the text is unchanged, since the setter
            // never compares old and new values.
            set { pageTitle = value; OnPropertyChanged(nameof(PageTitle)); }
        }

        /// <summary>
        /// Each tab title field sits just before the fields of its own group: this one before the
        /// document fields, TabViewListeTitle before the stock filters and TabViewOnizlemeTitle
        /// before the column and total captions.
        /// </summary>
        private string tabViewFisBilgisiTitle = "Fiş Bilgisi";
        public string TabViewFisBilgisiTitle
        {
            get => tabViewFisBilgisiTitle;
            set { tabViewFisBilgisiTitle = value; OnPropertyChanged(nameof(TabViewFisBilgisiTitle)); }
        }

        /// <summary>
        /// The picker prompt is a separate field from the two option captions that follow,
        /// VerilenSiparis and IthalatSiparis, so the prompt and each option can be relabelled on
        /// their own.
        /// </summary>
        private string pickerSiparisTipiTitle = "Sipariş Tipi Seçiniz";
        public string PickerSiparisTipiTitle
        {
            get => pickerSiparisTipiTitle;
            set { pickerSiparisTipiTitle = value; OnPropertyChanged(nameof(PickerSiparisTipiTitle)); }
        }

        private string verilenSiparis = "Verilen Sipariş";
        public string VerilenSiparis
        {
            get => verilenSiparis;
            set { verilenSiparis = value; OnPropertyChanged(nameof(VerilenSiparis)); }
        }

        private string ithalatSiparis = "İthalat Siparişi";
        public string IthalatSiparis
        {
            get => ithalatSiparis;
            set { ithalatSiparis = value; OnPropertyChanged(nameof(IthalatSiparis)); }
        }

        /// <summary>
        /// EvrakTarihi, EvrakSeri and EvrakSira start with the same texts as the matching labels in
        /// TeklifToSiparisPopupPageLanguage. They are separate fields in a separate class, so
        /// changing one class leaves the other as it was.
        /// </summary>
        private string evrakTarihi = "Evrak Tarihi";
        public string EvrakTarihi
        {
            get => evrakTarihi;
            set { evrakTarihi = value; OnPropertyChanged(nameof(EvrakTarihi)); }
        }

        private string evrakSeri = "Evrak Seri";
        public string EvrakSeri
        {
            get => evrakSeri;
            set { evrakSeri = value; OnPropertyChanged(nameof(EvrakSeri)); }
        }

        private string evrakSira = "Evrak Sıra";
        public string EvrakSira
        {
            get => evrakSira;
            set { evrakSira = value; OnPropertyChanged(nameof(EvrakSira)); }
        }

        private string evrakGetir = "Evrak Getir";
        public string EvrakGetir
        {
            get => evrakGetir;
            set { evrakGetir = value; OnPropertyChanged(nameof(EvrakGetir)); }
        }

        private string cariKodu = "Cari Kodu";
        public string CariKodu
        {
            get => cariKodu;
            set { cariKodu = value; OnPropertyChanged(nameof(CariKodu)); }
        }

        private string cariUnvan = "Cari Ünvanı";
        public string CariUnvan
        {
            get => cariUnvan;
            set { cariUnvan = value; OnPropertyChanged(nameof(CariUnvan)); }
        }

        /// <summary>
        /// DovizCinsiSeciniz and DepoSeciniz hold prompt text, not field names; each is replaced on
        /// its own like every other caption.
        /// </summary>
        private string dovizCinsiSeciniz = "Döviz Cinsi Seçiniz";
        public string DovizCinsiSeciniz
        {
            get => dovizCinsiSeciniz;
            set { dovizCinsiSeciniz = value; OnPropertyChanged(nameof(DovizCinsiSeciniz)); }
        }

        private string depoSeciniz = "Depo Seçiniz";
        public string DepoSeciniz
        {
            get => depoSeciniz;
            set { depoSeciniz = value; OnPropertyChanged(nameof(DepoSeciniz)); }
        }

        private string teslimTuru = "Teslim Türü";
        public string TeslimTuru
        {
            get => teslimTuru;
            set { teslimTuru = value; OnPropertyChanged(nameof(TeslimTuru)); }
        }

        /// <summary>
        /// TeslimTarihi defaults to a single word, shorter than LblTeslimTarihi in
        /// TeklifToSiparisPopupPageLanguage; each class keeps its own text.
        /// </summary>
        private string teslimTarihi = "Tarih";
        public string TeslimTarihi
        {
            get => teslimTarihi;
            set { teslimTarihi = value; OnPropertyChanged(nameof(TeslimTarihi)); }
        }

        private string sorumlulukmerkeziKodu = "Sorumluluk Merkezi";
        public string SorumlulukmerkeziKodu
        {
            get => sorumlulukmerkeziKodu;
            set { sorumlulukmerkeziKodu = value; OnPropertyChanged(nameof(SorumlulukmerkeziKodu)); }
        }

        private string projeKodu = "Proje Kodu";
        public string ProjeKodu
        {
            get => projeKodu;
            set { projeKodu = value; OnPropertyChanged(nameof(ProjeKodu)); }
        }

        private string tabViewListeTitle = "Liste";
        public string TabViewListeTitle
        {
            get => tabViewListeTitle;
            set { tabViewListeTitle = value; OnPropertyChanged(nameof(TabViewListeTitle)); }
        }

        /// <summary>
        /// The stock filter captions from here to KodIsim are independent fields. StokAltGurp keeps
        /// its name as written; because nameof follows the property, renaming it would also change
        /// the name passed to OnPropertyChanged.
        /// </summary>
        private string stokKodIsim = "Stok Kod İsim";
        public string StokKodIsim
        {
            get => stokKodIsim;
            set { stokKodIsim = value; OnPropertyChanged(nameof(StokKodIsim)); }
        }

        private string stokAnaGrup = "Stok Ana Grup";
        public string StokAnaGrup
        {
            get => stokAnaGrup;
            set { stokAnaGrup = value; OnPropertyChanged(nameof(StokAnaGrup)); }
        }

        private string stokAltGurp = "Stok Alt Grup";
        public string StokAltGurp
        {
            get => stokAltGurp;
            set { stokAltGurp = value; OnPropertyChanged(nameof(StokAltGurp)); }
        }

        private string stokMarka = "Stok Marka";
        public string StokMarka
        {
            get => stokMarka;
            set { stokMarka = value; OnPropertyChanged(nameof(StokMarka)); }
        }

        private string stokReyon = "Stok Reyon";
        public string StokReyon
        {
            get => stokReyon;
            set { stokReyon = value; OnPropertyChanged(nameof(StokReyon)); }
        }

        private string barkod = "Barkod";
        public string Barkod
        {
            get => barkod;
            set { barkod = value; OnPropertyChanged(nameof(Barkod)); }
        }

        private string kodIsim = "Kod/İsim";
        public string KodIsim
        {
            get => kodIsim;
            set { kodIsim = value; OnPropertyChanged(nameof(KodIsim)); }
        }

        /// <summary>
        /// GrupKodu's default ends with a colon and a trailing space, so text appended after it
        /// reads as a label followed by its value. A replacement that is joined to a value the same
        /// way should keep that ending.
        /// </summary>
        private string grupKodu = "Grup Kodu : ";
        public string GrupKodu
        {
            get => grupKodu;
            set { grupKodu = value; OnPropertyChanged(nameof(GrupKodu)); }
        }

        private string tabViewOnizlemeTitle = "Önizleme";
        public string TabViewOnizlemeTitle
        {
            get => tabViewOnizlemeTitle;
            set { tabViewOnizlemeTitle = value; OnPropertyChanged(nameof(TabViewOnizlemeTitle)); }
        }

        /// <summary>
        /// StokKodu is a separate field from StokKodIsim and KodIsim above, so the column caption
        /// can differ from the filter captions.
        /// </summary>
        private string stokKodu = "Stok Kodu";
        public string StokKodu
        {
            get => stokKodu;
            set { stokKodu = value; OnPropertyChanged(nameof(StokKodu)); }
        }

        private string miktar = "Miktar";
        public string Miktar
        {
            get => miktar;
            set { miktar = value; OnPropertyChanged(nameof(Miktar)); }
        }

        /// <summary>
        /// Sfiyat's default is abbreviated, with a period and no space, and is stored and returned
        /// verbatim.
        /// </summary>
        private string sfiyat = "S.Fiyat";
        public string Sfiyat
        {
            get => sfiyat;
            set { sfiyat = value; OnPropertyChanged(nameof(Sfiyat)); }
        }

        private string tutar = "Tutar";
        public string Tutar
        {
            get => tutar;
            set { tutar = value; OnPropertyChanged(nameof(Tutar)); }
        }

        /// <summary>
        /// The four total captions Aratoplam, IskontoToplam, VergiToplam and Yekun are separate
        /// fields, so each can be replaced alone.
        /// </summary>
        private string aratoplam = "Ara Toplam";
        public string Aratoplam
        {
            get => aratoplam;
            set { aratoplam = value; OnPropertyChanged(nameof(Aratoplam)); }
        }

        private string iskontoToplam = "İskonto Toplam";
        public string IskontoToplam
        {
            get => iskontoToplam;
            set { iskontoToplam = value; OnPropertyChanged(nameof(IskontoToplam)); }
        }

        private string vergiToplam = "Vergi Toplam";
        public string VergiToplam
        {
            get => vergiToplam;
            set { vergiToplam = value; OnPropertyChanged(nameof(VergiToplam)); }
        }

        private string yekun = "Yekün";
        public string Yekun
        {
            get => yekun;
            set { yekun = value; OnPropertyChanged(nameof(Yekun)); }
        }

        /// <summary>
        /// Vade is followed by VadeGun and VadeTarih, whose defaults are single letters, much
        /// shorter than the texts in VadeGunPopupPageLanguage and VadeTarihPopupPageLanguage. Each
        /// class keeps its own copy, so changing one leaves the others.
        /// </summary>
        private string vade = "Vade";
        public string Vade
        {
            get => vade;
            set { vade = value; OnPropertyChanged(nameof(Vade)); }
        }

        private string vadeGun = "G";
        public string VadeGun
        {
            get => vadeGun;
            set { vadeGun = value; OnPropertyChanged(nameof(VadeGun)); }
        }

        /// <summary>
        /// VadeTarih is the last caption; like every field here it has a non-null default, so
        /// reading it before any set returns that text.
        /// </summary>
        private string vadeTarih = "T";
        public string VadeTarih
        {
            get => vadeTarih;
            set { vadeTarih = value; OnPropertyChanged(nameof(VadeTarih)); }
        }
        #endregion
    }
}
