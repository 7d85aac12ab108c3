using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// An ERP database the service offers, as listed in the settings.
    /// </summary>
    public class VeriTabanlariBase : DalsanorModelBase
    {
        private string _mikroVtKodu;

        public string MikroVtKodu { get => _mikroVtKodu; set { _mikroVtKodu = value; OnPropertyChanged("MikroVtKodu"); } }
    }
}
