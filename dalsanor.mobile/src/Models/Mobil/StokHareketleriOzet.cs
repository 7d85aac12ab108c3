/*
 * Holds one flat record as a bindable SQLite row: header dates, series, codes and names, then a
 * line count, double totals, a Guid, a detail string and a sent flag. Each public property wraps a
 * private field. Every setter stores the value first and then calls OnPropertyChanged from
 * DalsanorModelBase, passing the property name as a string literal. No setter compares old and new
 * values, so assigning the same value still raises a notification. No member computes, validates
 * or links another, so callers keep codes consistent with their names and totals consistent with
 * each other.
 */
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class StokHareketleriOzet : DalsanorModelBase
    {
        private int _id;
        /// <summary>
        /// Set to the local date at midnight when the object is constructed, so a record created
        /// today and never assigned carries today's date rather than DateTime.MinValue;
        /// _sthTeslimTarihi below follows the same rule on its own.
        /// </summary>
        private DateTime _sthEvrakTarihi = DateTime.Now.Date;
        private string _sthEvrakSeri = string.Empty;
        private int _sthEvrakSira;
        private byte _sthEvrakTipi;
        /// <summary>
        /// These two strings have no initializer and so start as null, while most other string
        /// fields start as empty strings; code that reads them without a null check must allow for
        /// that.
        /// </summary>
        private string _sthIthalatIhracatKodu;
        private string _sthIthalatIhracatIsmi;
        private byte _sthDovizCinsi;
        private string _sthDovizSembolu = string.Empty;
        private int _sthCikisDepoNo;
        /// <summary>
        /// Nullable, yet it starts at 0 rather than null, paired with the default text in
        /// _sthOdemePlaniAdi; the two setters never update each other, so changing one leaves the
        /// other as it was.
        /// </summary>
        private int? _sthOdemePlani = 0;
        private string _sthOdemePlaniAdi = "PEŞİN";
        private string _sthCariKodu = string.Empty;
        private string _sthCariUnvani = string.Empty;
        private string _sthCariUnvan2 = string.Empty;
        private string _sthCariPersonelKodu = string.Empty;
       
        private string _sthCariPersonelIsmi = string.Empty;

        

        private DateTime _sthTeslimTarihi = DateTime.Now.Date;
        private string _sthSrmMerkeziKodu = string.Empty;
        private string _sthSrmMerkezIsmi = string.Empty;
        private string _sthProjeKodu = string.Empty;
        private string _sthProjeIsmi = string.Empty;
        private string _sthStokDetaylari = string.Empty;
        private byte _sthEvrakCinsi;
       
        
        private byte _sthNormalIade;
        
        private int _sthGirisDepoNo;
       
       
        /// <summary>
        /// The count and totals below start at zero and are plain stored values; nothing here
        /// derives them from SthStokDetaylari or from each other, so whoever fills the detail must
        /// set these too.
        /// </summary>
        private int _sthSatirSayisi;
        private double _sthToplamMiktar;
        /// <summary>
        /// Totals are double, so sums built from many lines can carry binary rounding, e.g. 0.1 +
        /// 0.2 gives 0.30000000000000004; compare or display them with rounding.
        /// </summary>
        private double _sthAraToplam;
        private double _sthToplamIskonto;
        private double _sthToplamMasraf;
        private double _sthToplamVergi;
        private double _sthYekun;
        
        /// <summary>
        /// Starts false and changes only through its setter; nothing in this class sets it.
        /// </summary>
        private bool _sthMikroyaGonderildi;
        private Guid _sthOzetGuid;
        private string _sthEirsaliyeDetay = string.Empty;
        /// <summary>
        /// Stored on the record next to the data fields; sqlite-net maps public read/write
        /// properties to columns unless they are marked otherwise, so this message is persisted
        /// with the rest of the row.
        /// </summary>
        private string exceptionErrorMessage = string.Empty;
        public string ExceptionErrorMessage
        {
            get { return this.exceptionErrorMessage; }
            set
            {
                this.exceptionErrorMessage = value;
                this.OnPropertyChanged("ExceptionErrorMessage");
            }
        }
        /// <summary>
        /// The primary key is assigned by SQLite on insert, so a new object's Id stays 0 until the
        /// row is inserted.
        /// </summary>
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public int Id
        {
            get { return this._id; }
            set
            {
                this._id = value;
                this.OnPropertyChanged("Id");
            }
        }
       
        public DateTime SthEvrakTarihi
        {
            get { return this._sthEvrakTarihi; }
            set
            {
                this._sthEvrakTarihi = value;
                this.OnPropertyChanged("SthEvrakTarihi");
            }
        }

        public string SthEvrakSeri
        {
            get { return this._sthEvrakSeri; }
            set
            {
                this._sthEvrakSeri = value;
                this.OnPropertyChanged("SthEvrakSeri");
            }
        }

        public int SthEvrakSira
        {
            get { return this._sthEvrakSira; }
            set
            {
                this._sthEvrakSira = value;
                this.OnPropertyChanged("SthEvrakSira");
            }
        }

        /// <summary>
        /// As a byte this accepts 0 to 255, as do SthDovizCinsi, SthEvrakCinsi and SthNormalIade;
        /// assigning an int needs an explicit cast, which in the default unchecked context wraps,
        /// e.g. 256 becomes 0.
        /// </summary>
        public byte SthEvrakTipi
        {
            get { return this._sthEvrakTipi; }
            set
            {
                this._sthEvrakTipi = value;
                this.OnPropertyChanged("SthEvrakTipi");
            }
        }     

        public string SthIthalatIhracatKodu
        {
            get { return this._sthIthalatIhracatKodu; }
            set
            {
                this._sthIthalatIhracatKodu = value;
                this.OnPropertyChanged("SthIthalatIhracatKodu");
            }
        }

        public string SthIthalatIhracatIsmi
        {
            get { return this._sthIthalatIhracatIsmi; }
            set
            {
                this._sthIthalatIhracatIsmi = value;
                this.OnPropertyChanged("SthIthalatIhracatIsmi");
            }
        }

        public byte SthDovizCinsi
        {
            get { return this._sthDovizCinsi; }
            set
            {
                this._sthDovizCinsi = value;
                this.OnPropertyChanged("SthDovizCinsi");
            }
        }

        public string SthDovizSembolu
        {
            get { return this._sthDovizSembolu; }
            set
            {
                this._sthDovizSembolu = value;
                this.OnPropertyChanged("SthDovizSembolu");
            }
        }

        public int SthCikisDepoNo
        {
            get { return this._sthCikisDepoNo; }
            set
            {
                this._sthCikisDepoNo = value;
                this.OnPropertyChanged("SthCikisDepoNo");
            }
        }

        /// <summary>
        /// Nullable, so bound views and queries must treat null as a separate state from 0, which
        /// is the value set at construction.
        /// </summary>
        public int? SthOdemePlani
        {
            get { return this._sthOdemePlani; }
            set
            {
                this._sthOdemePlani = value;
                this.OnPropertyChanged("SthOdemePlani");
            }
        }

        public string SthCariKodu
        {
            get { return this._sthCariKodu; }
            set
            {
                this._sthCariKodu = value;
                this.OnPropertyChanged("SthCariKodu");
            }
        }

        public string SthCariUnvani
        {
            get { return this._sthCariUnvani; }
            set
            {
                this._sthCariUnvani = value;
                this.OnPropertyChanged("SthCariUnvani");
            }
        }

        public string SthCariPersonelKodu
        {
            get { return this._sthCariPersonelKodu; }
            set
            {
                this._sthCariPersonelKodu = value;
                this.OnPropertyChanged("SthCariPersonelKodu");
            }
        }

        public string SthCariPersonelIsmi
        {
            get { return this._sthCariPersonelIsmi; }
            set
            {
                this._sthCariPersonelIsmi = value;
                this.OnPropertyChanged("SthCariPersonelIsmi");
            }
        }

        public DateTime SthTeslimTarihi
        {
            get { return this._sthTeslimTarihi; }
            set
            {
                this._sthTeslimTarihi = value;
                this.OnPropertyChanged("SthTeslimTarihi");
            }
        }

        public string SthSrmMerkeziKodu
        {
            get { return this._sthSrmMerkeziKodu; }
            set
            {
                this._sthSrmMerkeziKodu = value;
                this.OnPropertyChanged("SthSrmMerkeziKodu");
            }
        }

        public string SthSrmMerkezIsmi
        {
            get { return this._sthSrmMerkezIsmi; }
            set
            {
                this._sthSrmMerkezIsmi = value;
                this.OnPropertyChanged("SthSrmMerkezIsmi");
            }
        }

        public string SthProjeKodu
        {
            get { return this._sthProjeKodu; }
            set
            {
                this._sthProjeKodu = value;
                this.OnPropertyChanged("SthProjeKodu");
            }
        }

        public string SthProjeIsmi
        {
            get { return this._sthProjeIsmi; }
            set
            {
                this._sthProjeIsmi = value;
                this.OnPropertyChanged("SthProjeIsmi");
            }
        }

        /// <summary>
        /// Holds the detail as a single string; this class does not parse it, so its format is
        /// whatever the caller writes.
        /// </summary>
        public string SthStokDetaylari
        {
            get { return this._sthStokDetaylari; }
            set
            {
                this._sthStokDetaylari = value;
                this.OnPropertyChanged("SthStokDetaylari");
            }
        }

        /// <summary>
        /// Stored separately from SthStokDetaylari; nothing recounts it when the detail string
        /// changes.
        /// </summary>
        public int SthSatirSayisi
        {
            get { return this._sthSatirSayisi; }
            set
            {
                this._sthSatirSayisi = value;
                this.OnPropertyChanged("SthSatirSayisi");
            }
        }

        public double SthToplamMiktar
        {
            get { return this._sthToplamMiktar; }
            set
            {
                this._sthToplamMiktar = value;
                this.OnPropertyChanged("SthToplamMiktar");
            }
        }

        public double SthAraToplam
        {
            get { return this._sthAraToplam; }
            set
            {
                this._sthAraToplam = value;
                this.OnPropertyChanged("SthAraToplam");
            }
        }

        public double SthToplamIskonto
        {
            get { return this._sthToplamIskonto; }
            set
            {
                this._sthToplamIskonto = value;
                this.OnPropertyChanged("SthToplamIskonto");
            }
        }

        public double SthToplamMasraf
        {
            get { return this._sthToplamMasraf; }
            set
            {
                this._sthToplamMasraf = value;
                this.OnPropertyChanged("SthToplamMasraf");
            }
        }

        public double SthToplamVergi
        {
            get { return this._sthToplamVergi; }
            set
            {
                this._sthToplamVergi = value;
                this.OnPropertyChanged("SthToplamVergi");
            }
        }

        /// <summary>
        /// Stored as given; it is not recomputed from SthAraToplam, SthToplamIskonto,
        /// SthToplamMasraf or SthToplamVergi, and assigning any of those leaves this value
        /// unchanged.
        /// </summary>
        public double SthYekun
        {
            get { return this._sthYekun; }
            set
            {
                this._sthYekun = value;
                this.OnPropertyChanged("SthYekun");
            }
        }

        public bool SthMikroyaGonderildi
        {
            get { return this._sthMikroyaGonderildi; }
            set
            {
                this._sthMikroyaGonderildi = value;
                // As in every setter, the notification name must match the property name exactly;
                // renaming a property without updating its string literal leaves listeners
                // watching a name that is never raised.
                this.OnPropertyChanged("SthMikroyaGonderildi");
            }
        }

        public byte SthEvrakCinsi
        {
            get { return this._sthEvrakCinsi; }
            set
            {
                this._sthEvrakCinsi = value;
                this.OnPropertyChanged("SthEvrakCinsi");
            }
        }

       
        public byte SthNormalIade
        {
            get { return this._sthNormalIade; }
            set
            {
                this._sthNormalIade = value;
                this.OnPropertyChanged("SthNormalIade");
            }
        }

       
        public int SthGirisDepoNo
        {
            get { return this._sthGirisDepoNo; }
            set
            {
                this._sthGirisDepoNo = value;
                this.OnPropertyChanged("SthGirisDepoNo");
            }
        }

       

        public string SthCariUnvan2
        {
            get { return this._sthCariUnvan2; }
            set
            {
                this._sthCariUnvan2 = value;
                this.OnPropertyChanged("SthCariUnvan2");
            }
        }

        /// <summary>
        /// Not generated in this class; it holds whatever the caller assigns, so records get
        /// distinct values only if callers supply them.
        /// </summary>
        public Guid SthOzetGuid
        {
            get { return this._sthOzetGuid; }
            set
            {
                this._sthOzetGuid = value;
                this.OnPropertyChanged("SthOzetGuid");
            }
        }

        public string SthEirsaliyeDetay
        {
            get { return this._sthEirsaliyeDetay; }
            set
            {
                this._sthEirsaliyeDetay = value;
                this.OnPropertyChanged("SthEirsaliyeDetay");
            }
        }

        /// <summary>
        /// Starts with the default text set on its field and does not follow SthOdemePlani; a new
        /// plan number leaves this text unchanged until it is set separately.
        /// </summary>
        public string SthOdemePlaniAdi
        {
            get { return _sthOdemePlaniAdi; }
            set
            {
                this._sthOdemePlaniAdi = value;
                this.OnPropertyChanged("SthOdemePlaniAdi");
            }
        }
    }
}
