#region USINGS
using SQLite;
using dalsanor.mobile.Models.Abstract;
using System;
#endregion

namespace dalsanor.mobile.Models.Mobil
{
    public class TeklifOzet : DalsanorModelBase
    {
        /// <summary>
        /// This has no Ignore attribute, so sqlite-net treats it as a column like the others, and
        /// the message is saved and loaded with the row; it starts empty, not null.
        /// </summary>
        public string ExceptionErrorMessage
        {
            get => exceptionErrorMessage;
            set
            {
                exceptionErrorMessage = value;
                OnPropertyChanged(nameof(ExceptionErrorMessage));
            }
        }
        private int _id;
        /// <summary>
        /// sqlite-net fills this key on insert through the setter, so views bound to Id receive the
        /// new value when the library assigns it.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }
        /// <summary>
        /// All three dates start as the local date at midnight, taken when the instance is built;
        /// nothing here keeps the start date before the validity date or relates either date to
        /// TeklifTarih.
        /// </summary>
        public DateTime TeklifTarih
        {
            get => _teklifTarih;
            set
            {
                _teklifTarih = value;
                OnPropertyChanged(nameof(TeklifTarih));
            }
        }

        public DateTime TeklifBaslangicTarihi
        {
            get => _teklifBaslangicTarihi;
            set
            {
                _teklifBaslangicTarihi = value;
                OnPropertyChanged(nameof(TeklifBaslangicTarihi));
            }
        }

        public DateTime TeklifGecerlilikTarihi
        {
            get => _teklifGecerlilikTarihi;
            set
            {
                _teklifGecerlilikTarihi = value;
                OnPropertyChanged(nameof(TeklifGecerlilikTarihi));
            }
        }

        public string TeklifKodu
        {
            get => _teklifKodu;
            set
            {
                _teklifKodu = value;
                OnPropertyChanged(nameof(TeklifKodu));
            }
        }

        public string TeklifEvrakSeri
        {
            get => _teklifEvrakSeri;
            set
            {
                _teklifEvrakSeri = value;
                OnPropertyChanged(nameof(TeklifEvrakSeri));
            }
        }

        /// <summary>
        /// Non-nullable, so an unset sequence number reads 0 rather than null, and it cannot be
        /// told apart from a real zero.
        /// </summary>
        public int TeklifEvrakSira
        {
            get => _teklifEvrakSira;
            set
            {
                _teklifEvrakSira = value;
                OnPropertyChanged(nameof(TeklifEvrakSira));
            }
        }

        /// <summary>
        /// A byte holds only 0 to 255; callers converting from a wider integer must cast, and a new
        /// instance starts at 0.
        /// </summary>
        public byte TeklifCinsi
        {
            get => _teklifCinsi;
            set
            {
                _teklifCinsi = value;
                OnPropertyChanged(nameof(TeklifCinsi));
            }
        }

        public byte TeklifDovizCinsi
        {
            get => _teklifDovizCinsi;
            set
            {
                _teklifDovizCinsi = value;
                OnPropertyChanged(nameof(TeklifDovizCinsi));
            }
        }
        /// <summary>
        /// The symbol is stored apart from TeklifDovizCinsi; setting either one leaves the other
        /// unchanged, so callers must set both to keep them matched.
        /// </summary>
        public string TeklifDovizSembolu
        {
            get => _teklifDovizSembolu;
            set
            {
                _teklifDovizSembolu = value;
                OnPropertyChanged(nameof(TeklifDovizSembolu));
            }
        }

        public string TeklifCariKodu
        {
            get => _teklifCariKodu;
            set
            {
                _teklifCariKodu = value;
                OnPropertyChanged(nameof(TeklifCariKodu));
            }
        }

        public string TeklifCariUnvani
        {
            get => _teklifCariUnvani;
            set
            {
                _teklifCariUnvani = value;
                OnPropertyChanged(nameof(TeklifCariUnvani));
            }
        }

