/*
 * Holds eight column captions for a collection list popup, each a string property backed by a
 * field with a Turkish default. A setter overwrites its field and then reports the property's name
 * through OnPropertyChanged, so bound headers refresh one at a time. In place of the totals
 * columns of the other list popups, this class has currency and amount captions.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class RprTahsilatListPopupPageLanguage : INotifyPropertyChanged
    {
        private string _evrakTarihi = "Evrak Tarihi";
        private string _evrakSeri = "Evrak Seri";
        private string _evrakSira = "Evrak Sıra";
        private string _cariKodu = "Cari Kodu";
        /// <summary>
        /// This field and its property are named CariHarIsmi, yet its default text matches the one
        /// other popup classes keep under CariUnvan. Bindings must use the CariHarIsmi name.
        /// </summary>
        private string _cariHarIsmi = "Cari Ünvan";
        private string _dovizCinsi = "Döviz";
        private string _tutar = "Tutar";
        private string _mikroyaGonderildi = "Mikroya Gönderildi";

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
        /// <summary>
        /// This property is declared before CariKodu, even though its field comes after.
        /// Declaration order has no effect on binding or notification.
        /// </summary>
        public string CariHarIsmi
        {
            get => _cariHarIsmi;
            set
            {
                _cariHarIsmi = value;
                OnPropertyChanged(nameof(CariHarIsmi));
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
        public string DovizCinsi
        {
            get => _dovizCinsi;
            set
            {
                _dovizCinsi = value;
                OnPropertyChanged(nameof(DovizCinsi));
            }
        }
        /// <summary>
        /// The setter stores any string, including null, without checking it, and then raises the
        /// event.
        /// </summary>
        public string Tutar
        {
            get => _tutar;
            set
            {
                _tutar = value;
                OnPropertyChanged(nameof(Tutar));
            }
        }
        /// <summary>
        /// The event fires on every assignment, even when the text is unchanged.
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
        /// The event is null until the first subscription.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Because the method is virtual, a subclass can override it to change how all eight
        /// properties notify.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Handlers are invoked synchronously. An exception in one handler stops the later ones
            // and propagates out of the setter.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
