/*
 * Holds the labels, tab titles and picker prompts for one page. Each lives in a private string
 * field with a Turkish default and is exposed through a public property whose setter stores the
 * value and then calls OnPropertyChanged from DalsanorLangBase with the property's name, taken
 * through nameof. The properties have no links between them: none reads or updates another, and
 * none computes or validates anything. Each instance starts from the same defaults, which come
 * from field initializers, and keeps its own changes.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Only OnPropertyChanged is used from the base, and each setter calls it once, after assigning
    /// the field.
    /// </summary>
    public class AlinanSiparisPageLanguage : DalsanorLangBase
    {
        /// <summary>
        /// The constructor does nothing extra. The field initializers have already set every
        /// default by the time this body runs.
        /// </summary>
        public AlinanSiparisPageLanguage()
        {

        }

        /// <summary>
        /// Private backing field. Only the PageTitle setter writes it, so no change skips the
        /// OnPropertyChanged call.
        /// </summary>
        string pageTitle = "ALINAN SİPARİŞ";
        public string PageTitle
        {
            get { return pageTitle; }
            set
            {
                pageTitle = value;
                OnPropertyChanged(nameof(PageTitle));
            }
        }
       
        string tabViewFisBilgisiTitle = "Fiş Bilgisi";
        public string TabViewFisBilgisiTitle
        {
            get { return tabViewFisBilgisiTitle; }
            set
            {
                tabViewFisBilgisiTitle = value;
                OnPropertyChanged(nameof(TabViewFisBilgisiTitle));
            }
        }

        string pickerSiparisTipiTitle = "Sipariş Tipi Seçiniz";
        public string PickerSiparisTipiTitle
        {
            get { return pickerSiparisTipiTitle; }
            set
            {
                pickerSiparisTipiTitle = value;
                OnPropertyChanged(nameof(PickerSiparisTipiTitle));
            }
        }

        /// <summary>
        /// AlinanSiparis and IhracatSiparis are separate texts. Setting one leaves the other at its
        /// current value.
        /// </summary>
        string alinanSiparis = "Alınan Sipariş";
        public string AlinanSiparis
        {
            get { return alinanSiparis; }
            set
            {
                alinanSiparis = value;
                OnPropertyChanged(nameof(AlinanSiparis));
            }
        }

        string ihracatSiparis = "İhracat Siparişi";
        public string IhracatSiparis
        {
            get { return ihracatSiparis; }
            set
            {
                ihracatSiparis = value;
              OnPropertyChanged(nameof(IhracatSiparis));
            }
        }

        string evrakTarihi = "Evrak Tarihi";
        public string EvrakTarihi
        {
            get { return evrakTarihi; }
            set
            {
                evrakTarihi = value;
                OnPropertyChanged(nameof(EvrakTarihi));
            }
        }

        /// <summary>
        /// This field is independent of GridEvrakSeri in the other class, even though the defaults
        /// match. Each class and each instance holds its own string.
        /// </summary>
        string evrakSeri = "Evrak Seri";
        public string EvrakSeri
        {
            get { return evrakSeri; }
            set
            {
                evrakSeri = value;
                OnPropertyChanged(nameof(EvrakSeri));
            }
        }

        string evrakSira = "Evrak Sıra";
        public string EvrakSira
        {
            get { return evrakSira; }
            set
            {
                evrakSira = value;
                OnPropertyChanged(nameof(EvrakSira));
            }
        }

        string evrakGetir = "Evrak Getir";
        public string EvrakGetir
        {
            get { return evrakGetir; }
            set
            {
                evrakGetir = value;
                OnPropertyChanged(nameof(EvrakGetir));
            }
        }

        string cariKodu = "Cari Kodu";
        public string CariKodu
        {
            get { return cariKodu; }
            set
            {
                cariKodu = value;
                OnPropertyChanged(nameof(CariKodu));
            }
        }

        string cariUnvan = "Cari Ünvanı";
        public string CariUnvan
        {
            get { return cariUnvan; }
            set
            {
                cariUnvan = value;
                OnPropertyChanged(nameof(CariUnvan));
            }
        }
        string dovizCinsiSeciniz = "Döviz Cinsi Seçiniz";
        public string DovizCinsiSeciniz
        {
            get { return dovizCinsiSeciniz; }
            set
            {
                dovizCinsiSeciniz = value;
                OnPropertyChanged(nameof(DovizCinsiSeciniz));
            }
        }

        string depoSeciniz = "Depo Seçiniz";
        public string DepoSeciniz
        {
            get { return depoSeciniz; }
            set
            {
                depoSeciniz = value;
                OnPropertyChanged(nameof(DepoSeciniz));
            }
        }

        string teslimTuru = "Teslim Türü";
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
        /// The default text and the property name need not match: the getter returns only the
        /// field's current value, whatever was last assigned.
        /// </summary>
        string teslimTarihi = "Tarih";
        public string TeslimTarihi
        {
            get { return teslimTarihi; }
            set
            {
                teslimTarihi = value;
                OnPropertyChanged(nameof(TeslimTarihi));
            }
        }

        /// <summary>
        /// The property name is used as it stands, and nameof passes exactly
        /// "SorumlulukmerkeziKodu" on change.
        /// </summary>
        string sorumlulukmerkeziKodu = "Sorumluluk Merkezi";
        public string SorumlulukmerkeziKodu
        {
            get { return sorumlulukmerkeziKodu; }
            set
            {
                sorumlulukmerkeziKodu = value;
                OnPropertyChanged(nameof(SorumlulukmerkeziKodu));
            }
        }

        string projeKodu = "Proje Kodu";
        public string ProjeKodu
        {
            get { return projeKodu; }
            set
            {
                projeKodu = value;
                OnPropertyChanged(nameof(ProjeKodu));
            }
        }

        string tabViewListeTitle = "Liste"; 
        public string TabViewListeTitle
        {
            get { return tabViewListeTitle; }
            set
            {
                tabViewListeTitle = value;
                OnPropertyChanged(nameof(TabViewListeTitle));
            }
        }

        string stokKodIsim = "Stok Kod İsim";
        public string StokKodIsim
        {
            get { return stokKodIsim; }
            set
            {
                stokKodIsim = value;
                OnPropertyChanged(nameof(StokKodIsim));
            }
        }

        string stokAnaGrup = "Stok Ana Grup";
        public string StokAnaGrup
        {
            get { return stokAnaGrup; }
            set
            {
                stokAnaGrup = value;
                OnPropertyChanged(nameof(StokAnaGrup));
            }
        }
        string stokAltGurp = "Stok Alt Grup";
        /// <summary>
        /// Renaming StokAltGurp would also change the string passed to OnPropertyChanged, because
        /// nameof follows the identifier.
        /// </summary>
        public string StokAltGurp
        {
            get { return stokAltGurp; }
            set
            {
                stokAltGurp = value;
                OnPropertyChanged(nameof(StokAltGurp));
            }
        }
        string stokMarka = "Stok Marka";
        public string StokMarka
        {
            get { return stokMarka; }
            set
            {
                stokMarka = value;
                OnPropertyChanged(nameof(StokMarka));
            }
        }
        string stokReyon = "Stok Reyon";
        public string StokReyon
        {
            get { return stokReyon; }
            set
            {
                stokReyon = value;
                OnPropertyChanged(nameof(StokReyon));
            }
        }
        string barkod = "Barkod";
        public string Barkod
        {
            get { return barkod; }
            set
            {
                barkod = value;
                OnPropertyChanged(nameof(Barkod));
            }
        }

        string kodIsim = "Kod/İsim";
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
        /// Unlike the other defaults, this one ends with a colon and a space. A replacement is
        /// stored exactly as given, with no separator added.
        /// </summary>
        string grupKodu = "Grup Kodu : ";
        public string GrupKodu
        {
            get { return grupKodu; }
            set
            {
                grupKodu = value;
                OnPropertyChanged(nameof(GrupKodu));
            }
        }

        string tabViewOnizlemeTitle = "Önizleme";
        public string TabViewOnizlemeTitle
        {
            get { return tabViewOnizlemeTitle; }
            set
            {
                tabViewOnizlemeTitle = value;
                OnPropertyChanged(nameof(TabViewOnizlemeTitle));
            }
        }

        string stokKodu = "Stok Kodu";
        public string StokKodu
        {
            get { return stokKodu; }
            set
            {
                stokKodu = value;
                OnPropertyChanged(nameof(StokKodu));
            }
        }

        string miktar = "Miktar";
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
        /// Plain label text with an abbreviation in it. No price value is held here.
        /// </summary>
        string sfiyat = "S.Fiyat";
        public string Sfiyat
        {
            get { return sfiyat; }
            set
            {
                sfiyat = value;
                OnPropertyChanged(nameof(Sfiyat));
            }
        }
        string tutar = "Tutar";
        public string Tutar
        {
            get { return tutar; }
            set
            {
                tutar = value;
                OnPropertyChanged(nameof(Tutar));
            }
        }

        /// <summary>
        /// The total labels hold text only. No subtotal, discount, tax or grand total is computed,
        /// so these four properties do not depend on one another.
        /// </summary>
        string aratoplam = "Ara Toplam";
        public string Aratoplam
        {
            get { return aratoplam; }
            set
            {
                aratoplam = value;
                OnPropertyChanged(nameof(Aratoplam));
            }
        }

        string iskontoToplam = "İskonto Toplam";
        public string IskontoToplam
        {
            get { return iskontoToplam; }
            set
            {
                iskontoToplam = value;
                OnPropertyChanged(nameof(IskontoToplam));
            }
        }

        string vergiToplam = "Vergi Toplam";
        public string VergiToplam
        {
            get { return vergiToplam; }
            set
            {
                vergiToplam = value;
                OnPropertyChanged(nameof(VergiToplam));
            }
        }

        string yekun = "Yekün";
        public string Yekun
        {
            get { return yekun; }
            set
            {
                yekun = value;
                OnPropertyChanged(nameof(Yekun));
            }
        }

        string vade = "Vade";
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
        /// The default is a single letter. A longer replacement is stored as is, with no length
        /// limit applied.
        /// </summary>
        string vadeGun = "G";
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
        /// The same single-letter default style as VadeGun. Each is set and notified on its own.
        /// </summary>
        string vadeTarih = "T";
        public string VadeTarih
        {
            get { return vadeTarih; }
            set
            {
                vadeTarih = value;
                // The last setter follows the same pattern: the field is updated first, then
                // OnPropertyChanged("VadeTarih") is called, even if the value did not change.
                OnPropertyChanged(nameof(VadeTarih));
            }
        }
    }
}