        /// <summary>
        /// Starts at 0 together with the name "PEŞİN" in TeklifOdemePlaniAdi; null is allowed here
        /// but only reaches the field if a caller assigns it.
        /// </summary>
        public int? TeklifOdemePlaniNo
        {
            get => _teklifOdemePlaniNo;
            set
            {
                _teklifOdemePlaniNo = value;
                OnPropertyChanged(nameof(TeklifOdemePlaniNo));
            }
        }

        public string TeklifOdemePlaniAdi
        {
            get => _teklifOdemePlaniAdi;
            set
            {
                _teklifOdemePlaniAdi = value;
                OnPropertyChanged(nameof(TeklifOdemePlaniAdi));
            }
        }

        /// <summary>
        /// Each code property has a matching name property; only callers keep a pair in step, and a
        /// new instance has both empty.
        /// </summary>
        public string TeklifCariPersonelKodu
        {
            get => _teklifCariPersonelKodu;
            set
            {
                _teklifCariPersonelKodu = value;
                OnPropertyChanged(nameof(TeklifCariPersonelKodu));
            }
        }

        public string TeklifCariPersonelIsmi
        {
            get => _teklifCariPersonelIsmi;
            set
            {
                _teklifCariPersonelIsmi = value;
                OnPropertyChanged(nameof(TeklifCariPersonelIsmi));
            }
        }

        public string TeklifTeslimTuruKodu
        {
            get => _teklifTeslimTuruKodu;
            set
            {
                _teklifTeslimTuruKodu = value;
                OnPropertyChanged(nameof(TeklifTeslimTuruKodu));
            }
        }

        public string TeklifTeslimTuruIsmi
        {
            get => _teklifTeslimTuruIsmi;
            set
            {
                _teklifTeslimTuruIsmi = value;
                OnPropertyChanged(nameof(TeklifTeslimTuruIsmi));
            }
        }

        public string TeklifSrmMerkeziKodu
        {
            get => _teklifSrmMerkeziKodu;
            set
            {
                _teklifSrmMerkeziKodu = value;
                OnPropertyChanged(nameof(TeklifSrmMerkeziKodu));
            }
        }

        public string TeklifSrmMerkezIsmi
        {
            get => _teklifSrmMerkezIsmi;
            set
            {
                _teklifSrmMerkezIsmi = value;
                OnPropertyChanged(nameof(TeklifSrmMerkezIsmi));
            }
        }

        public string TeklifProjeKodu
        {
            get => _teklifProjeKodu;
            set
            {
                _teklifProjeKodu = value;
                OnPropertyChanged(nameof(TeklifProjeKodu));
            }
        }

        public string TeklifProjeIsmi
        {
            get => _teklifProjeIsmi;
            set
            {
                _teklifProjeIsmi = value;
                OnPropertyChanged(nameof(TeklifProjeIsmi));
            }
        }

        /// <summary>
        /// Stored as a single string that starts empty; this class neither builds nor parses it.
        /// </summary>
        public string TeklifStokDetay
        {
            get => _teklifStokDetay;
            set
            {
                _teklifStokDetay = value;
                OnPropertyChanged(nameof(TeklifStokDetay));
            }
        }

        /// <summary>
        /// The counts and totals from here to TeklifYekun are plain stored values: assigning
        /// TeklifAraToplam, TeklifToplamIskonto, TeklifToplamMasraf or TeklifToplamVergi does not
        /// change TeklifYekun, so whoever sets them must set the grand total too.
        /// </summary>
        public int TeklifSatirSayisi
        {
            get => _teklifSatirSayisi;
            set
            {
                _teklifSatirSayisi = value;
                OnPropertyChanged(nameof(TeklifSatirSayisi));
            }
        }

        public double TeklifToplamMiktar
        {
            get => _teklifToplamMiktar;
            set
            {
                _teklifToplamMiktar = value;
                OnPropertyChanged(nameof(TeklifToplamMiktar));
            }
        }

