using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// One unit of a stock card (slot 1 to 4) as offered in the unit pickers; not stored.
    /// </summary>
    public class Birimler : DalsanorModelBase
    {
        private string _birimAdi;
        private byte _birimBntr;
        private double? _birimKatsayisi;
        private double? _birimNetAgirlik;

        public string BirimAdi { get => _birimAdi; set { _birimAdi = value; OnPropertyChanged("BirimAdi"); } }
        public byte BirimBntr { get => _birimBntr; set { _birimBntr = value; OnPropertyChanged("BirimBntr"); } }
        public double? BirimKatsayisi { get => _birimKatsayisi; set { _birimKatsayisi = value; OnPropertyChanged("BirimKatsayisi"); } }
        public double? BirimNetAgirlik { get => _birimNetAgirlik; set { _birimNetAgirlik = value; OnPropertyChanged("BirimNetAgirlik"); } }
    }
}
