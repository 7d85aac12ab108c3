/*
 * Holds eleven label texts with Turkish defaults that match RprSiparisListPopupPageLanguage name
 * for name, but this class keeps its own fields. Each property setter stores the new text first
 * and then passes the property's name to OnPropertyChanged, which is inherited from
 * DalsanorLangBase. The two classes share no state, so a label changed on one keeps its old text
 * on the other.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class RprVerilenSiparisListPopupPageLanguage : DalsanorLangBase
    {
        /// <summary>
        /// All labels start non-null, so a bound view shows text before any setter runs. A setter
        /// may still assign null, since no check stops it.
        /// </summary>
        private string _evrakTarihi = "Evrak Tarihi";
        private string _evrakSeri = "Evrak Seri";
        private string _evrakSira = "Evrak Sıra";
        private string _cariKodu = "Cari Kodu";
        private string _cariUnvan = "Cari Ünvan";
        private string _teslimTarihi = "Teslim Tarihi";
        private string _araToplam = "Ara Toplam";
        private string _toplamIskonto = "Toplam İskonto";
        private string _toplamVergi = "Toplam Vergi";
        private string _yekun = "Yekün";
        private string _mikroyaGonderildi = "Mikroya Gönderildi";

        public string EvrakTarihi
        {
            get => _evrakTarihi;
            // There is no equality check, so assigning the text already held still triggers
            // OnPropertyChanged.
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

        public string TeslimTarihi
        {
            get => _teslimTarihi;
            set
            {
                _teslimTarihi = value;
                OnPropertyChanged(nameof(TeslimTarihi));
            }
        }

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
        /// This is the last of the eleven properties and follows the same store-then-notify order,
        /// so a listener that reads MikroyaGonderildi during the notification sees the new value.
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
    }
}
