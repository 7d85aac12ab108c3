/*
 * Supplies ten column captions for an offer list popup: document identifiers, customer code and
 * title, three totals, a grand total and a sent flag. Each caption is a notifying string property
 * that starts from a Turkish default. A setter writes its field before calling OnPropertyChanged,
 * so listeners always read the updated text. The fields and defaults are the same as in the goods
 * receipt and shipment popup classes, but each instance keeps its own values.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class RprTeklifListPopupPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// Every new instance starts from these defaults, whatever texts were set on other
        /// instances.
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
        /// The setter has no equality check, so reassigning the current caption still notifies all
        /// listeners.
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
        /// The totals captions from AraToplam to Yekun behave identically; null is stored and
        /// reported like any other value.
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
        /// This is the last caption property, and the same store-then-notify order applies to it.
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
        /// The event stays null until a handler subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An omitted argument is filled with the caller's member name by CallerMemberName. The
        /// setters above pass nameof explicitly, so the attribute does not change what they send.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no handlers this is a no-op; with handlers, each runs synchronously on the
            // assigning thread.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
