/*
 * A row of the local table for the lines of a collection or payment document. Each row is keyed by
 * an auto-increment Id and holds: its header's id; the document type, series and sequence; the
 * line kind; the account and the counter account; the amount with the cash or bank currency name
 * and rate; two due dates; cheque or note details; bank and account data; and cost centre and
 * project codes with their names. sqlite-net maps each public property to a column. Each setter
 * stores its value and raises PropertyChanged under the property's literal name, with no checks.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// One line (cash, cheque, note, ...) of a collection or payment document; CariHesapHareketlerOzetId is its header.
    /// </summary>
    public class CariHesapHareketlerDetay : DalsanorModelBase
    {
        private int _id;
        /// <summary>
        /// A plain int with no declared foreign key, so the link to the header holds only if this
        /// is set to an existing header's Id.
        /// </summary>
        private int _cariHesapHareketlerOzetId;
        private Guid _cariHarDetayGuid;
        private byte _cariHarDetayEvrakTipi;
        private string _cariHarDetayEvrakSeri;
        private int _cariHarDetayEvrakSira;
        /// <summary>
        /// TahsilatTediyeCinsiConverter turns this code into its label. For example, 3 shows the
        /// customer credit card text, while a value such as 9 is shown as "9".
        /// </summary>
        private byte _cariHarDetayCinsi;
        private string _cariHarDetayCariKod;
        private string _cariHarDetayCariUnvan;
        /// <summary>
        /// Bytes here, as in the document type, kind and cheque owner fields, take values 0 to 255;
        /// the setters do not restrict them further.
        /// </summary>
        private byte _cariHarDetayKarsiCariCinsi;
        private string _cariHarDetayKarsiCariKodu;
        private string _cariHarDetayKarsiCariIsmi;
        private string _cariHarDetayKasaBankaDovizIsmi;
        /// <summary>
        /// The rate and the amount are stored independently; nothing here multiplies or converts
        /// one by the other.
        /// </summary>
        private double _cariHarDetayKasaBankaDovizKuru;
        private double _cariHarDetayMeblag;
        /// <summary>
        /// Non-nullable dates: an unassigned due date reads as DateTime.MinValue, not as null.
        /// </summary>
        private DateTime _cariHarDetayVade;
        private DateTime _cariHarDetayAdatVadesi;
        private string _cariHarDetayAciklama;
        private string _cariHarDetayReferans;
        private string _cariHarDetayCekNo;
        private byte _cariHarDetayCekSahibi;
        private string _cariHarDetayBorcluIsmi;
        private string _cariHarDetayKesideYeri;
        private string _cariHarDetayBankaTcmbKodu;
        private string _cariHarDetayBankaNo;
        private string _cariHarDetayBankaIsmi;
        private string _cariHarDetayBankaSubeKodu;
        private string _cariHarDetayBankaSubeIsmi;
        private string _cariHarDetayBankaIlKodu;
        private string _cariHarDetayHesapNo;
        /// <summary>
        /// Defaults to false when never assigned.
        /// </summary>
        private bool _cariHarDetayTasrami;
        private string _cariHarDetayOdemeEmriAciklama;
        private string _cariHarDetaySrmMerkezKodu;
        private string _cariHarDetaySrmMerkezIsmi;
        private string _cariHarDetayProjeKodu;
        private string _cariHarDetayProjeIsmi;

        /// <summary>
        /// Stays 0 on a new object. On Insert, sqlite-net assigns the generated key and writes it
        /// back into Id, so headers or lines can refer to it only after saving.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        /// <summary>
        /// A new object starts with 0 here, so the header Id has to be assigned before saving for
        /// the line to be found by its header.
        /// </summary>
        public int CariHesapHareketlerOzetId { get => _cariHesapHareketlerOzetId; set { _cariHesapHareketlerOzetId = value; OnPropertyChanged("CariHesapHareketlerOzetId"); } }
        public Guid CariHarDetayGuid { get => _cariHarDetayGuid; set { _cariHarDetayGuid = value; OnPropertyChanged("CariHarDetayGuid"); } }
        public byte CariHarDetayEvrakTipi { get => _cariHarDetayEvrakTipi; set { _cariHarDetayEvrakTipi = value; OnPropertyChanged("CariHarDetayEvrakTipi"); } }
        public string CariHarDetayEvrakSeri { get => _cariHarDetayEvrakSeri; set { _cariHarDetayEvrakSeri = value; OnPropertyChanged("CariHarDetayEvrakSeri"); } }
        public int CariHarDetayEvrakSira { get => _cariHarDetayEvrakSira; set { _cariHarDetayEvrakSira = value; OnPropertyChanged("CariHarDetayEvrakSira"); } }
        /// <summary>
        /// Setters raise PropertyChanged even for an unchanged value. Renaming a property needs its
        /// literal name changed as well.
        /// </summary>
        public byte CariHarDetayCinsi { get => _cariHarDetayCinsi; set { _cariHarDetayCinsi = value; OnPropertyChanged("CariHarDetayCinsi"); } }
        public string CariHarDetayCariKod { get => _cariHarDetayCariKod; set { _cariHarDetayCariKod = value; OnPropertyChanged("CariHarDetayCariKod"); } }
        public string CariHarDetayCariUnvan { get => _cariHarDetayCariUnvan; set { _cariHarDetayCariUnvan = value; OnPropertyChanged("CariHarDetayCariUnvan"); } }
        public byte CariHarDetayKarsiCariCinsi { get => _cariHarDetayKarsiCariCinsi; set { _cariHarDetayKarsiCariCinsi = value; OnPropertyChanged("CariHarDetayKarsiCariCinsi"); } }
        public string CariHarDetayKarsiCariKodu { get => _cariHarDetayKarsiCariKodu; set { _cariHarDetayKarsiCariKodu = value; OnPropertyChanged("CariHarDetayKarsiCariKodu"); } }
        public string CariHarDetayKarsiCariIsmi { get => _cariHarDetayKarsiCariIsmi; set { _cariHarDetayKarsiCariIsmi = value; OnPropertyChanged("CariHarDetayKarsiCariIsmi"); } }
        public string CariHarDetayKasaBankaDovizIsmi { get => _cariHarDetayKasaBankaDovizIsmi; set { _cariHarDetayKasaBankaDovizIsmi = value; OnPropertyChanged("CariHarDetayKasaBankaDovizIsmi"); } }
        public double CariHarDetayKasaBankaDovizKuru { get => _cariHarDetayKasaBankaDovizKuru; set { _cariHarDetayKasaBankaDovizKuru = value; OnPropertyChanged("CariHarDetayKasaBankaDovizKuru"); } }
        /// <summary>
        /// The amount is a double and is not checked for sign or zero.
        /// </summary>
        public double CariHarDetayMeblag { get => _cariHarDetayMeblag; set { _cariHarDetayMeblag = value; OnPropertyChanged("CariHarDetayMeblag"); } }
        public DateTime CariHarDetayVade { get => _cariHarDetayVade; set { _cariHarDetayVade = value; OnPropertyChanged("CariHarDetayVade"); } }
        public DateTime CariHarDetayAdatVadesi { get => _cariHarDetayAdatVadesi; set { _cariHarDetayAdatVadesi = value; OnPropertyChanged("CariHarDetayAdatVadesi"); } }
        public string CariHarDetayAciklama { get => _cariHarDetayAciklama; set { _cariHarDetayAciklama = value; OnPropertyChanged("CariHarDetayAciklama"); } }
        public string CariHarDetayReferans { get => _cariHarDetayReferans; set { _cariHarDetayReferans = value; OnPropertyChanged("CariHarDetayReferans"); } }
        public string CariHarDetayCekNo { get => _cariHarDetayCekNo; set { _cariHarDetayCekNo = value; OnPropertyChanged("CariHarDetayCekNo"); } }
        public byte CariHarDetayCekSahibi { get => _cariHarDetayCekSahibi; set { _cariHarDetayCekSahibi = value; OnPropertyChanged("CariHarDetayCekSahibi"); } }
        public string CariHarDetayBorcluIsmi { get => _cariHarDetayBorcluIsmi; set { _cariHarDetayBorcluIsmi = value; OnPropertyChanged("CariHarDetayBorcluIsmi"); } }
        public string CariHarDetayKesideYeri { get => _cariHarDetayKesideYeri; set { _cariHarDetayKesideYeri = value; OnPropertyChanged("CariHarDetayKesideYeri"); } }
        /// <summary>
        /// The bank fields are free text and are not validated or looked up against any bank list
        /// here.
        /// </summary>
        public string CariHarDetayBankaTcmbKodu { get => _cariHarDetayBankaTcmbKodu; set { _cariHarDetayBankaTcmbKodu = value; OnPropertyChanged("CariHarDetayBankaTcmbKodu"); } }
        public string CariHarDetayBankaNo { get => _cariHarDetayBankaNo; set { _cariHarDetayBankaNo = value; OnPropertyChanged("CariHarDetayBankaNo"); } }
        public string CariHarDetayBankaIsmi { get => _cariHarDetayBankaIsmi; set { _cariHarDetayBankaIsmi = value; OnPropertyChanged("CariHarDetayBankaIsmi"); } }
        public string CariHarDetayBankaSubeKodu { get => _cariHarDetayBankaSubeKodu; set { _cariHarDetayBankaSubeKodu = value; OnPropertyChanged("CariHarDetayBankaSubeKodu"); } }
        public string CariHarDetayBankaSubeIsmi { get => _cariHarDetayBankaSubeIsmi; set { _cariHarDetayBankaSubeIsmi = value; OnPropertyChanged("CariHarDetayBankaSubeIsmi"); } }
        public string CariHarDetayBankaIlKodu { get => _cariHarDetayBankaIlKodu; set { _cariHarDetayBankaIlKodu = value; OnPropertyChanged("CariHarDetayBankaIlKodu"); } }
        public string CariHarDetayHesapNo { get => _cariHarDetayHesapNo; set { _cariHarDetayHesapNo = value; OnPropertyChanged("CariHarDetayHesapNo"); } }
        public bool CariHarDetayTasrami { get => _cariHarDetayTasrami; set { _cariHarDetayTasrami = value; OnPropertyChanged("CariHarDetayTasrami"); } }
        public string CariHarDetayOdemeEmriAciklama { get => _cariHarDetayOdemeEmriAciklama; set { _cariHarDetayOdemeEmriAciklama = value; OnPropertyChanged("CariHarDetayOdemeEmriAciklama"); } }
        /// <summary>
        /// Each code is stored beside its name; nothing keeps the two in step if only one is
        /// changed.
        /// </summary>
        public string CariHarDetaySrmMerkezKodu { get => _cariHarDetaySrmMerkezKodu; set { _cariHarDetaySrmMerkezKodu = value; OnPropertyChanged("CariHarDetaySrmMerkezKodu"); } }
        public string CariHarDetaySrmMerkezIsmi { get => _cariHarDetaySrmMerkezIsmi; set { _cariHarDetaySrmMerkezIsmi = value; OnPropertyChanged("CariHarDetaySrmMerkezIsmi"); } }
        public string CariHarDetayProjeKodu { get => _cariHarDetayProjeKodu; set { _cariHarDetayProjeKodu = value; OnPropertyChanged("CariHarDetayProjeKodu"); } }
        public string CariHarDetayProjeIsmi { get => _cariHarDetayProjeIsmi; set { _cariHarDetayProjeIsmi = value; OnPropertyChanged("CariHarDetayProjeIsmi"); } }
    }
}
