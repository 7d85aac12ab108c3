/*
 * Maps one SQLite table row through sqlite-net. Each setter stores its value, then calls the base
 * OnPropertyChanged with the property's name.
 */
using SQLite;
using System;
using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    public class StokReyonTanimlari : DalsanorModelBase
    {
        private int _reyonId;
        private Guid _reyonGuid;
        private string _reyonKodu;
        private string _reyonIsmi;

        /// <summary>
        /// After an Insert, sqlite-net writes the new rowid back through this setter, so the
        /// notification fires at that point as well.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ReyonId { get => _reyonId; set { _reyonId = value; OnPropertyChanged(nameof(ReyonId)); } }
        public Guid ReyonGuid { get => _reyonGuid; set { _reyonGuid = value; OnPropertyChanged(nameof(ReyonGuid)); } }
        public string ReyonKodu { get => _reyonKodu; set { _reyonKodu = value; OnPropertyChanged(nameof(ReyonKodu)); } }
        public string ReyonIsmi { get => _reyonIsmi; set { _reyonIsmi = value; OnPropertyChanged(nameof(ReyonIsmi)); } }
    }
}
