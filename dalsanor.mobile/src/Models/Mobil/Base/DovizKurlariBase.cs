using dalsanor.mobile.Models.Mobil;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil.Base
{
    /// <summary>
    /// Exchange rate row of the local database: the currency of Dovizler with its buying rate.
    /// </summary>
    public class DovizKurlariBase : Dovizler
    {
        private int _id;
        private Guid _dovizGuid;
        private double _dovizAlis;

        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public Guid DovizGuid { get => _dovizGuid; set { _dovizGuid = value; OnPropertyChanged("DovizGuid"); } }
        public double DovizAlis { get => _dovizAlis; set { _dovizAlis = value; OnPropertyChanged("DovizAlis"); } }
    }
}
