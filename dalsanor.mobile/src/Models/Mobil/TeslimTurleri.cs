/*
 * Maps one row of a sqlite-net table with a database-generated TeslimTuruId, a Guid, a code and a
 * name. Each setter stores the value and then raises a change notification.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class TeslimTurleri : DalsanorModelBase
    {
        private int _teslimTuruId;
        /// <summary>
        /// This is 0 on a new instance and is filled in by sqlite-net's Insert. No [Unique]
        /// attribute is set on TeslimTuruGuid or TeslimTuruKodu, so the database accepts repeated
        /// codes.
        /// </summary>
        [PrimaryKey,AutoIncrement]
        public int TeslimTuruId
        {
            get => _teslimTuruId;
            set
            {
                _teslimTuruId = value;
                OnPropertyChanged(nameof(TeslimTuruId));
            }
        }

        private Guid _teslimTuruGuid;
        public Guid TeslimTuruGuid
        {
            get => _teslimTuruGuid;
            set
            {
                _teslimTuruGuid = value;
                OnPropertyChanged(nameof(TeslimTuruGuid));
            }
        }

        private string _teslimTuruKodu;
        public string TeslimTuruKodu
        {
            get => _teslimTuruKodu;
            set
            {
                _teslimTuruKodu = value;
                OnPropertyChanged(nameof(TeslimTuruKodu));
            }
        }

        private string _teslimTuruIsmi;
        public string TeslimTuruIsmi
        {
            get => _teslimTuruIsmi;
            set
            {
                _teslimTuruIsmi = value;
                OnPropertyChanged(nameof(TeslimTuruIsmi));
            }
        }
    }
}
