/*
 * Supplies ten captions for an invoice list popup, among them "Evrak Tarihi", "Cari Ünvan",
 * "Toplam Vergi" and "Yekün", as string properties with Turkish defaults. Each setter replaces its
 * field and then calls OnPropertyChanged, which raises PropertyChanged named after that property.
 * Listeners therefore learn about each caption change as it happens.
 * RprFaturaListPopupPageLanguage declares the same members with the same defaults, but it is a
 * separate type, so changing a caption here does not change it there.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class RprAlisFaturaListPopupPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// The initializer runs for every new instance, so each instance begins with "Evrak
        /// Tarihi", and a later change affects only that instance.
        /// </summary>
        private string _evrakTarihi = "Evrak Tarihi";
        public string EvrakTarihi
        {
            get { return _evrakTarihi; }
            set
            {
                // The setter stores whatever string it gets, null included, without trimming or
                // checking it.
                _evrakTarihi = value;
                // Notification happens after the store, so handlers read the new caption.
                // Assigning the same text again notifies again.
                OnPropertyChanged();
            }
        }

        private string _evrakSeri = "Evrak Seri";
        public string EvrakSeri
        {
            get { return _evrakSeri; }
            set
            {
                _evrakSeri = value;
                OnPropertyChanged();
            }
        }

        private string _evrakSira = "Evrak Sıra";
        public string EvrakSira
        {
            get { return _evrakSira; }
            set
            {
                _evrakSira = value;
                OnPropertyChanged();
            }
        }

        private string _cariKodu = "Cari Kodu";
        public string CariKodu
        {
            get { return _cariKodu; }
            set
            {
                _cariKodu = value;
                OnPropertyChanged();
            }
        }

        private string _cariUnvan = "Cari Ünvan";
        public string CariUnvan
        {
            get { return _cariUnvan; }
            set
            {
                _cariUnvan = value;
                OnPropertyChanged();
            }
        }

        private string _araToplam = "Ara Toplam";
        public string AraToplam
        {
            get { return _araToplam; }
            set
            {
                _araToplam = value;
                OnPropertyChanged();
            }
        }

        private string _toplamIskonto = "Toplam İskonto";
        public string ToplamIskonto
        {
            get { return _toplamIskonto; }
            set
            {
                _toplamIskonto = value;
                OnPropertyChanged();
            }
        }

        private string _toplamVergi = "Toplam Vergi";
        public string ToplamVergi
        {
            get { return _toplamVergi; }
            set
            {
                _toplamVergi = value;
                OnPropertyChanged();
            }
        }

        private string _yekun = "Yekün";
        public string Yekun
        {
            get { return _yekun; }
            set
            {
                _yekun = value;
                OnPropertyChanged();
            }
        }

        private string _mikroyaGonderildi = "Mikroya Gönderildi";
        public string MikroyaGonderildi
        {
            get { return _mikroyaGonderildi; }
            set
            {
                _mikroyaGonderildi = value;
                OnPropertyChanged();
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// propertyName comes from CallerMemberName, so each setter reports its own property name,
        /// for example "Yekun". With no handler attached, the null-conditional call skips the
        /// invoke.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
