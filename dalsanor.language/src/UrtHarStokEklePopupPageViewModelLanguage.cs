/*
 * Holds the message texts used by the stock-add popup's view model: a warning about a quantity
 * that is zero or below, and a prompt with three choices about stock that already exists. Every
 * property follows one pattern: a private field with a Turkish default, a getter, and a setter
 * that stores the value and raises PropertyChanged with the property's name. A bound view or
 * dialog can therefore pick up a language change without reloading.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace dalsanor.language.Mobile
{
    public class UrtHarStokEklePopupPageViewModelLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// The three MsgMiktarSifirOlamaz texts are independent fields; replacing one raises a
        /// change only for that name, so a translation must set all three.
        /// </summary>
        private string msgMiktarSifirOlamazCaption = "Miktar Sıfır veya Sıfırdan Küçük Olamaz!!";
        public string MsgMiktarSifirOlamazCaption
        {
            get { return msgMiktarSifirOlamazCaption; }
            set { msgMiktarSifirOlamazCaption = value; this.OnPropertyChanged("MsgMiktarSifirOlamazCaption"); }
        }
        private string msgMiktarSifirOlamazTitle = "Dikkat!!";
        public string MsgMiktarSifirOlamazTitle
        {
            get { return msgMiktarSifirOlamazTitle; }
            set { msgMiktarSifirOlamazTitle = value; this.OnPropertyChanged("MsgMiktarSifirOlamazTitle"); }
        }
        private string msgMiktarSifirOlamazBtnMsg = "Tamam";
        public string MsgMiktarSifirOlamazBtnMsg
        {
            get { return msgMiktarSifirOlamazBtnMsg; }
            set { msgMiktarSifirOlamazBtnMsg = value; this.OnPropertyChanged("MsgMiktarSifirOlamazBtnMsg"); }
        }
        /// <summary>
        /// Bindings must use the name exactly as StokMevcutMeesage, because that spelling is what
        /// the setter passes to OnPropertyChanged.
        /// </summary>
        private string stokMevcutMeesage = "Stok Mevcut Ne Yapmak İstersiniz ?";
        public string StokMevcutMeesage
        {
            get { return stokMevcutMeesage; }
            set { stokMevcutMeesage = value; this.OnPropertyChanged("StokMevcutMeesage"); }
        }
        /// <summary>
        /// This text and the next two are the choices offered for the StokMevcutMeesage prompt;
        /// nothing here ties an action to them, so whatever displays them decides their order and
        /// meaning.
        /// </summary>
        private string stokMevcutKapat = "Kapat";
        public string StokMevcutKapat
        {
            get { return stokMevcutKapat; }
            set { stokMevcutKapat = value; this.OnPropertyChanged("StokMevcutKapat"); }
        }
        private string stokMevcutYeniSatirEkle = "Yeni Satır Olarak Ekle";
        public string StokMevcutYeniSatirEkle
        {
            get { return stokMevcutYeniSatirEkle; }
            set { stokMevcutYeniSatirEkle = value; this.OnPropertyChanged("StokMevcutYeniSatirEkle"); }
        }
        private string stokMevcutStokBirlestir = "Stok Birleştir";
        public string StokMevcutStokBirlestir
        {
            get { return stokMevcutStokBirlestir; }
            set { stokMevcutStokBirlestir = value; this.OnPropertyChanged("StokMevcutStokBirlestir"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invoking through ?. means no handler has to be attached; CallerMemberName would supply
        /// the caller's name if no argument were given, though every setter here passes the name
        /// explicitly.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
