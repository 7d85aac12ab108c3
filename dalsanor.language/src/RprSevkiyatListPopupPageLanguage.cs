/*
 * Supplies ten column captions for a shipment-related list popup, covering document date, series
 * and sequence, customer code and title, three totals, a grand total and a sent flag. Each caption
 * is a string property with a Turkish default held in its own field. Setting a property replaces
 * the field and then announces the change through OnPropertyChanged, so bound column headers
 * refresh individually. No state is shared between instances, so changing the captions here leaves
 * any other popup's captions as they are.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class RprSevkiyatListPopupPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// These initializers run for every new instance, so each popup starts with these defaults
        /// rather than any texts set earlier on another instance.
        /// </summary>
        private string _evrakTarihi = "Evrak Tarihi";
        private string _evrakSeri = "Evrak Seri";
        private string _evrakSira = "Evrak Sıra";
        private string _cariKodu = "Cari Kodu";
        private string _cariUnvan = "Cari Ünvan";
        private string _araToplam = "Ara Toplam";
        private string _toplamIskonto = "Toplam İskonto";
        private string _toplamVergi = "Toplam Vergi";
        private string _yekun = "Yekün";
        private string _mikroyaGonderildi = "Mikroya Gönderildi";

        /// <summary>
        /// Store first, then notify, so a handler that reads the property already sees the value
        /// just assigned.
        /// </summary>
        public string EvrakTarihi
        {
            get => _evrakTarihi;
            set
            {
                _evrakTarihi = value;
                OnPropertyChanged(nameof(EvrakTarihi));
            }
        }
        public string EvrakSeri
        {
            get => _evrakSeri;
            set
            {
                _evrakSeri = value;
                OnPropertyChanged(nameof(EvrakSeri));
            }
        }
        public string EvrakSira
        {
            get => _evrakSira;
            set
            {
                _evrakSira = value;
                OnPropertyChanged(nameof(EvrakSira));
            }
        }
        public string CariKodu
        {
            get => _cariKodu;
            set
            {
                _cariKodu = value;
                OnPropertyChanged(nameof(CariKodu));
            }
        }
        public string CariUnvan
        {
            get => _cariUnvan;
            set
            {
                _cariUnvan = value;
                OnPropertyChanged(nameof(CariUnvan));
            }
        }
        /// <summary>
        /// Null or empty text is accepted as is; the setter performs no checks before storing it.
        /// </summary>
        public string AraToplam
        {
            get => _araToplam;
            set
            {
                _araToplam = value;
                OnPropertyChanged(nameof(AraToplam));
            }
        }
        public string ToplamIskonto
        {
            get => _toplamIskonto;
            set
            {
                _toplamIskonto = value;
                OnPropertyChanged(nameof(ToplamIskonto));
            }
        }
        public string ToplamVergi
        {
            get => _toplamVergi;
            set
            {
                _toplamVergi = value;
                OnPropertyChanged(nameof(ToplamVergi));
            }
        }
        public string Yekun
        {
            get => _yekun;
            set
            {
                _yekun = value;
                OnPropertyChanged(nameof(Yekun));
            }
        }
        /// <summary>
        /// The event fires even if the same caption is assigned twice in a row.
        /// </summary>
        public string MikroyaGonderildi
        {
            get => _mikroyaGonderildi;
            set
            {
                _mikroyaGonderildi = value;
                OnPropertyChanged(nameof(MikroyaGonderildi));
            }
        }

        /// <summary>
        /// The event remains null until a handler subscribes, and removing the last handler makes
        /// it null again.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Being virtual, this method lets a subclass add or suppress notifications for all ten
        /// properties in one place. Passing no argument uses the caller's member name.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The ?. operator skips the call when nobody is listening. Handlers run synchronously
            // in subscription order on the assigning thread.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
