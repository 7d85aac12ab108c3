using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// A currency as offered in the currency pickers: number and name; not stored.
    /// </summary>
    public class Dovizler : DalsanorModelBase
    {
        private byte? _dovizNo;
        private string _dovizIsmi;

        public byte? DovizNo { get => _dovizNo; set { _dovizNo = value; OnPropertyChanged("DovizNo"); } }
        public string DovizIsmi { get => _dovizIsmi; set { _dovizIsmi = value; OnPropertyChanged("DovizIsmi"); } }
    }
}
