/*
 * Holds the text for fifteen menu captions as bindable string properties. Each property starts
 * from a built-in Turkish default in its backing field. Its setter stores the new value and then
 * raises PropertyChanged with that property's name. A bound view therefore shows the defaults at
 * once and picks up any replacement text assigned later, without being rebuilt.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that bindings re-read a caption whenever one of its
    /// setters runs. There is no constructor logic, so every new instance starts with the defaults
    /// below.
    /// </summary>
    public class MainPageLanguage : INotifyPropertyChanged
    {

        #region Variables
        /// <summary>
        /// Each backing field is initialized with its default caption, which the getter returns
        /// until a setter replaces it. Setting a property to null stores null and still raises the
        /// event.
        /// </summary>
        private string mnuStokListesiCaption = "Stok Listesi";
        private string mnuCariListesiCaption = "Cari Listesi";
        private string mnuGunlukDurumCaption = "Günlük Durum";
        private string mnuAlinanSiparisCaption = "Alınan Sipariş";
        private string mnuSatisFaturasiCaption = "Satış Faturası";
        private string mnuTahsilatTediyeCaption = "Tahsilat Tediye";
        private string mnuFaturaListesiCaption = "Fatura Listesi";
        private string mnuTahsilatListesiCaption = "Tahsilat Listesi";
        private string mnuKombineUretimCaption = "Kombine Üretim";
        private string mnuDepoSayimCaption = "Depo Sayım";
        private string mnuVerileriGonderCaption = "Verileri Gönder";
        private string mnuVerileriGuncelleCaption = "Verileri Güncelle";
        private string mnuSatisIrsaliyeCaption = "Satış İrsaliyesi";
        private string mnuAlisIrsaliyesiCaption = "Alış İrsaliyesi";
        private string mnuAlisFaturasiCaption = "Alış Faturası";

        #endregion



        #region Properties

        public string MnuStokListesiCaption
        {
            get { return mnuStokListesiCaption; }
            // The setter assigns first and notifies second, so a handler that reads the property
            // inside PropertyChanged sees the new value. There is no equality check, so assigning
            // the same text again still raises the event.
            set { mnuStokListesiCaption = value; OnPropertyChanged();}
        }
        public string MnuCariListesiCaption
        {
            get { return mnuCariListesiCaption; }
            set { mnuCariListesiCaption = value; OnPropertyChanged();}
        }
        public string MnuGunlukDurumCaption
        {
            get { return mnuGunlukDurumCaption; }
            set { mnuGunlukDurumCaption = value; OnPropertyChanged();}
        }
        public string MnuAlinanSiparisCaption
        {
            get { return mnuAlinanSiparisCaption; }
            set { mnuAlinanSiparisCaption = value; OnPropertyChanged();}
        }
        public string MnuSatisFaturasiCaption
        {
            get { return mnuSatisFaturasiCaption; }
            set { mnuSatisFaturasiCaption = value; OnPropertyChanged();}
        }
        public string MnuTahsilatTediyeCaption
        {
            get { return mnuTahsilatTediyeCaption; }
            set { mnuTahsilatTediyeCaption = value; OnPropertyChanged();}
        }
        public string MnuFaturaListesiCaption
        {
            get { return mnuFaturaListesiCaption; }
            set { mnuFaturaListesiCaption = value; OnPropertyChanged();}
        }
        public string MnuTahsilatListesiCaption
        {
            get { return mnuTahsilatListesiCaption; }
            set { mnuTahsilatListesiCaption = value; OnPropertyChanged();}
        }
        public string MnuKombineUretimCaption
        {
            get { return mnuKombineUretimCaption; }
            set { mnuKombineUretimCaption = value; OnPropertyChanged();}
        }
        public string MnuDepoSayimCaption
        {
            get { return mnuDepoSayimCaption; }
            set { mnuDepoSayimCaption = value; OnPropertyChanged();}
        }
        public string MnuVerileriGonderCaption
        {
            get { return mnuVerileriGonderCaption; }
            set { mnuVerileriGonderCaption = value; OnPropertyChanged();}
        }
        public string MnuVerileriGuncelleCaption
        {
            get { return mnuVerileriGuncelleCaption; }
            set { mnuVerileriGuncelleCaption = value; OnPropertyChanged();}
        }
        public string MnuSatisIrsaliyeCaption
        {
            get { return mnuSatisIrsaliyeCaption; }
            set { mnuSatisIrsaliyeCaption = value; OnPropertyChanged();}
        }
        public string MnuAlisIrsaliyesiCaption
        {
            get { return mnuAlisIrsaliyesiCaption; }
            set { mnuAlisIrsaliyesiCaption = value; OnPropertyChanged();}
        }
        public string MnuAlisFaturasiCaption
        {
            get { return mnuAlisFaturasiCaption; }
            set { mnuAlisFaturasiCaption = value; OnPropertyChanged();}
        }

        #endregion

        // Create the OnPropertyChanged method to raise the event
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills propertyName with the name of the calling member, so each setter
        /// reports its own property, for example MnuDepoSayimCaption, without passing it. Calling
        /// this from anything other than a property setter would report that caller's name instead.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call makes notification a no-op when nothing has subscribed.
            // Otherwise handlers run synchronously on the thread that ran the setter.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
