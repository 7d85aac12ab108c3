/*
 * Maps one SQLite table row through sqlite-net attributes. The row has an auto-assigned integer
 * key, a Guid, and code and name strings.
 */
using SQLite;
using System;
using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    public class StokMarkalar : DalsanorModelBase
    {
        private int _markaId;
        private Guid _markaGuid;
        private string _markaKodu;
        private string _markaIsmi;

        [PrimaryKey, AutoIncrement]
        public int MarkaId { get => _markaId; set => _markaId = value; }
        /// <summary>
        /// Unlike the other models here, these setters only store the value and call no
        /// OnPropertyChanged.
        /// </summary>
        public string MarkaKodu { get => _markaKodu; set => _markaKodu = value; }
        public string MarkaIsmi { get => _markaIsmi; set => _markaIsmi = value; }
        public Guid MarkaGuid { get => _markaGuid; set => _markaGuid = value; }
    }
}
