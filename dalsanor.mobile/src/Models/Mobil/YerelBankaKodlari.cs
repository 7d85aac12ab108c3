/*
 * Bank branch code record for the local SQLite table, each row pairing a code with bank, branch
 * and city as separate code and name strings; every setter stores the value then notifies through
 * the base class, with no check for an unchanged value.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Local bank branch code (bank, branch and city).
    /// </summary>
    public class YerelBankaKodlari : DalsanorModelBase
    {
        private int _id;
        /// <summary>
        /// Guid.Empty until assigned, independent of the database-assigned Id.
        /// </summary>
        private Guid _bankaYerelGuid;
        private string _bankaYerelKod;
        private string _bankaYerelBankaAdi;
        private string _bankaYerelSubeKodu;
        private string _bankaYerelSubeAdi;
        /// <summary>
        /// City code and city name are two separate strings, and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        private string _bankaYerelIlKodu;
        private string _bankaYerelIlAdi;

        /// <summary>
        /// Assigned by the database on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public Guid BankaYerelGuid { get => _bankaYerelGuid; set { _bankaYerelGuid = value; OnPropertyChanged("BankaYerelGuid"); } }
        public string BankaYerelKod { get => _bankaYerelKod; set { _bankaYerelKod = value; OnPropertyChanged("BankaYerelKod"); } }
        public string BankaYerelBankaAdi { get => _bankaYerelBankaAdi; set { _bankaYerelBankaAdi = value; OnPropertyChanged("BankaYerelBankaAdi"); } }
        public string BankaYerelSubeKodu { get => _bankaYerelSubeKodu; set { _bankaYerelSubeKodu = value; OnPropertyChanged("BankaYerelSubeKodu"); } }
        public string BankaYerelSubeAdi { get => _bankaYerelSubeAdi; set { _bankaYerelSubeAdi = value; OnPropertyChanged("BankaYerelSubeAdi"); } }
        public string BankaYerelIlKodu { get => _bankaYerelIlKodu; set { _bankaYerelIlKodu = value; OnPropertyChanged("BankaYerelIlKodu"); } }
        public string BankaYerelIlAdi { get => _bankaYerelIlAdi; set { _bankaYerelIlAdi = value; OnPropertyChanged("BankaYerelIlAdi"); } }
    }
}
