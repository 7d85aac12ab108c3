using dalsanor.mobile.Models.Abstract;
using SQLite;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Tray report row of one customer.
    /// </summary>
    public class RprTepsiToplamCariDetayli : DalsanorModelBase
    {
        private int _id;
        private string _cariKodu;
        private string _cariUnvan;

        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public string CariKodu { get => _cariKodu; set { _cariKodu = value; OnPropertyChanged("CariKodu"); } }
        public string CariUnvan { get => _cariUnvan; set { _cariUnvan = value; OnPropertyChanged("CariUnvan"); } }
    }
}
