/*
 * Keeps one label text for a popup page in a single property that stores a new value and then
 * calls OnPropertyChanged with its name.
 */
namespace dalsanor.language.Mobile
{
    using dalsanor.language.Abstract;

    public class VadeGunPopupPageLanguage : DalsanorLangBase
    {
        #region Columns
        private string _vadeGun = "Vade Gün";
        public string VadeGun
        {
            get => _vadeGun;
            set { _vadeGun = value; OnPropertyChanged(nameof(VadeGun)); }
        }
        #endregion
    }
}
