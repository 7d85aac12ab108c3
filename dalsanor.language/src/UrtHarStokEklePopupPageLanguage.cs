/*
 * Holds the display texts for a stock-add popup page as bindable string properties, each starting
 * with a Turkish default. Assigning a property stores the new text and then raises PropertyChanged
 * with that property's name, so bound controls refresh. Replacing every property in turn switches
 * the page's language at runtime without rebuilding the page.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace dalsanor.language.Mobile
{
    public class UrtHarStokEklePopupPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// These field values are what the page shows until a setter replaces them; the trailing
        /// colon and space are part of the text, so a translated value must include its own
        /// separator.
        /// </summary>
        private string lblStokKodu = "Stok Kodu : ";
        public string LblStokKodu
        {
            get { return lblStokKodu; }
            // The event fires even when the new text equals the old one, because no comparison is
            // made before raising it.
            set { lblStokKodu = value; this.OnPropertyChanged("LblStokKodu"); }
        }
        private string pickerIsMerkeziTitle = "İş Merkezi";
        public string PickerIsMerkeziTitle
        {
            get { return pickerIsMerkeziTitle; }
            set { pickerIsMerkeziTitle = value; this.OnPropertyChanged("PickerIsMerkeziTitle"); }
        }
        private string pickerDepoTitle = "Depolar";
        public string PickerDepoTitle
        {
            get { return pickerDepoTitle; }
            set { pickerDepoTitle = value; this.OnPropertyChanged("PickerDepoTitle"); }
        }
        private string pickerBirimTitle = "Birim Seçiniz";
        public string PickerBirimTitle
        {
            get { return pickerBirimTitle; }
            set { pickerBirimTitle = value; this.OnPropertyChanged("PickerBirimTitle"); }
        }

        private string txtMiktarTitle = "Miktar";
        public string TxtMiktarTitle
        {
            get { return txtMiktarTitle; }
            set { txtMiktarTitle = value; this.OnPropertyChanged("TxtMiktarTitle"); }
        }
        private string txtBirimFiyatTitle = "Birim Fiyat";
        public string TxtBirimFiyatTitle
        {
            get { return txtBirimFiyatTitle; }
            set { txtBirimFiyatTitle = value; this.OnPropertyChanged("TxtBirimFiyatTitle"); }
        }
        private string txtTutarTitle = "Tutar";
        public string TxtTutarTitle
        {
            get { return txtTutarTitle; }
            set { txtTutarTitle = value; this.OnPropertyChanged("TxtTutarTitle"); }
        }
        private string btnStokEkle = "Ekle";
        public string BtnStokEkle
        {
            get { return btnStokEkle; }
            set { btnStokEkle = value; this.OnPropertyChanged("BtnStokEkle"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Setters pass the name as a literal, so the CallerMemberName default applies only to a
        /// call with no argument; the null-conditional invoke does nothing when there are no
        /// subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
