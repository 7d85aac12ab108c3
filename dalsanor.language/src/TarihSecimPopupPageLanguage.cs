/*
 * Holds two date-label strings, each starting from Turkish default text. Each setter stores the
 * new text and then calls the inherited OnPropertyChanged with the property's own name.
 */
namespace dalsanor.language.Mobile {
    public class TarihSecimPopupPageLanguage : dalsanor.language.Abstract.DalsanorLangBase {

        #region Feilds
        private string _ilkTarih = "İlk Tarih";
        private string _sonTarih = "Son Tarih";
        #endregion

        #region Properties
        public string IlkTarih {
            get { return _ilkTarih; }
            set {
                _ilkTarih = value;
                OnPropertyChanged(nameof(IlkTarih));
            }
        }

        public string SonTarih {
            get { return _sonTarih; }
            set {
                _sonTarih = value;
                OnPropertyChanged(nameof(SonTarih));
            }
        }
        #endregion
    }
}
