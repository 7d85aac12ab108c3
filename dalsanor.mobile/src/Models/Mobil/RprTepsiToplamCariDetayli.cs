/*
 * Holds one customer's tray totals as a storable, bindable report row with an auto-incremented
 * key; each setter stores its value and raises OnPropertyChanged under the property's name.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Tray report row of one customer: trays given, taken back, and still held.
    /// </summary>
    public class RprTepsiToplamCariDetayli : DalsanorModelBase
    {
        private int _id;
        private string _cariKodu;
        private string _cariUnvan;
        private double _toplamTeslimEdilen;
        private double _toplamTeslimAlinan;
        private double _musterininElindekiMiktar;

        /// <summary>
        /// sqlite-net assigns Id on insert, so new rows start at 0.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public string CariKodu { get => _cariKodu; set { _cariKodu = value; OnPropertyChanged("CariKodu"); } }
        public string CariUnvan { get => _cariUnvan; set { _cariUnvan = value; OnPropertyChanged("CariUnvan"); } }
        /// <summary>
        /// Tray totals are doubles here, unlike the int tray counts of Siparisler.
        /// </summary>
        public double ToplamTeslimEdilen { get => _toplamTeslimEdilen; set { _toplamTeslimEdilen = value; OnPropertyChanged("ToplamTeslimEdilen"); } }
        public double ToplamTeslimAlinan { get => _toplamTeslimAlinan; set { _toplamTeslimAlinan = value; OnPropertyChanged("ToplamTeslimAlinan"); } }
        /// <summary>
        /// Stored on its own rather than computed from the two totals above, so it changes only
        /// when assigned.
        /// </summary>
        public double MusterininElindekiMiktar { get => _musterininElindekiMiktar; set { _musterininElindekiMiktar = value; OnPropertyChanged("MusterininElindekiMiktar"); } }
    }
}
