/*
 * Holds the Turkish labels for a page as bindable strings: a page title, tab headings, a picker
 * prompt with two items, document header fields, quantity labels, stock filter labels and preview
 * column headings. Each label defaults from a private field initializer, and each setter stores
 * the value and raises PropertyChanged under its own property name through OnPropertyChanged. A
 * bound view therefore refreshes only the label that changed. The notification pattern matches
 * KombineTeklifPageViewModelLanguage, but the backing fields here use lower camel case without an
 * underscore prefix.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// The class has no constructor, so a fresh instance exposes the defaults below until callers
    /// assign new text.
    /// </summary>
    public class KombineUretimPageLanguage : INotifyPropertyChanged
    {
        public string PageTitle
        {
            // Assigning stores the text and notifies with "PageTitle". There is no equality check,
            // so repeating the same value notifies again.
            get => pageTitle; set { pageTitle = value; OnPropertyChanged(nameof(PageTitle)); }
        }
        public string TabViewFisBilgisiTitle
        {
            get => tabViewFisBilgisiTitle; set { tabViewFisBilgisiTitle = value; OnPropertyChanged(nameof(TabViewFisBilgisiTitle)); }
        }
        /// <summary>
        /// The prompt text and the two item labels below it are separate properties, so
        /// relocalizing the picker means assigning all three.
        /// </summary>
        public string PickerEvrakTipiSeciniz
        {
            get => pickerEvrakTipiSeciniz; set { pickerEvrakTipiSeciniz = value; OnPropertyChanged(nameof(PickerEvrakTipiSeciniz)); }
        }
        public string PickerEvrakTipiItemSevk
        {
            get => pickerEvrakTipiItemSevk; set { pickerEvrakTipiItemSevk = value; OnPropertyChanged(nameof(PickerEvrakTipiItemSevk)); }
        }
        public string PickerEvrakTipiItemGiris
        {
            get => pickerEvrakTipiItemGiris; set { pickerEvrakTipiItemGiris = value; OnPropertyChanged(nameof(PickerEvrakTipiItemGiris)); }
        }
        public string EvrakTarihi
        {
            get => evrakTarihi; set { evrakTarihi = value; OnPropertyChanged(nameof(EvrakTarihi)); }
        }
        public string EvrakSeri
        {
            get => evrakSeri; set { evrakSeri = value; OnPropertyChanged(nameof(EvrakSeri)); }
        }
        public string EvrakSira
        {
            get => evrakSira; set { evrakSira = value; OnPropertyChanged(nameof(EvrakSira)); }
        }
        public string BtnEvrakGetir
        {
            get => btnEvrakGetir; set { btnEvrakGetir = value; OnPropertyChanged(nameof(BtnEvrakGetir)); }
        }
        public string TxtIsEmriKodu
        {
            get => txtIsEmriKodu; set { txtIsEmriKodu = value; OnPropertyChanged(nameof(TxtIsEmriKodu)); }
        }
        public string TxtIsEmriIsmi
        {
            get => txtIsEmriIsmi; set { txtIsEmriIsmi = value; OnPropertyChanged(nameof(TxtIsEmriIsmi)); }
        }
        /// <summary>
        /// Three quantity labels default to text for an amount to produce, an amount produced and
        /// an amount remaining. Only the labels live here; the amounts themselves come from
        /// elsewhere.
        /// </summary>
        public string LblUretileceMiktar
        {
            get => lblUretileceMiktar; set { lblUretileceMiktar = value; OnPropertyChanged(nameof(LblUretileceMiktar)); }
        }
        public string LblUretilenMiktar
        {
            get => lblUretilenMiktar; set { lblUretilenMiktar = value; OnPropertyChanged(nameof(LblUretilenMiktar)); }
        }
        public string LblKalanMiktar
        {
            get => lblKalanMiktar; set { lblKalanMiktar = value; OnPropertyChanged(nameof(LblKalanMiktar)); }
        }
        public string LblSiparisCari
        {
            get => lblSiparisCari; set { lblSiparisCari = value; OnPropertyChanged(nameof(LblSiparisCari)); }
        }
        public string LblSiparisSeri
        {
            get => lblSiparisSeri; set { lblSiparisSeri = value; OnPropertyChanged(nameof(LblSiparisSeri)); }
        }
        public string TabViewListeTitle
        {
            get => tabViewListeTitle; set { tabViewListeTitle = value; OnPropertyChanged(nameof(TabViewListeTitle)); }
        }
        /// <summary>
        /// These six labels default to names of stock filter criteria. Each one is set and notified
        /// independently.
        /// </summary>
        public string StokKodIsim
        {
            get => stokKodIsim; set { stokKodIsim = value; OnPropertyChanged(nameof(StokKodIsim)); }
        }
        public string StokAnaGrup
        {
            get => stokAnaGrup; set { stokAnaGrup = value; OnPropertyChanged(nameof(StokAnaGrup)); }
        }
        public string StokAltGurp
        {
            get => stokAltGurp; set { stokAltGurp = value; OnPropertyChanged(nameof(StokAltGurp)); }
        }
        public string StokMarka
        {
            get => stokMarka; set { stokMarka = value; OnPropertyChanged(nameof(StokMarka)); }
        }
        public string StokReyon
        {
            get => stokReyon; set { stokReyon = value; OnPropertyChanged(nameof(StokReyon)); }
        }
        public string Barkod
        {
            get => barkod; set { barkod = value; OnPropertyChanged(nameof(Barkod)); }
        }
        public string TxtKodIsimFiltre
        {
            get => txtKodIsimFiltre; set { txtKodIsimFiltre = value; OnPropertyChanged(nameof(TxtKodIsimFiltre)); }
        }
        /// <summary>
        /// Unlike the other defaults here, this one ends with " : ". A replacement that drops the
        /// separator changes how the label reads wherever it is shown.
        /// </summary>
        public string GrupKodu
        {
            get => grupKodu; set { grupKodu = value; OnPropertyChanged(nameof(GrupKodu)); }
        }
        /// <summary>
        /// From here on are the preview tab heading and its column labels; the default "B.Fiyat" is
        /// an abbreviation, unlike the other labels.
        /// </summary>
        public string TabViewOnizlemeTitle
        {
            get => tabViewOnizlemeTitle; set { tabViewOnizlemeTitle = value; OnPropertyChanged(nameof(TabViewOnizlemeTitle)); }
        }
        public string LblStokKodu
        {
            get => lblStokKodu; set { lblStokKodu = value; OnPropertyChanged(nameof(LblStokKodu)); }
        }
        public string LblMiktar
        {
            get => lblMiktar; set { lblMiktar = value; OnPropertyChanged(nameof(LblMiktar)); }
        }
        public string LblBirimFiyat
        {
            get => lblBirimFiyat; set { lblBirimFiyat = value; OnPropertyChanged(nameof(LblBirimFiyat)); }
        }
        public string LblTutar
        {
            get => lblTutar; set { lblTutar = value; OnPropertyChanged(nameof(LblTutar)); }
        }
        public string LblPersonelKodu
        {
            get => lblPersonelKodu; set { lblPersonelKodu = value; OnPropertyChanged(nameof(LblPersonelKodu)); }
        }
        public string LblPerosnelIsmi
        {
            get => lblPerosnelIsmi; set { lblPerosnelIsmi = value; OnPropertyChanged(nameof(LblPerosnelIsmi)); }
        }


        /// <summary>
        /// These backing fields are not readonly. Setters overwrite them in place, and none of the
        /// setters checks for null.
        /// </summary>
        private string pageTitle = "KOMBİNE ÜRETİM";
        private string tabViewFisBilgisiTitle = "Fiş Bilgisi";
        private string pickerEvrakTipiSeciniz = "Evrak Tipi Seçiniz";
        private string pickerEvrakTipiItemSevk = "Üretime Sevk Fişi";
        private string pickerEvrakTipiItemGiris = "Ürün Giriş Fişi";
        private string evrakTarihi = "Evrak Tarihi";
        private string evrakSeri = "Evrak Seri";
        private string evrakSira = "Evrak Sıra";
        private string btnEvrakGetir = "Evrak Getir";
        private string txtIsEmriKodu = "İş Emri Kodu";
        private string txtIsEmriIsmi = "İş Emri İsmi";
        private string lblUretileceMiktar = "Üretilecek Miktar";
        private string lblUretilenMiktar = "Üretilen Miktar";
        private string lblKalanMiktar = "Kalan Miktar";
        private string lblSiparisCari = "Sipariş Cari";
        private string lblSiparisSeri = "Sipariş Seri";
        private string tabViewListeTitle = "Liste";
        private string stokKodIsim = "Stok Kod İsim";
        private string stokAnaGrup = "Stok Ana Grup";
        private string stokAltGurp = "Stok Alt Grup";
        private string stokMarka = "Stok Marka";
        private string stokReyon = "Stok Reyon";
        private string barkod = "Barkod";
        private string txtKodIsimFiltre = "Kod/İsim";
        /// <summary>
        /// The trailing " : " in this default is part of the stored text and is returned exactly as
        /// written.
        /// </summary>
        private string grupKodu = "Grup Kodu : ";
        private string tabViewOnizlemeTitle = "Önizleme";
        private string lblStokKodu = "Stok Kodu";
        private string lblMiktar = "Miktar";
        private string lblBirimFiyat = "B.Fiyat";
        private string lblTutar = "Tutar";
        private string lblPersonelKodu = "Personel Kodu";
        private string lblPerosnelIsmi = "Personel Adı";


        /// <summary>
        /// This stays null until a handler subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setters pass nameof(...) explicitly, so the CallerMemberName default is not relied on.
        /// Because the method is protected virtual, a subclass can observe every label change.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // When nothing is subscribed, the ?. makes this a no-op. Subscribed handlers run
            // synchronously, before the setter returns.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