        public double TeklifAraToplam
        {
            get => _teklifAraToplam;
            set
            {
                _teklifAraToplam = value;
                OnPropertyChanged(nameof(TeklifAraToplam));
            }
        }

        public double TeklifToplamIskonto
        {
            get => _teklifToplamIskonto;
            set
            {
                _teklifToplamIskonto = value;
                OnPropertyChanged(nameof(TeklifToplamIskonto));
            }
        }

        public double TeklifToplamMasraf
        {
            get => _teklifToplamMasraf;
            set
            {
                _teklifToplamMasraf = value;
                OnPropertyChanged(nameof(TeklifToplamMasraf));
            }
        }

        public double TeklifToplamVergi
        {
            get => _teklifToplamVergi;
            set
            {
                _teklifToplamVergi = value;
                OnPropertyChanged(nameof(TeklifToplamVergi));
            }
        }

        public double TeklifYekun
        {
            get => _teklifYekun;
            set
            {
                _teklifYekun = value;
                OnPropertyChanged(nameof(TeklifYekun));
            }
        }

        /// <summary>
        /// Starts false and keeps whatever value was last assigned; this class never sets it on its
        /// own.
        /// </summary>
        public bool TeklifMikroyaGonderildi
        {
            get => _teklifMikroyaGonderildi;
            set
            {
                _teklifMikroyaGonderildi = value;
                OnPropertyChanged(nameof(TeklifMikroyaGonderildi));
            }
        }
        /// <summary>
        /// Value-type fields without initializers start at zero or false, so a new summary has no
        /// lines and all of its totals are 0.
        /// </summary>
        private int _teklifEvrakSira;
        private byte _teklifCinsi;
        private byte _teklifDovizCinsi;
        private int _teklifSatirSayisi;
        private double _teklifToplamMiktar;
        private double _teklifAraToplam;
        private double _teklifToplamIskonto;
        private double _teklifToplamMasraf;
        private double _teklifToplamVergi;
        private double _teklifYekun;
        private bool _teklifMikroyaGonderildi;
        /// <summary>
        /// DateTime.Now.Date runs once per instance, so two objects built on either side of
        /// midnight get different default dates; any later assignment replaces the value.
        /// </summary>
        private DateTime _teklifTarih = DateTime.Now.Date;
        private DateTime _teklifBaslangicTarihi = DateTime.Now.Date;
        private DateTime _teklifGecerlilikTarihi = DateTime.Now.Date;
        /// <summary>
        /// Text fields start as empty strings so bindings and string calls find no null on a new
        /// instance, though every setter still accepts null.
        /// </summary>
        private string _teklifKodu = string.Empty;
        private string _teklifEvrakSeri = string.Empty;
        private string _teklifDovizSembolu = string.Empty;
        private string _teklifCariKodu = string.Empty;
        private string _teklifCariUnvani = string.Empty;
        private int? _teklifOdemePlaniNo = 0;
        private string _teklifOdemePlaniAdi = "PEŞİN";
        private string _teklifCariPersonelKodu = string.Empty;
        private string _teklifCariPersonelIsmi = string.Empty;
        private string _teklifTeslimTuruKodu = string.Empty;
        private string _teklifTeslimTuruIsmi = string.Empty;
        private string _teklifSrmMerkeziKodu = string.Empty;
        private string _teklifSrmMerkezIsmi = string.Empty;
        private string _teklifProjeKodu = string.Empty;
        private string _teklifProjeIsmi = string.Empty;
        /// <summary>
        /// An empty literal, the same value as the string.Empty used by the neighbouring fields.
        /// </summary>
        private string _teklifStokDetay = "";
        /// <summary>
        /// Backs ExceptionErrorMessage; unlike the other fields, its name has no leading
        /// underscore.
        /// </summary>
        private string exceptionErrorMessage = string.Empty;
    }
}
