/*
 * Holds forty caption strings for a menu, one private field and one public property for each.
 * Every field is seeded with a Turkish default and read back unchanged by its getter. Every setter
 * stores the new text and then passes the property's name, as a literal, to the inherited
 * OnPropertyChanged. The properties follow the field order except MnuSatinalmaYonetimi, which
 * appears after MnuSatisIrsaliyesi. No property depends on another, and the order of assignment or
 * declaration does not affect behavior.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class MenuPageViewModelLanguage : DalsanorLangBase
    {
        //  Dil Tanımlamaları
        // ---- ------------- =========================================
        private string mnuStokYonetimi = "Stok Yönetimi";
        private string mnuDepoSayim = "Depo Sayım";
        private string mnuKombineUretim = "Kombine Üretim";
        private string mnuStokListesi = "Stok Listesi";
        private string mnuSatisYonetimi = "Satış Yönetimi";
        /// <summary>
        /// mnuSatinalmaYonetimi is declared here in the field list, but its property comes further
        /// down, after MnuSatisIrsaliyesi.
        /// </summary>
        private string mnuSatinalmaYonetimi = "Satınalma Yönetimi";
        private string mnuAlinanSiparis = "Alınan Sipariş Fişi";
        private string mnuSiparisListesi = "Sipariş Listesi";
        private string mnuSatisFaturasi = "Satış Faturası";
        /// <summary>
        /// mnuFaturaListesi and mnuCariFaturaListesi start with the same default text but are
        /// separate fields. Changing one caption leaves the other as it was.
        /// </summary>
        private string mnuFaturaListesi = "Fatura Listesi";
        private string mnuFinansYonetimi = "Finans Yönetimi";
        private string mnuTahsilatTediye = "Tahsilat Tediye";
        private string mnuTahsilatTediyeListesi = "Tahsilat Tediye Listesi";
        private string mnuCariBakiyeListesi = "Cari Bakiye Listesi";
        private string mnuCariPuan = "Cari Hesap Puan";
        private string mnuCariHareketFoyu = "Cari Hareket Föyü";
        private string mnuCariSiparisFoyu = "Cari Sipariş Föyü";
        /// <summary>
        /// The default texts do not always echo the field names, as with mnuTepsiTakip and
        /// mnuTepsiListesi. Code refers to these captions by property name, not by text.
        /// </summary>
        private string mnuTepsiTakip = "Tepsi Detay";
        private string mnuTepsiListesi = "Tepsi Hareket Raporu";
        private string mnuCariFaturaListesi = "Fatura Listesi";
        private string mnuCariPromosyonFaturaListesi = "Promosyon Fatura Listesi";
        private string mnuSatisIrsaliyesi = "Satış İrsaliyesi";
        private string mnuAlisIrsaliye = "Alış İrsaliyesi";
        private string mnuAlisFaturasi = "Alış Faturası";
        private string mnuStokVirman = "Stok Virman Fişi";
        private string mnuDepolarArasiSevk = "Depolar Arası Sevk Fişi";
        private string mnuSarfCikisDepoFisi = "Sarf Çıkış Depo Fişi";
        private string mnuStokDetayBilgi = "Stok Detayı";
        private string mnuKombineTeklifFisi = "Teklif Fişi";
        private string mnuAlinanSiparisSevkiyat = "Alınan Siparis Karşılama";
        private string mnuCariTanitimKarti = "Cari Tanıtım Kartı";
        private string mnuRaporlar = "Raporlar";
        /// <summary>
        /// This field's name and its default text are unrelated as far as this class is concerned.
        /// Only the property name MnuBossReport matters to code that reads or assigns it.
        /// </summary>
        private string mnuBossReport = "Patron Raporu";
        private string mnuAlinanSiparisOnaylama = "Alınan Sipariş Onaylama";
        private string mnuVerilenTeklifOperasyonu = "Teklif Operasyonu";
        private string mnuStokEtiketBasim            = "Stok Etiket Basım";
        private string mnuRprStokDepoMiktarPivot = "Miktarsal Depo Durum";
        private string mnuVerilenSiparis             = "Verilen Sipariş Fişi";
        private string mnuStokFiyatGor               = "Fiyat Gör";
        private string mnuStokKarti                  = "Stok Tanıtım Kartı";


        // =============================================================================
        public string MnuStokYonetimi
        {
            // This is a plain getter. It returns the last assigned text, or the default if nothing
            // was assigned.
            get => mnuStokYonetimi;
            // The setter stores first and notifies second, with no equality or null check.
            // Assigning the current text again still produces a call with "MnuStokYonetimi".
            set
            {
                mnuStokYonetimi = value;
                OnPropertyChanged("MnuStokYonetimi");
            }
        }
        /// <summary>
        /// Brace placement varies among these properties, but every one has the same
        /// store-then-notify body.
        /// </summary>
        public string MnuDepoSayim {
            get => mnuDepoSayim;
            set {
                mnuDepoSayim = value;
                OnPropertyChanged("MnuDepoSayim");
            }
        }
        public string MnuKombineUretim {
            get => mnuKombineUretim;
            set {
                mnuKombineUretim = value;
                OnPropertyChanged("MnuKombineUretim");
            }
        }
        public string MnuStokListesi
        {
            get => mnuStokListesi;
            set
            {
                mnuStokListesi = value;
                OnPropertyChanged("MnuStokListesi");
            }
        }
        public string MnuSatisYonetimi
        {
            get => mnuSatisYonetimi;
            set
            {
                mnuSatisYonetimi = value;
                OnPropertyChanged("MnuSatisYonetimi");
            }
        }
        public string MnuAlinanSiparis
        {
            get => mnuAlinanSiparis;
            set
            {
                mnuAlinanSiparis = value;
                OnPropertyChanged("MnuAlinanSiparis");
            }
        }
        public string MnuSiparisListesi
        {
            get => mnuSiparisListesi;
            set
            {
                mnuSiparisListesi = value;
                OnPropertyChanged("MnuSiparisListesi");
            }
        }
        public string MnuSatisFaturasi
        {
            get => mnuSatisFaturasi;
            set
            {
                mnuSatisFaturasi = value;
                OnPropertyChanged("MnuSatisFaturasi");
            }
        }
        public string MnuFaturaListesi
        {
            get => mnuFaturaListesi;
            set
            {
                mnuFaturaListesi = value;
                OnPropertyChanged("MnuFaturaListesi");
            }
        }
        public string MnuFinansYonetimi
        {
            get => mnuFinansYonetimi;
            set
            {
                mnuFinansYonetimi = value;
                OnPropertyChanged("MnuFinansYonetimi");
            }
        }
        public string MnuTahsilatTediye
        {
            get => mnuTahsilatTediye;
            set
            {
                mnuTahsilatTediye = value;
                OnPropertyChanged("MnuTahsilatTediye");
            }
        }
        public string MnuTahsilatTediyeListesi
        {
            get => mnuTahsilatTediyeListesi;
            set
            {
                mnuTahsilatTediyeListesi = value;
                OnPropertyChanged("MnuTahsilatTediyeListesi");
            }
        }
        public string MnuCariBakiyeListesi
        {
            get => mnuCariBakiyeListesi;
            set
            {
                mnuCariBakiyeListesi = value;
                OnPropertyChanged("MnuCariBakiyeListesi");
            }
        }
        public string MnuCariPuan
        {
            get => mnuCariPuan;
            set
            {
                mnuCariPuan = value;
                OnPropertyChanged("MnuCariPuan");
            }
        }
        public string MnuCariHareketFoyu
        {
            get => mnuCariHareketFoyu;
            set
            {
                mnuCariHareketFoyu = value;
                OnPropertyChanged("MnuCariHareketFoyu");
            }
        }
        public string MnuCariSiparisFoyu {
            get => mnuCariSiparisFoyu;
            set {
                mnuCariSiparisFoyu = value;
                OnPropertyChanged("MnuCariSiparisFoyu");
            }
        }
        public string MnuTepsiTakip
        {
            get => mnuTepsiTakip;
            set
            {
                mnuTepsiTakip = value;
                OnPropertyChanged("MnuTepsiTakip");
            }
        }
        public string MnuTepsiListesi
        {
            get => mnuTepsiListesi;
            set
            {
                mnuTepsiListesi = value;
                OnPropertyChanged("MnuTepsiListesi");
            }
        }
        public string MnuCariFaturaListesi
        {
            get => mnuCariFaturaListesi;
            set
            {
                mnuCariFaturaListesi = value;
                OnPropertyChanged("MnuCariFaturaListesi");
            }
        }
        public string MnuCariPromosyonFaturaListesi
        {
            get => mnuCariPromosyonFaturaListesi;
            set
            {
                mnuCariPromosyonFaturaListesi = value;
                OnPropertyChanged("MnuCariPromosyonFaturaListesi");
            }
        }
        public string MnuSatisIrsaliyesi
        {
            get => mnuSatisIrsaliyesi;
            set
            {
                mnuSatisIrsaliyesi = value;
                OnPropertyChanged("MnuSatisIrsaliyesi");
            }
        }
        /// <summary>
        /// This property is declared out of field order, but its notification string still matches
        /// the property name exactly.
        /// </summary>
        public string MnuSatinalmaYonetimi
        {
            get => mnuSatinalmaYonetimi;
            set
            {
                mnuSatinalmaYonetimi = value;
                OnPropertyChanged("MnuSatinalmaYonetimi");
            }
        }
        public string MnuAlisIrsaliye
        {
            get => mnuAlisIrsaliye;
            set
            {
                mnuAlisIrsaliye = value;
                OnPropertyChanged("MnuAlisIrsaliye");
            }
        }
        public string MnuAlisFaturasi
        {
            get => mnuAlisFaturasi;
            set
            {
                mnuAlisFaturasi = value;
                OnPropertyChanged("MnuAlisFaturasi");
            }
        }
        public string MnuStokVirman
        {
            get => mnuStokVirman;
            set
            {
                mnuStokVirman = value;
                OnPropertyChanged("MnuStokVirman");
            }
        }
        public string MnuDepolarArasiSevk
        {
            get => mnuDepolarArasiSevk;
            set
            {
                mnuDepolarArasiSevk = value;
                OnPropertyChanged("MnuDepolarArasiSevk");
            }
        }
        public string MnuSarfCikisDepoFisi
        {
            get => mnuSarfCikisDepoFisi;
            set
            {
                mnuSarfCikisDepoFisi = value;
                OnPropertyChanged("MnuSarfCikisDepoFisi");
            }
        }
        public string MnuStokDetayBilgi
        {
            get => mnuStokDetayBilgi;
            set
            {
                mnuStokDetayBilgi = value;
                OnPropertyChanged("MnuStokDetayBilgi");
            }
        }
        public string MnuKombineTeklifFisi
        {
            get => mnuKombineTeklifFisi;
            set
            {
                mnuKombineTeklifFisi = value;
                OnPropertyChanged("MnuKombineTeklifFisi");
            }
        }
        public string MnuAlinanSiparisSevkiyat
        {
            get => mnuAlinanSiparisSevkiyat;
            set
            {
                mnuAlinanSiparisSevkiyat = value;
                OnPropertyChanged("MnuAlinanSiparisSevkiyat");
            }
        }
        public string MnuCariTanitimKarti
        {
            get => mnuCariTanitimKarti;
            set
            {
                mnuCariTanitimKarti = value;
                OnPropertyChanged("MnuCariTanitimKarti");
            }
        }
        public string MnuRaporlar
        {
            get => mnuRaporlar;
            set
            {
                mnuRaporlar = value;
                OnPropertyChanged("MnuRaporlar");
            }
        }
        /// <summary>
        /// If this property is renamed, the notification string must be changed with it, because
        /// nothing checks the literal at compile time.
        /// </summary>
        public string MnuBossReport {
            get => mnuBossReport;
            set {
                mnuBossReport = value;
                OnPropertyChanged("MnuBossReport");
            }
        }
        public string MnuAlinanSiparisOnaylama {
            get => mnuAlinanSiparisOnaylama;
            set {
                mnuAlinanSiparisOnaylama = value;
                OnPropertyChanged("MnuAlinanSiparisOnaylama");
            }
        }
        public string MnuVerilenTeklifOperasyonu {
            get => mnuVerilenTeklifOperasyonu;
            set {
                mnuVerilenTeklifOperasyonu = value;
                OnPropertyChanged("MnuVerilenTeklifOperasyonu");
            }
        }

        public string MnuStokEtiketBasim {
            get => mnuStokEtiketBasim;
            set {
                mnuStokEtiketBasim = value;
                OnPropertyChanged("MnuStokEtiketBasim");
            }
        }
        /// <summary>
        /// The Rpr part appears in the field name, the property name and the notification string
        /// alike.
        /// </summary>
        public string MnuRprStokDepoMiktarPivot {
            get => mnuRprStokDepoMiktarPivot;
            set {
                mnuRprStokDepoMiktarPivot = value;
                OnPropertyChanged("MnuRprStokDepoMiktarPivot");
            }
        }

        public string MnuVerilenSiparis {
            get => mnuVerilenSiparis;
            set {
                mnuVerilenSiparis = value;
                OnPropertyChanged("MnuVerilenSiparis");
            }
        }

        public string MnuStokFiyatGor {
            get => mnuStokFiyatGor;
            set {
                mnuStokFiyatGor = value;
                OnPropertyChanged("MnuStokFiyatGor");
            }
        }
        /// <summary>
        /// This is the last of the forty properties. Adding a menu caption means adding a field, a
        /// property, and a matching name string in that property's setter, following this shape.
        /// </summary>
        public string MnuStokKarti {
            get => mnuStokKarti;
            set {
                mnuStokKarti = value;
                OnPropertyChanged("MnuStokKarti");
            }
        }
    }
}
