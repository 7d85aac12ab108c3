using dalsanor.mobile.Models.Mobil;

namespace dalsanor.mobile.Models.Mobil.Base
{
    /// <summary>
    /// The signed-in user as the service returns it: the user with its company and licence.
    /// </summary>
    public class MobilKullanicilarBase : MobilKullanicilar
    {
        private MobilFirmalar _kullaniciFirma;
        private UrunLisans _lisans;

        public MobilFirmalar KullaniciFirma { get => _kullaniciFirma; set { _kullaniciFirma = value; OnPropertyChanged("KullaniciFirma"); } }
        public UrunLisans Lisans { get => _lisans; set { _lisans = value; OnPropertyChanged("Lisans"); } }
    }
}
