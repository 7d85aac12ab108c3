/*
 * Holds one row of the Projeler table: an auto-numbered integer key, a Guid and two strings. Each
 * setter stores the value and then calls OnPropertyChanged with the property name.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class Projeler : DalsanorModelBase
    {
        /// <summary>
        /// The key is named ProjeId, not Id. sqlite-net takes the key from the attributes here,
        /// which apply to the property below, and fills it in on insert.
        /// </summary>
        int _projeId; [PrimaryKey, AutoIncrement]
        public int ProjeId
        {
            get { return _projeId; }
            set
            { _projeId = value; OnPropertyChanged("ProjeId"); }
        }
        Guid _projeGuid;
        public Guid ProjeGuid
        {
            get { return _projeGuid; }
            set
            { _projeGuid = value; OnPropertyChanged("ProjeGuid"); }
        }
        string _projeKodu;
        public string ProjeKodu
        {
            get { return _projeKodu; }
            set
            { _projeKodu = value; OnPropertyChanged("ProjeKodu"); }
        }
        string _projeIsmi;
        public string ProjeIsmi
        {
            get { return _projeIsmi; }
            set
            { _projeIsmi = value; OnPropertyChanged("ProjeIsmi"); }
        }
    }
}
