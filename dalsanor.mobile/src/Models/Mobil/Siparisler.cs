/*
 * Holds a received order's header as a storable, bindable row: sqlite-net gives it an
 * auto-incremented key, and every setter stores its value and then calls the inherited
 * OnPropertyChanged with the property's name, even when the value is unchanged. Codes and their
 * display names are stored side by side for the customer, payment plan, staff, delivery type,
 * SrmMerkezi and project, and nothing here keeps a name in step with its code. Totals, tray
 * counts, the sent flag and the error text are all plain stored values; none is derived from the
 * lines text.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Header of a received order; its lines are kept as JSON in SiparisStokDetay.
    /// </summary>
    public class Siparisler : DalsanorModelBase
    {
        private int _id;
        private string _exceptionErrorMessage;
        private DateTime _siparisTarih;
        private DateTime _siparisTeslimTarihi;
        private string _siparisEvrakSeri;
        private int _siparisEvrakSira;
        private byte _siparisEvrakTipi;
        private byte _siparisCinsi;
        private byte _siparisDovizCinsi;
        private string _siparisDovizSembolu;
        private string _siparisCariKodu;
        private string _siparisCariUnvani;
        private int _siparisDepoNo;
        private int? _siparisOdemePlaniNo;
        private string _siparisOdemePlaniAdi;
        private string _siparisCariPersonelKodu;
        private string _siparisCariPersonelIsmi;
        private string _siparisTeslimTuruKodu;
        private string _siparisTeslimTuruIsmi;
        private string _siparisSrmMerkeziKodu;
        private string _siparisSrmMerkezIsmi;
        private string _siparisProjeKodu;
        private string _siparisProjeIsmi;
        private string _siparisStokDetay;
        private double _siparisAraToplam;
        private double _siparisToplamIskonto;
        private double _siparisToplamVergi;
        private double _siparisYekun;
        private int _tepsiTeslimAlinanMiktar;
        private int _tepsiTeslimEdilenMiktar;
        private bool _siparisMikroyaGonderildi;

        /// <summary>
        /// sqlite-net assigns Id when the row is inserted; a new order reads 0 until then.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        /// <summary>
        /// Free text, null until set, and independent of SiparisMikroyaGonderildi; nothing here
        /// clears it.
        /// </summary>
        public string ExceptionErrorMessage { get => _exceptionErrorMessage; set { _exceptionErrorMessage = value; OnPropertyChanged("ExceptionErrorMessage"); } }
        /// <summary>
        /// Both dates start at DateTime.MinValue; nothing checks that the delivery date is not
        /// before the order date.
        /// </summary>
        public DateTime SiparisTarih { get => _siparisTarih; set { _siparisTarih = value; OnPropertyChanged("SiparisTarih"); } }
        public DateTime SiparisTeslimTarihi { get => _siparisTeslimTarihi; set { _siparisTeslimTarihi = value; OnPropertyChanged("SiparisTeslimTarihi"); } }
        public string SiparisEvrakSeri { get => _siparisEvrakSeri; set { _siparisEvrakSeri = value; OnPropertyChanged("SiparisEvrakSeri"); } }
        public int SiparisEvrakSira { get => _siparisEvrakSira; set { _siparisEvrakSira = value; OnPropertyChanged("SiparisEvrakSira"); } }
        /// <summary>
        /// Type and kind are raw bytes (0 to 255) with no enum in this class, so their meaning lies
        /// with the code that sets them.
        /// </summary>
        public byte SiparisEvrakTipi { get => _siparisEvrakTipi; set { _siparisEvrakTipi = value; OnPropertyChanged("SiparisEvrakTipi"); } }
        public byte SiparisCinsi { get => _siparisCinsi; set { _siparisCinsi = value; OnPropertyChanged("SiparisCinsi"); } }
        /// <summary>
        /// Currency number as a byte with its symbol beside it; the two are set separately and can
        /// drift apart.
        /// </summary>
        public byte SiparisDovizCinsi { get => _siparisDovizCinsi; set { _siparisDovizCinsi = value; OnPropertyChanged("SiparisDovizCinsi"); } }
        public string SiparisDovizSembolu { get => _siparisDovizSembolu; set { _siparisDovizSembolu = value; OnPropertyChanged("SiparisDovizSembolu"); } }
        public string SiparisCariKodu { get => _siparisCariKodu; set { _siparisCariKodu = value; OnPropertyChanged("SiparisCariKodu"); } }
        public string SiparisCariUnvani { get => _siparisCariUnvani; set { _siparisCariUnvani = value; OnPropertyChanged("SiparisCariUnvani"); } }
        public int SiparisDepoNo { get => _siparisDepoNo; set { _siparisDepoNo = value; OnPropertyChanged("SiparisDepoNo"); } }
        /// <summary>
        /// Nullable, so an order may carry no payment plan; SiparisOdemePlaniAdi is a separate
        /// string.
        /// </summary>
        public int? SiparisOdemePlaniNo { get => _siparisOdemePlaniNo; set { _siparisOdemePlaniNo = value; OnPropertyChanged("SiparisOdemePlaniNo"); } }
        public string SiparisOdemePlaniAdi { get => _siparisOdemePlaniAdi; set { _siparisOdemePlaniAdi = value; OnPropertyChanged("SiparisOdemePlaniAdi"); } }
        public string SiparisCariPersonelKodu { get => _siparisCariPersonelKodu; set { _siparisCariPersonelKodu = value; OnPropertyChanged("SiparisCariPersonelKodu"); } }
        public string SiparisCariPersonelIsmi { get => _siparisCariPersonelIsmi; set { _siparisCariPersonelIsmi = value; OnPropertyChanged("SiparisCariPersonelIsmi"); } }
        public string SiparisTeslimTuruKodu { get => _siparisTeslimTuruKodu; set { _siparisTeslimTuruKodu = value; OnPropertyChanged("SiparisTeslimTuruKodu"); } }
        public string SiparisTeslimTuruIsmi { get => _siparisTeslimTuruIsmi; set { _siparisTeslimTuruIsmi = value; OnPropertyChanged("SiparisTeslimTuruIsmi"); } }
        public string SiparisSrmMerkeziKodu { get => _siparisSrmMerkeziKodu; set { _siparisSrmMerkeziKodu = value; OnPropertyChanged("SiparisSrmMerkeziKodu"); } }
        public string SiparisSrmMerkezIsmi { get => _siparisSrmMerkezIsmi; set { _siparisSrmMerkezIsmi = value; OnPropertyChanged("SiparisSrmMerkezIsmi"); } }
        public string SiparisProjeKodu { get => _siparisProjeKodu; set { _siparisProjeKodu = value; OnPropertyChanged("SiparisProjeKodu"); } }
        public string SiparisProjeIsmi { get => _siparisProjeIsmi; set { _siparisProjeIsmi = value; OnPropertyChanged("SiparisProjeIsmi"); } }
        /// <summary>
        /// Holds every line in one text value, so any change to a line means rewriting the whole
        /// string.
        /// </summary>
        public string SiparisStokDetay { get => _siparisStokDetay; set { _siparisStokDetay = value; OnPropertyChanged("SiparisStokDetay"); } }
        /// <summary>
        /// Subtotal, discount, tax and grand total are each stored as assigned; nothing here
        /// derives SiparisYekun from the other three.
        /// </summary>
        public double SiparisAraToplam { get => _siparisAraToplam; set { _siparisAraToplam = value; OnPropertyChanged("SiparisAraToplam"); } }
        public double SiparisToplamIskonto { get => _siparisToplamIskonto; set { _siparisToplamIskonto = value; OnPropertyChanged("SiparisToplamIskonto"); } }
        public double SiparisToplamVergi { get => _siparisToplamVergi; set { _siparisToplamVergi = value; OnPropertyChanged("SiparisToplamVergi"); } }
        public double SiparisYekun { get => _siparisYekun; set { _siparisYekun = value; OnPropertyChanged("SiparisYekun"); } }
        /// <summary>
        /// Tray counts are whole numbers here, while RprTepsiToplamCariDetayli keeps its tray
        /// totals as doubles.
        /// </summary>
        public int TepsiTeslimAlinanMiktar { get => _tepsiTeslimAlinanMiktar; set { _tepsiTeslimAlinanMiktar = value; OnPropertyChanged("TepsiTeslimAlinanMiktar"); } }
        public int TepsiTeslimEdilenMiktar { get => _tepsiTeslimEdilenMiktar; set { _tepsiTeslimEdilenMiktar = value; OnPropertyChanged("TepsiTeslimEdilenMiktar"); } }
        /// <summary>
        /// False by default, so a newly built order starts out unmarked until code sets it.
        /// </summary>
        public bool SiparisMikroyaGonderildi { get => _siparisMikroyaGonderildi; set { _siparisMikroyaGonderildi = value; OnPropertyChanged("SiparisMikroyaGonderildi"); } }
    }
}
