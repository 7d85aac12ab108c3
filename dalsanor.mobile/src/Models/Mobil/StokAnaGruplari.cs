/*
 * Main stock group record for the local SQLite table; unlike the sub-group record it also carries
 * a Guid, and every setter notifies through the base class after storing the value.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Main stock group row of the local database.
    /// </summary>
    public class StokAnaGruplari : DalsanorModelBase
    {
        private int _id;
        /// <summary>
        /// Stays Guid.Empty until assigned, and is separate from the local auto-incremented Id.
        /// </summary>
        private Guid _anaGrupGuid;
        private string _anaGrupKodu;
        private string _anaGrupIsmi;

        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public Guid AnaGrupGuid { get => _anaGrupGuid; set { _anaGrupGuid = value; OnPropertyChanged("AnaGrupGuid"); } }
        public string AnaGrupKodu { get => _anaGrupKodu; set { _anaGrupKodu = value; OnPropertyChanged("AnaGrupKodu"); } }
        public string AnaGrupIsmi { get => _anaGrupIsmi; set { _anaGrupIsmi = value; OnPropertyChanged("AnaGrupIsmi"); } }
    }
}
