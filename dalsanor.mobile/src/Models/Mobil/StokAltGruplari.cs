/*
 * Stock sub-group record for the local SQLite table, holding only a code and a name; every setter
 * notifies through the base class, even when the value is unchanged.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Stock sub-group row of the local database.
    /// </summary>
    public class StokAltGruplari : DalsanorModelBase
    {
        private int _id;
        private string _altGrupKodu;
        private string _altGrupIsmi;

        /// <summary>
        /// Key assigned by the database on insert, separate from AltGrupKodu.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public string AltGrupKodu { get => _altGrupKodu; set { _altGrupKodu = value; OnPropertyChanged("AltGrupKodu"); } }
        public string AltGrupIsmi { get => _altGrupIsmi; set { _altGrupIsmi = value; OnPropertyChanged("AltGrupIsmi"); } }
    }
}
