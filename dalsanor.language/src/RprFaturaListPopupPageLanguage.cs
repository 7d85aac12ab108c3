/*
 * Supplies ten captions for an invoice list popup, such as "Evrak Seri", "Cari Kodu", "Ara Toplam"
 * and "Toplam İskonto", as string properties with Turkish defaults. A setter replaces its field
 * and then calls OnPropertyChanged, which raises PropertyChanged named after the property that
 * changed. The members and defaults match RprAlisFaturaListPopupPageLanguage exactly, but the two
 * are unrelated types. A caption changed on one does not appear on the other, and code expecting
 * one type cannot take the other.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class RprFaturaListPopupPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// The field is per instance and initialized on construction, so a fresh instance always
        /// starts at "Evrak Tarihi" whatever other instances were set to.
        /// </summary>
        private string _evrakTarihi = "Evrak Tarihi";
        public string EvrakTarihi
        {
            get { return _evrakTarihi; }
            set
            {
                // The new value is stored unchecked, so null or empty text is accepted as is.
                _evrakTarihi = value;
                // Notifying after the store lets handlers read the updated caption. Re-assigning
                // an equal string still raises the event.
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

        /// <summary>
        /// "Yekün" and the three totals above it are independent fields; none of them is derived
        /// from another.
        /// </summary>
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
        /// CallerMemberName makes each setter report its own name, for example "ToplamVergi". A
        /// handler that filters by name must match these property names exactly, and no event is
        /// raised while PropertyChanged is null.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
