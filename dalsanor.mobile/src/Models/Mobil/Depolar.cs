using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Warehouse row of the local database; DepoNo is the ERP number.
    /// </summary>
    public class Depolar : DalsanorModelBase
    {
        private int _id;
        private Guid _depoGuid;
        private int _depoNo;
        private string _depoAdi;
        private bool _depoSecim;

        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public Guid DepoGuid { get => _depoGuid; set { _depoGuid = value; OnPropertyChanged("DepoGuid"); } }
        public int DepoNo { get => _depoNo; set { _depoNo = value; OnPropertyChanged("DepoNo"); } }
        public string DepoAdi { get => _depoAdi; set { _depoAdi = value; OnPropertyChanged("DepoAdi"); } }
        /// <summary>Whether the warehouse is ticked for the stock-by-warehouse report.</summary>
        public bool DepoSecim { get => _depoSecim; set { _depoSecim = value; OnPropertyChanged("DepoSecim"); } }
    }
}
