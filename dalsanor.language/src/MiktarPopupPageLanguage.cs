/*
 * Holds one caption with a Turkish default. Its setter stores the new text and then passes
 * "Miktar" to the inherited OnPropertyChanged.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class MiktarPopupPageLanguage : DalsanorLangBase
    { 
        private string _miktar                = "Miktar";
        // ================================
        public string Miktar
        {
            get => _miktar;
            set
            {
                _miktar = value;
                OnPropertyChanged("Miktar");
            }
        }
    }
}
