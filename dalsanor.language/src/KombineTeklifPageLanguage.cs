/*
 * Holds the on-screen label strings for a quote-slip page, with one string property per label.
 * Each property is backed by a private field whose initializer supplies the default text. Every
 * setter stores the new value and then calls OnPropertyChanged, inherited from DalsanorLangBase,
 * with that property's own name, so anything bound to these properties can pick up replacement
 * text after construction. No property reads or depends on another, so callers may assign them in
 * any order. A fresh instance carries only the defaults until a caller assigns new values.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Derives from DalsanorLangBase, which supplies OnPropertyChanged. The class declares no
    /// constructor, so every field starts at its initializer value and a new instance is ready to
    /// bind as-is.
    /// </summary>
    public class KombineTeklifPageLanguage:DalsanorLangBase
    {
        /// <summary>
        /// The getter returns the field exactly as stored, with no trimming, formatting or fallback
        /// on read, so assigning null gives null on the next get.
        /// </summary>
        public string PageTitle
        {
            get { return pageTitle; }
            // Assignment comes before notification so that a listener reading PageTitle inside the
            // change callback sees the new value. The setter has no equality check, so assigning
            // identical text again still raises a notification.
            set
            {
                pageTitle = value;
                // nameof ties the notified name to the property at compile time, so a rename
                // updates both. A hand-typed literal could drift from the property name and leave
                // bindings stale.
                OnPropertyChanged(nameof(PageTitle));
            }
        }
        
        /// <summary>
        /// Same pattern as PageTitle: store, then notify with this property's name. Every property
        /// below repeats it, pairing one public property with one private field whose name is the
        /// lower-camel form of the property name.
        /// </summary>
        public string TabViewFisBilgisiTitle
        {
            get { return tabViewFisBilgisiTitle; }
            set
            {
                tabViewFisBilgisiTitle = value;
                OnPropertyChanged(nameof(TabViewFisBilgisiTitle));
            }
        }
        public string EvrakTarihi
        {
            get { return evrakTarihi; }
            set
            {
                evrakTarihi = value;
                OnPropertyChanged(nameof(EvrakTarihi));
            }
        }
        public string EvrakSeri
        {
            get { return evrakSeri; }
            set
            {
                evrakSeri = value;
                OnPropertyChanged(nameof(EvrakSeri));
            }
        }
        public string EvrakSira
        {
            get { return evrakSira; }
            set
            {
                evrakSira = value;
                OnPropertyChanged(nameof(EvrakSira));
            }
        }
        /// <summary>
        /// Like every member here, this holds text only. The class has no behaviour beyond storing
        /// a string and raising the change notification.
        /// </summary>
        public string EvrakGetir
        {
            get { return evrakGetir; }
            set
            {
                evrakGetir = value;
                OnPropertyChanged(nameof(EvrakGetir));
            }
        }
        public string CariKodu
        {
            get { return cariKodu; }
            set
            {
                cariKodu = value;
                OnPropertyChanged(nameof(CariKodu));
            }
        }

        public string CariUnvan
        {
            get { return cariUnvan; }
            set
            {
                cariUnvan = value;
                OnPropertyChanged(nameof(CariUnvan));
            }
        }

        public string DovizCinsiSeciniz
        {
            get { return dovizCinsiSeciniz; }
            set
            {
                dovizCinsiSeciniz = value;
                OnPropertyChanged(nameof(DovizCinsiSeciniz));
            }
        }
        public string DepoSeciniz
        {
            get { return depoSeciniz; }
            set
            {
                depoSeciniz = value;
                OnPropertyChanged(nameof(DepoSeciniz));
            }
        }
        public string TeslimTuru
        {
            get { return teslimTuru; }
            set
            {
                teslimTuru = value;
                OnPropertyChanged(nameof(TeslimTuru));
            }
        }
        /// <summary>
        /// The default in the teslimTarihi field is shorter than the property name. Field text and
        /// property name are independent, so editing one never changes the other.
        /// </summary>
        public string TeslimTarihi
        {
            get { return teslimTarihi; }
            set
            {
                teslimTarihi = value;
                OnPropertyChanged(nameof(TeslimTarihi));
            }
        }

        public string SorumlulukmerkeziKodu
        {
            get { return sorumlulukmerkeziKodu; }
            set
            {
                sorumlulukmerkeziKodu = value;
                OnPropertyChanged(nameof(SorumlulukmerkeziKodu));
            }
        }
        public string ProjeKodu
        {
            get { return projeKodu; }
            set
            {
                projeKodu = value;
                OnPropertyChanged(nameof(ProjeKodu));
            }
        }

        /// <summary>
        /// The properties from here down to GrupKodu are grouped after this one by declaration
        /// order only, and that order has no effect at runtime.
        /// </summary>
        public string TabViewListeTitle
        {
            get { return tabViewListeTitle; }
            set
            {
                tabViewListeTitle = value;
                OnPropertyChanged(nameof(TabViewListeTitle));
            }
        }
        
        public string StokKodIsim
        {
            get { return stokKodIsim; }
            set
            {
                stokKodIsim = value;
                OnPropertyChanged(nameof(StokKodIsim));
            }
        }
        public string StokAnaGrup
        {
            get { return stokAnaGrup; }
            set
            {
                stokAnaGrup = value;
                OnPropertyChanged(nameof(StokAnaGrup));
            }
        }
        public string StokAltGurp
        {
            get { return stokAltGurp; }
            set
            {
                stokAltGurp = value;
                OnPropertyChanged(nameof(StokAltGurp));
            }
        }

        public string StokMarka
        {
            get { return stokMarka; }
            set
            {
                stokMarka = value;
                OnPropertyChanged(nameof(StokMarka));
            }
        }
        public string StokReyon
        {
            get { return stokReyon; }
            set
            {
                stokReyon = value;
                OnPropertyChanged(nameof(StokReyon));
            }
        }
        public string Barkod
        {
            get { return barkod; }
            set
            {
                barkod = value;
                OnPropertyChanged(nameof(Barkod));
            }
        }
        /// <summary>
        /// The default in the kodIsim field contains a slash. It is plain display text and nothing
        /// here splits or parses it.
        /// </summary>
        public string KodIsim
        {
            get { return kodIsim; }
            set
            {
                kodIsim = value;
                OnPropertyChanged(nameof(KodIsim));
            }
        }
        /// <summary>
        /// Unlike the other defaults, the grupKodu field's default ends with a colon and a space.
        /// It therefore already carries its own separator if a value is appended to it.
        /// </summary>
        public string GrupKodu
        {
            get { return grupKodu; }
            set
            {
                grupKodu = value;
                OnPropertyChanged(nameof(GrupKodu));
            }
        }

        /// <summary>
        /// This property and the two TabView properties above share one naming prefix. Nothing in
        /// the class links them, and each notifies only under its own name.
        /// </summary>
        public string TabViewOnizlemeTitle
        {
            get { return tabViewOnizlemeTitle; }
            set
            {
                tabViewOnizlemeTitle = value;
                OnPropertyChanged(nameof(TabViewOnizlemeTitle));
            }
        }
        public string StokKodu
        {
            get { return stokKodu; }
            set
            {
                stokKodu = value;
                OnPropertyChanged(nameof(StokKodu));
            }
        }
        public string Miktar
        {
            get { return miktar; }
            set
            {
                miktar = value;
                OnPropertyChanged(nameof(Miktar));
            }
        }
        /// <summary>
        /// The default in the sfiyat field contains a period with no space after it. The string is
        /// kept exactly as written.
        /// </summary>
        public string Sfiyat
        {
            get { return sfiyat; }
            set
            {
                sfiyat = value;
                OnPropertyChanged(nameof(Sfiyat));
            }
        }
        public string Tutar
        {
            get { return tutar; }
            set
            {
                tutar = value;
                OnPropertyChanged(nameof(Tutar));
            }
        }
        public string Aratoplam
        {
            get { return aratoplam; }
            set
            {
                aratoplam = value;
                OnPropertyChanged(nameof(Aratoplam));
            }
        }
        public string IskontoToplam
        {
            get { return iskontoToplam; }
            set
            {
                iskontoToplam = value;
                OnPropertyChanged(nameof(IskontoToplam));
            }
        }
        public string VergiToplam
        {
            get { return vergiToplam; }
            set
            {
                vergiToplam = value;
                OnPropertyChanged(nameof(VergiToplam));
            }
        }
        public string Yekun
        {
            get { return yekun; }
            set
            {
                yekun = value;
                OnPropertyChanged(nameof(Yekun));
            }
        }
        /// <summary>
        /// The properties are declared in a different order from their backing fields, where this
        /// field sits near the top. Neither order affects behaviour, because each property touches
        /// only its own field.
        /// </summary>
        public string PickerTeklifTipiTitle
        {
            get { return pickerTeklifTipiTitle; }
            set
            {
                pickerTeklifTipiTitle = value;
                OnPropertyChanged(nameof(PickerTeklifTipiTitle));
            }
        }
        public string VerilenTeklifFisi
        {
            get { return verilenTeklifFisi; }
            set
            {
                verilenTeklifFisi = value;
                OnPropertyChanged(nameof(VerilenTeklifFisi));
            }
        }
        public string AlinanTeklifFisi
        {
            get { return alinanTeklifFisi; }
            set
            {
                alinanTeklifFisi = value;
                OnPropertyChanged(nameof(AlinanTeklifFisi));
            }
        }

        public string BaslangicTarihi
        {
            get { return baslangicTarihi; }
            set
            {
                baslangicTarihi = value;
                OnPropertyChanged(nameof(BaslangicTarihi));
            }
        }
        public string GecerlilikTarihi
        {
            get { return gecerlilikTarihi; }
            set
            {
                gecerlilikTarihi = value;
                OnPropertyChanged(nameof(GecerlilikTarihi));
            }
        }
        public string Vade
        {
            get { return vade; }
            set
            {
                vade = value;
                OnPropertyChanged(nameof(Vade));
            }
        }
        /// <summary>
        /// The backing field holds a single-character default. Nothing in the class enforces a
        /// minimum length or a non-empty value, so an empty string assigned here is stored and
        /// notified like any other value.
        /// </summary>
        public string VadeGun
        {
            get { return vadeGun; }
            set
            {
                vadeGun = value;
                OnPropertyChanged(nameof(VadeGun));
            }
        }
        /// <summary>
        /// Same single-character kind of default as VadeGun. The two are separate fields, and
        /// setting one never notifies for the other.
        /// </summary>
        public string VadeTarih
        {
            get { return vadeTarih; }
            set
            {
                vadeTarih = value;
                OnPropertyChanged(nameof(VadeTarih));
            }
        }





        /// <summary>
        /// Instance field initializers run when the object is constructed, before the base-class
        /// constructor, so these defaults are in place before any caller can read a property. The
        /// fields are per-instance, not static, so setting a property on one instance leaves every
        /// other instance at its defaults.
        /// </summary>
        private string pageTitle= "Teklif Fişi";
        private string tabViewFisBilgisiTitle = "Fiş Bilgisi";
        private string pickerTeklifTipiTitle = "Teklif Tipi Seçiniz";
        private string verilenTeklifFisi = "Verilen Tekif Fişi";
        private string alinanTeklifFisi = "Alınan Teklif Fişi";
        private string evrakTarihi = "Evrak Tarihi";
        private string baslangicTarihi = "Başlangıç Tarihi";
        private string gecerlilikTarihi = "Geçerlilik Tarihi";
        private string evrakSeri = "Evrak Seri";
        private string evrakSira = "Evrak Sıra";
        private string evrakGetir = "Evrak Getir";
        private string cariKodu = "Cari Kodu";
        private string cariUnvan = "Cari Ünvanı";
        private string dovizCinsiSeciniz = "Döviz Cinsi Seçiniz";
        private string depoSeciniz = "Depo Seçiniz";
        private string teslimTuru = "Teslim Türü";
        /// <summary>
        /// This default is reached through the TeslimTarihi property. A caller that replaces it
        /// through the setter also raises notification under that property's name.
        /// </summary>
        private string teslimTarihi = "Tarih";
        private string sorumlulukmerkeziKodu = "Sorumluluk Merkezi";
        private string projeKodu = "Proje Kodu";
        private string tabViewListeTitle= "Liste";
        private string stokKodIsim = "Stok Kod İsim";
        private string stokAnaGrup = "Stok Ana Grup";
        private string stokAltGurp = "Stok Alt Grup";
        private string stokMarka = "Stok Marka";
        private string stokReyon = "Stok Reyon";
        private string barkod = "Barkod";
        private string kodIsim = "Kod/İsim";
        /// <summary>
        /// This is the only default with trailing punctuation and whitespace. Trimming it elsewhere
        /// would change what a bound view shows.
        /// </summary>
        private string grupKodu = "Grup Kodu : ";
        private string tabViewOnizlemeTitle= "Önizleme";
        private string stokKodu = "Stok Kodu";
        private string miktar = "Miktar";
        private string sfiyat = "S.Fiyat";
        private string tutar = "Tutar";
        private string aratoplam = "Ara Toplam";
        private string iskontoToplam = "İskonto Toplam";
        private string vergiToplam = "Vergi Toplam";
        private string yekun = "Yekün";
        private string vade = "Vade";
        /// <summary>
        /// vadeGun and vadeTarih are the shortest defaults in the class, one character each. Their
        /// meaning is not stated here, and any replacement text may be of any length.
        /// </summary>
        private string vadeGun = "G";
        private string vadeTarih = "T";
        

    }
}
