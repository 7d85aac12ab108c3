/*
 * Holds one transfer line as a storable, bindable row: sqlite-net attributes give it an
 * auto-incremented integer key, and every setter writes its field and then calls the inherited
 * OnPropertyChanged with the property's name. Document date, series and sequence and the source
 * and target warehouses repeat on each line, and nothing here checks them against a header or
 * against each other.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// One line of a transfer between warehouses.
    /// </summary>
    public class DepolarArasiStokSevkHareket : DalsanorModelBase
    {
        private int _id;
        private Guid _depoSevkHarGuid;
        private DateTime _depoSevkHarEvrakTarihi;
        private string _depoSevkHarEvrakSeri;
        private int _depoSevkHarEvrakSira;
        private int _depoSevkHarKaynakDepo;
        private int _depoSevkHarHedefDepo;
        private int _depoSevkHarSatirNo;
        private string _depoSevkHarStokKodu;
        private string _depoSevkHarStokIsmi;
        private double _depoSevkHarMiktar;
        private byte _depoSevkHarBirimPntr;
        private string _depoSevkHarBirimAd;
        private string _depoSevkHarParti;
        private int _depoSevkHarLotNo;

        /// <summary>
        /// sqlite-net assigns the key when the row is inserted; a newly built object has Id 0 until
        /// then.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        /// <summary>
        /// Guid.Empty until assigned; it is a separate identity from the local Id.
        /// </summary>
        public Guid DepoSevkHarGuid { get => _depoSevkHarGuid; set { _depoSevkHarGuid = value; OnPropertyChanged("DepoSevkHarGuid"); } }
        public DateTime DepoSevkHarEvrakTarihi { get => _depoSevkHarEvrakTarihi; set { _depoSevkHarEvrakTarihi = value; OnPropertyChanged("DepoSevkHarEvrakTarihi"); } }
        public string DepoSevkHarEvrakSeri { get => _depoSevkHarEvrakSeri; set { _depoSevkHarEvrakSeri = value; OnPropertyChanged("DepoSevkHarEvrakSeri"); } }
        public int DepoSevkHarEvrakSira { get => _depoSevkHarEvrakSira; set { _depoSevkHarEvrakSira = value; OnPropertyChanged("DepoSevkHarEvrakSira"); } }
        /// <summary>
        /// Plain warehouse numbers: nothing here stops source and target from being equal or checks
        /// that either exists.
        /// </summary>
        public int DepoSevkHarKaynakDepo { get => _depoSevkHarKaynakDepo; set { _depoSevkHarKaynakDepo = value; OnPropertyChanged("DepoSevkHarKaynakDepo"); } }
        public int DepoSevkHarHedefDepo { get => _depoSevkHarHedefDepo; set { _depoSevkHarHedefDepo = value; OnPropertyChanged("DepoSevkHarHedefDepo"); } }
        public int DepoSevkHarSatirNo { get => _depoSevkHarSatirNo; set { _depoSevkHarSatirNo = value; OnPropertyChanged("DepoSevkHarSatirNo"); } }
        public string DepoSevkHarStokKodu { get => _depoSevkHarStokKodu; set { _depoSevkHarStokKodu = value; OnPropertyChanged("DepoSevkHarStokKodu"); } }
        public string DepoSevkHarStokIsmi { get => _depoSevkHarStokIsmi; set { _depoSevkHarStokIsmi = value; OnPropertyChanged("DepoSevkHarStokIsmi"); } }
        /// <summary>
        /// Any double is accepted, including zero or negative amounts, and its unit is given by the
        /// two fields below.
        /// </summary>
        public double DepoSevkHarMiktar { get => _depoSevkHarMiktar; set { _depoSevkHarMiktar = value; OnPropertyChanged("DepoSevkHarMiktar"); } }
        /// <summary>
        /// A byte, so 0 to 255; it and DepoSevkHarBirimAd are set separately and not kept in step.
        /// </summary>
        public byte DepoSevkHarBirimPntr { get => _depoSevkHarBirimPntr; set { _depoSevkHarBirimPntr = value; OnPropertyChanged("DepoSevkHarBirimPntr"); } }
        public string DepoSevkHarBirimAd { get => _depoSevkHarBirimAd; set { _depoSevkHarBirimAd = value; OnPropertyChanged("DepoSevkHarBirimAd"); } }
        public string DepoSevkHarParti { get => _depoSevkHarParti; set { _depoSevkHarParti = value; OnPropertyChanged("DepoSevkHarParti"); } }
        public int DepoSevkHarLotNo { get => _depoSevkHarLotNo; set { _depoSevkHarLotNo = value; OnPropertyChanged("DepoSevkHarLotNo"); } }
    }
}
