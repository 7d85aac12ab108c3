/*
 * Holds eleven label texts with Turkish defaults, each exposed as a read-write string property for
 * binding. Every setter first stores the value and then passes the property's name to
 * OnPropertyChanged, which is inherited from DalsanorLangBase. The properties share no state and
 * can be set in any order. RprVerilenSiparisListPopupPageLanguage declares the same names and
 * defaults, but keeps separate fields.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class RprSiparisListPopupPageLanguage : DalsanorLangBase
    {
        /// <summary>
        /// Every label starts non-null, so a bound view has text to show before any setter has run.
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
            // Nothing is validated, so null, empty or unchanged values are stored and notified
            // just like any other text.
            set
            {
                // The value is stored before OnPropertyChanged is called, so a listener that reads
                // EvrakTarihi during the notification already sees the new text.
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
        /// This property follows the same pattern as the other ten. Its field is separate from the
        /// matching one in RprVerilenSiparisListPopupPageLanguage, so changing one label does not
        /// change the other.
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
