using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil.Base
{
    /// <summary>
    /// The parameters of the signed-in user: user settings and enabled modules.
    /// </summary>
    public class MobilParams : DalsanorModelBase
    {
        private MobilKullaniciParams _kullaniciParams = new MobilKullaniciParams();
        private MobilModulParams _modulParams = new MobilModulParams();

        public MobilKullaniciParams KullaniciParams { get => _kullaniciParams; set { _kullaniciParams = value; OnPropertyChanged("KullaniciParams"); } }
        public MobilModulParams ModulParams { get => _modulParams; set { _modulParams = value; OnPropertyChanged("ModulParams"); } }
    }
}
