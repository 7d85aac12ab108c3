/*
 * Holds the texts of a page as bindable strings, each with a Turkish default. Every property
 * returns its private field. Its setter stores the new text and raises PropertyChanged with the
 * property's own name, so a view bound to it redraws only that entry. To swap in other texts at
 * run time, assign the properties one by one, since nothing here loads them in bulk. The setters
 * do no checks, so null or an unchanged value is stored and announced like any other.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that data binding can observe each text property. Every
    /// instance has its own fields, so changing a text on one instance leaves other instances as
    /// they were.
    /// </summary>
    public class DepoSayimPageLanguage:INotifyPropertyChanged
    {
        #region Variables
        /// <summary>
        /// Each field holds the default text shown before anything is assigned. Change it only
        /// through its matching property, because writing the field directly skips the
        /// notification.
        /// </summary>
        string pageTitle = "DEPO SAYIM";
        string tabViewFisBilgisi = "Fiş Bilgisi";
        string evrakTarihi = "Evrak Tarihi";
        string pickerDepoSeciniz = "Depo Seçiniz";
        string evrakNo = "Evrak No";
        string btnEvrakGetir = "Evrak Getir";
        string btnVeriGonder = "Kayıtlı Verileri Sunucuya Gönder";
        string tabViewListe = "Liste";
        string btnStokKodIsim = "Stok Kod İsim";
        string btnStokAnaGrup = "Stok Ana Grup";
        string btnStokAltGrup = "Stok Alt Grup";
        string btnStokMarka = "Stok Marka";
        string btnStokReyon = "Stok Reyon";
        string btnBarkod = "Barkod";
        string txtAramaFiltre = "Kod/İsim";
        string lblGrupKodu = "Grup Kodu";
        string tabViewOnizleme = "Önizleme";
        string lblSatirSayisi = "Satır Sayısı";
        string lblToplamMiktar = "Toplam Miktar";
        string lblStokKodu = "Stok Kodu";
        string lblSayilanMiktar = "Sayılan Miktar";
        string lblPartiKodu = "Parti Kodu";
        string lblLotNo = "Lot No";
        #endregion

        #region Propertist

        /// <summary>
        /// The name passed to OnPropertyChanged is a string literal and must match the property
        /// name exactly. If the property is renamed without updating it, bound views keep showing
        /// the old text.
        /// </summary>
        public string PageTitle  {get => pageTitle; set { pageTitle = value; OnPropertyChanged("PageTitle"); } }

       
        public string TabViewFisBilgisi  { get => tabViewFisBilgisi; set { tabViewFisBilgisi = value;OnPropertyChanged("TabViewFisBilgisi"); } }

        public string EvrakTarihi  { get => evrakTarihi; set { evrakTarihi = value; OnPropertyChanged("EvrakTarihi"); } }

       
        public string PickerDepoSeciniz  { get => pickerDepoSeciniz; set { pickerDepoSeciniz = value;OnPropertyChanged("PickerDepoSeciniz"); } }

       
        public string EvrakNo  { get => evrakNo; set { evrakNo = value; OnPropertyChanged("EvrakNo"); } }

       
        public string BtnEvrakGetir  { get => btnEvrakGetir; set { btnEvrakGetir = value; OnPropertyChanged("BtnEvrakGetir"); } }

        public string BtnVeriGonder  { get => btnVeriGonder; set { btnVeriGonder = value; OnPropertyChanged("BtnVeriGonder"); } }

        public string TabViewListe { get => tabViewListe; set { tabViewListe = value; OnPropertyChanged("TabViewListe"); } }

        public string BtnStokKodIsim { get => btnStokKodIsim; set { btnStokKodIsim = value; OnPropertyChanged("BtnStokKodIsim"); } }

        public string BtnStokAnaGrup { get => btnStokAnaGrup; set { btnStokAnaGrup = value; OnPropertyChanged("BtnStokAnaGrup"); } }

        public string BtnStokAltGrup  { get => btnStokAltGrup; set { btnStokAltGrup = value; OnPropertyChanged("BtnStokAltGrup"); } }

        public string BtnStokMarka { get => btnStokMarka; set { btnStokMarka = value; OnPropertyChanged("BtnStokMarka"); } }

        public string BtnStokReyon  { get => btnStokReyon; set { btnStokReyon = value; OnPropertyChanged("BtnStokReyon"); } }

        public string BtnBarkod { get => btnBarkod; set { btnBarkod = value;OnPropertyChanged("BtnBarkod"); } }

        public string TxtAramaFiltre  { get => txtAramaFiltre; set { txtAramaFiltre = value; OnPropertyChanged("TxtAramaFiltre"); } }

        public string LblGrupKodu  { get => lblGrupKodu; set { lblGrupKodu = value; OnPropertyChanged("LblGrupKodu"); } }

        public string TabViewOnizleme { get => tabViewOnizleme; set { tabViewOnizleme = value; OnPropertyChanged("TabViewOnizleme"); } }

        public string LblSatirSayisi  { get => lblSatirSayisi; set { lblSatirSayisi = value; OnPropertyChanged("LblSatirSayisi"); } }

        public string LblToplamMiktar  { get => lblToplamMiktar; set { lblToplamMiktar = value; OnPropertyChanged("LblToplamMiktar"); } }

        public string LblStokKodu  { get => lblStokKodu; set { lblStokKodu = value; OnPropertyChanged("LblStokKodu"); } }

        public string LblSayilanMiktar  { get => lblSayilanMiktar; set { lblSayilanMiktar = value; OnPropertyChanged("LblSayilanMiktar"); } }

        public string LblPartiKodu  { get => lblPartiKodu; set { lblPartiKodu = value; OnPropertyChanged("LblPartiKodu"); } }

        public string LblLotNo { get => lblLotNo; set { lblLotNo = value;OnPropertyChanged("LblLotNo"); } }
        #endregion

        #region Events
        /// <summary>
        /// Stays null until a listener subscribes, which is why it is raised through the
        /// null-conditional operator.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a derived class can extend the notification. When called without an argument,
        /// CallerMemberName supplies the calling member's name, though every setter here passes the
        /// name explicitly.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // A new event-args object is built on each raise and carries just one property name,
            // so listeners refresh that property alone.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
