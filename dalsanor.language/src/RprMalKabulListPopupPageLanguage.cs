/*
 * Supplies ten column captions for a document list popup, from date, series and sequence through
 * customer fields and totals to a sent flag. Each caption is a string property that starts from a
 * Turkish default. A setter overwrites its field and then notifies through OnPropertyChanged, so
 * bound headers update one by one when texts are swapped at run time. The shipment and offer popup
 * classes declare the same ten fields with the same defaults, but each instance holds its own
 * values.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class RprMalKabulListPopupPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// The underscore-prefixed fields hold the current text. A new instance always starts from
        /// these defaults until a setter replaces them.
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
        /// The field is written before the event is raised, so a handler that reads EvrakTarihi
        /// during the notification gets the new text.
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
        /// The totals captions, from AraToplam through Yekun, follow the same pattern; the setter
        /// stores any string, including null, unchanged.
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
        /// Assigning this property raises PropertyChanged even when the text is unchanged, so
        /// listeners may be notified for a no-op assignment.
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
        /// The event is null until the first handler subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName only when a caller leaves it out. Every setter here
        /// passes nameof explicitly, so the attribute has no effect on them.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Nothing happens when no handler is attached. If a handler throws, the remaining
            // handlers are not called and the exception reaches the setter's caller.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
