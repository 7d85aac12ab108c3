/*
 * Keeps one label text for a popup page in a single property that stores a new value and then
 * calls OnPropertyChanged with its name.
 */
namespace dalsanor.language.Mobile
{
    using dalsanor.language.Abstract;

    public class VadeTarihPopupPageLanguage : DalsanorLangBase
    {
        #region Columns
        private string _vadeTarih = "Vade Tarih";
        public string VadeTarih
        {
            get => _vadeTarih;
            set { _vadeTarih = value; OnPropertyChanged(nameof(VadeTarih)); }
        }
        #endregion
    }
}
