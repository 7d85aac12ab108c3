/*
 * Describes one stored record whose public properties are persisted through SQLite attributes and
 * raise change notifications for data binding. Each property wraps a private backing field. Its
 * setter stores the value and then calls the base class's OnPropertyChanged with the property's
 * name as a string. The setter does not compare against the old value, so every assignment
 * notifies even when nothing changed. No property computes anything from another, so amounts and
 * totals stay exactly as callers set them.
 */
using System;
using SQLite;
using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// DalsanorModelBase supplies OnPropertyChanged. SQLite maps the public read-write properties,
    /// not the private fields, to table columns, so adding a field without a matching property adds
    /// no column.
    /// </summary>
    public class StokHareketleriDetay : DalsanorModelBase
    {
        /// <summary>
        /// Backing fields keep their type defaults until a setter runs: numbers start at 0, strings
        /// at null, and the Guid and DateTime at their default values. A record saved without
        /// assignments stores those defaults.
        /// </summary>
        private int _id;
        private Guid _sthDetayGuid;
        private int _sthOzetId;
        private byte _sthSatirTipi;
        private byte _sthEvrakTipi;
        private byte _sthEvrakCinsi;
        private byte _sthNormalIade;
        private int _sthCikisDepoNo;
        private int _sthGirisDepoNo;
        private DateTime _sthEvrakTarihi;
        private string _sthEvrakSeri;
        private int _sthEvrakSira;
        private string _sthCariKodu;
        private string _sthCariUnvan;
        private byte _sthCariDovizCinsi;
        private string _sthCariDovizSembol;       
        private string _sthStokKodu;
        private string _sthStokIsmi;
        private string _sthAciklama;
        private string _sthBarkod;
        private string _sthPartiKodu;
        private int _sthLotNo;
        private string _sthSrmMerkezi;
        private string _sthProjeKodu;
        private double _sthMiktar;
        private double _sthNetAgirlik;
        private byte _sthBirimPntr;
        private double _sthBirimKatsayi;
        private string _sthBirimAd;
        private double _sthBirimFiyat;
        private double _sthTutar;
        private double _sthIskonto1Yuzde;
        private double _sthIskonto1Tutar;
        private double _sthIskonto1SonrasiTutar;
        private double _sthIskonto2Yuzde;
        private double _sthIskonto2Tutar;
        private double _sthIskonto2SonrasiTutar;
        private double _sthIskonto3Yuzde;
        private double _sthIskonto3Tutar;
        private double _sthIskonto3SonrasiTutar;
        private double _sthIskonto4Yuzde;
        private double _sthIskonto4Tutar;
        private double _sthIskonto4SonrasiTutar;
        private double _sthIskonto5Yuzde;
        private double _sthIskonto5Tutar;
        private double _sthIskonto5SonrasiTutar;
        private double _sthIskonto6Yuzde;
        private double _sthIskonto6Tutar;
        private double _sthIskonto6SonrasiTutar;
        /// <summary>
        /// This is the only nullable field. Its column can hold null, while every other value-typed
        /// field always stores a value, 0 when it was never assigned.
        /// </summary>
        private byte? _sthStokKdvPntr;
        private int _sthStokKdvYuzde;
        private double _sthStokKdvTutar;
        private double _sthYekunToplam;
        private int _sthSatirNo;
        
        /// <summary>
        /// With AutoIncrement, SQLite assigns the key when the row is inserted. The generated value
        /// is written back into Id, so a new record does not need to pick its own key.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        /// <summary>
        /// The Indexed attribute creates a database index on this column, so queries that filter
        /// rows by SthOzetId avoid a full table scan. The index is not unique, so many rows may
        /// share one value.
        /// </summary>
        [Indexed]
        public int SthOzetId { get => _sthOzetId; set { _sthOzetId = value; OnPropertyChanged("SthOzetId"); } }        
        /// <summary>
        /// The notification name is a string literal. If a property is renamed without changing its
        /// string, bound views keep listening for a name that is never raised.
        /// </summary>
        public string SthStokKodu { get => _sthStokKodu; set { _sthStokKodu = value; OnPropertyChanged("SthStokKodu"); } }
        public string SthStokIsmi { get => _sthStokIsmi; set { _sthStokIsmi = value; OnPropertyChanged("SthStokIsmi"); } }
        public string SthAciklama { get => _sthAciklama; set { _sthAciklama = value; OnPropertyChanged("SthAciklama"); } }
        public string SthBarkod { get => _sthBarkod; set { _sthBarkod = value; OnPropertyChanged("SthBarkod"); } }
        public string SthPartiKodu { get => _sthPartiKodu; set { _sthPartiKodu = value; OnPropertyChanged("SthPartiKodu"); } }
        public int SthLotNo { get => _sthLotNo; set { _sthLotNo = value; OnPropertyChanged("SthLotNo"); } }
        /// <summary>
        /// SthMiktar, SthBirimPntr, SthBirimAd and SthBirimKatsayi are independent columns, and
        /// setting one does not adjust the others. Any consistency between them is kept only by
        /// whoever sets them.
        /// </summary>
        public double SthMiktar { get => _sthMiktar; set { _sthMiktar = value; OnPropertyChanged("SthMiktar"); } }
        public byte SthBirimPntr { get => _sthBirimPntr; set { _sthBirimPntr = value; OnPropertyChanged("SthBirimPntr"); } }
        public string SthBirimAd { get => _sthBirimAd; set { _sthBirimAd = value; OnPropertyChanged("SthBirimAd"); } }
        public double SthBirimFiyat { get => _sthBirimFiyat; set { _sthBirimFiyat = value; OnPropertyChanged("SthBirimFiyat"); } }
        /// <summary>
        /// SthTutar is stored as given rather than derived from SthMiktar and SthBirimFiyat.
        /// Doubles also carry binary rounding: for example, 0.1 * 3 stored here reads back as
        /// 0.30000000000000004 rather than 0.3.
        /// </summary>
        public double SthTutar { get => _sthTutar; set { _sthTutar = value; OnPropertyChanged("SthTutar"); } }
        /// <summary>
        /// The six discount levels repeat one pattern of Yuzde, Tutar and SonrasiTutar per level.
        /// Nothing here links them, so changing SthIskonto1Yuzde leaves SthIskonto1Tutar and every
        /// later level untouched until a caller recalculates them.
        /// </summary>
        public double SthIskonto1Yuzde { get => _sthIskonto1Yuzde; set { _sthIskonto1Yuzde = value; OnPropertyChanged("SthIskonto1Yuzde"); } }
        public double SthIskonto1Tutar { get => _sthIskonto1Tutar; set { _sthIskonto1Tutar = value; OnPropertyChanged("SthIskonto1Tutar"); } }
        public double SthIskonto1SonrasiTutar { get => _sthIskonto1SonrasiTutar; set { _sthIskonto1SonrasiTutar = value; OnPropertyChanged("SthIskonto1SonrasiTutar"); } }
        public double SthIskonto2Yuzde { get => _sthIskonto2Yuzde; set { _sthIskonto2Yuzde = value; OnPropertyChanged("SthIskonto2Yuzde"); } }
        public double SthIskonto2Tutar { get => _sthIskonto2Tutar; set { _sthIskonto2Tutar = value; OnPropertyChanged("SthIskonto2Tutar"); } }
        public double SthIskonto2SonrasiTutar { get => _sthIskonto2SonrasiTutar; set { _sthIskonto2SonrasiTutar = value; OnPropertyChanged("SthIskonto2SonrasiTutar"); } }
        public double SthIskonto3Yuzde { get => _sthIskonto3Yuzde; set { _sthIskonto3Yuzde = value; OnPropertyChanged("SthIskonto3Yuzde"); } }
        public double SthIskonto3Tutar { get => _sthIskonto3Tutar; set { _sthIskonto3Tutar = value; OnPropertyChanged("SthIskonto3Tutar"); } }
        public double SthIskonto3SonrasiTutar { get => _sthIskonto3SonrasiTutar; set { _sthIskonto3SonrasiTutar = value; OnPropertyChanged("SthIskonto3SonrasiTutar"); } }
        public double SthIskonto4Yuzde { get => _sthIskonto4Yuzde; set { _sthIskonto4Yuzde = value; OnPropertyChanged("SthIskonto4Yuzde"); } }
        public double SthIskonto4Tutar { get => _sthIskonto4Tutar; set { _sthIskonto4Tutar = value; OnPropertyChanged("SthIskonto4Tutar"); } }
        public double SthIskonto4SonrasiTutar { get => _sthIskonto4SonrasiTutar; set { _sthIskonto4SonrasiTutar = value; OnPropertyChanged("SthIskonto4SonrasiTutar"); } }
        public double SthIskonto5Yuzde { get => _sthIskonto5Yuzde; set { _sthIskonto5Yuzde = value; OnPropertyChanged("SthIskonto5Yuzde"); } }
        public double SthIskonto5Tutar { get => _sthIskonto5Tutar; set { _sthIskonto5Tutar = value; OnPropertyChanged("SthIskonto5Tutar"); } }
        public double SthIskonto5SonrasiTutar { get => _sthIskonto5SonrasiTutar; set { _sthIskonto5SonrasiTutar = value; OnPropertyChanged("SthIskonto5SonrasiTutar"); } }
        public double SthIskonto6Yuzde { get => _sthIskonto6Yuzde; set { _sthIskonto6Yuzde = value; OnPropertyChanged("SthIskonto6Yuzde"); } }
        public double SthIskonto6Tutar { get => _sthIskonto6Tutar; set { _sthIskonto6Tutar = value; OnPropertyChanged("SthIskonto6Tutar"); } }
        public double SthIskonto6SonrasiTutar { get => _sthIskonto6SonrasiTutar; set { _sthIskonto6SonrasiTutar = value; OnPropertyChanged("SthIskonto6SonrasiTutar"); } }
        /// <summary>
        /// Because this property is nullable, a missing value is stored and read back as null
        /// rather than 0. Code reading it must handle HasValue being false.
        /// </summary>
        public byte? SthStokKdvPntr { get => _sthStokKdvPntr; set { _sthStokKdvPntr = value; OnPropertyChanged("SthStokKdvPntr"); } }
        /// <summary>
        /// This is an int, unlike the double amounts around it, so a fractional value cannot be
        /// kept here; assigning one needs an explicit conversion that drops the fraction.
        /// </summary>
        public int SthStokKdvYuzde { get => _sthStokKdvYuzde; set { _sthStokKdvYuzde = value; OnPropertyChanged("SthStokKdvYuzde"); } }
        public double SthStokKdvTutar { get => _sthStokKdvTutar; set { _sthStokKdvTutar = value; OnPropertyChanged("SthStokKdvTutar"); } }
        /// <summary>
        /// SthYekunToplam is a plain stored value like the amounts above it. No property recomputes
        /// it when the discounts or SthStokKdvTutar change.
        /// </summary>
        public double SthYekunToplam { get => _sthYekunToplam; set { _sthYekunToplam = value; OnPropertyChanged("SthYekunToplam"); } }
        /// <summary>
        /// SthSatirNo is an ordinary column with no uniqueness constraint, so duplicate numbers
        /// across rows are accepted.
        /// </summary>
        public int SthSatirNo { get => _sthSatirNo; set { _sthSatirNo = value; OnPropertyChanged("SthSatirNo"); } }
        public double SthBirimKatsayi { get => _sthBirimKatsayi; set { _sthBirimKatsayi = value; OnPropertyChanged("SthBirimKatsayi"); } }
        public double SthNetAgirlik { get => _sthNetAgirlik; set { _sthNetAgirlik = value; OnPropertyChanged("SthNetAgirlik"); } }
        /// <summary>
        /// SthDetayGuid is not marked as a key or indexed, so SQLite neither enforces uniqueness
        /// nor speeds lookups by it. A new record keeps the default value unless a caller assigns
        /// one.
        /// </summary>
        public Guid SthDetayGuid { get => _sthDetayGuid; set { _sthDetayGuid = value; OnPropertyChanged("SthDetayGuid"); } }
        /// <summary>
        /// The date is passed through unchanged here. How it is written to the database depends on
        /// how the SQLite connection is configured to store DateTime values.
        /// </summary>
        public DateTime SthEvrakTarihi { get => _sthEvrakTarihi; set { _sthEvrakTarihi = value; OnPropertyChanged("SthEvrakTarihi"); } }
        public string SthEvrakSeri { get => _sthEvrakSeri; set { _sthEvrakSeri = value; OnPropertyChanged("SthEvrakSeri"); } }
        public int SthEvrakSira { get => _sthEvrakSira; set { _sthEvrakSira = value; OnPropertyChanged("SthEvrakSira"); } }
        /// <summary>
        /// SthEvrakTipi and the other byte properties accept any value from 0 to 255. No range or
        /// set of allowed codes is checked here.
        /// </summary>
        public byte SthEvrakTipi { get => _sthEvrakTipi; set { _sthEvrakTipi = value; OnPropertyChanged("SthEvrakTipi"); } }
        public string SthSrmMerkezi { get => _sthSrmMerkezi; set { _sthSrmMerkezi = value; OnPropertyChanged("SthSrmMerkezi"); } }
        public string SthProjeKodu { get => _sthProjeKodu; set { _sthProjeKodu = value; OnPropertyChanged("SthProjeKodu"); } }
        public string SthCariKodu { get => _sthCariKodu; set { _sthCariKodu = value; OnPropertyChanged("SthCariKodu"); } }
        public string SthCariUnvan { get => _sthCariUnvan; set { _sthCariUnvan = value; OnPropertyChanged("SthCariUnvan"); } }
        public byte SthCariDovizCinsi { get => _sthCariDovizCinsi; set { _sthCariDovizCinsi = value; OnPropertyChanged("SthCariDovizCinsi"); } }
        public string SthCariDovizSembol { get => _sthCariDovizSembol; set { _sthCariDovizSembol = value; OnPropertyChanged("SthCariDovizSembol"); } }
        public byte SthEvrakCinsi { get => _sthEvrakCinsi; set { _sthEvrakCinsi = value; OnPropertyChanged("SthEvrakCinsi"); } }
        public byte SthNormalIade { get => _sthNormalIade; set { _sthNormalIade = value; OnPropertyChanged("SthNormalIade"); } }
        /// <summary>
        /// SthGirisDepoNo and SthCikisDepoNo are separate ints that are never compared, so both may
        /// hold the same number.
        /// </summary>
        public int SthGirisDepoNo { get => _sthGirisDepoNo; set { _sthGirisDepoNo = value; OnPropertyChanged("SthGirisDepoNo"); } }
        public int SthCikisDepoNo { get => _sthCikisDepoNo; set { _sthCikisDepoNo = value; OnPropertyChanged("SthCikisDepoNo"); } }
        public byte SthSatirTipi { get => _sthSatirTipi; set { _sthSatirTipi = value; OnPropertyChanged("SthSatirTipi"); } }

    }
}
