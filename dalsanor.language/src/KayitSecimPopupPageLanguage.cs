/*
 * Holds the text for a filter field, a button and two labels as bindable string properties. Each
 * property is backed by a private field with default text and raises PropertyChanged under its own
 * name when set.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class KayitSecimPopupPageLanguage : INotifyPropertyChanged
    {
        #region Property Changed

        public string TxtKodIsimFiltre
        {
            get
            {
                return txtKodIsimFiltre;
            }
            set
            {
                txtKodIsimFiltre = value;
                OnPropertyChanged();
            }
        }
        public string BtnAraCaption
        {
            get
            {
                return btnAraCaption;
            }
            set
            {
                btnAraCaption = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The property is named LblKodu but reads and writes the field lblKod. The event carries
        /// "LblKodu", because CallerMemberName uses the property name, so bindings must use
        /// LblKodu.
        /// </summary>
        public string LblKodu
        {
            get
            {
                return lblKod;
            }
            set
            {
                lblKod = value;
                OnPropertyChanged();
            }
        }
        public string LblIsim
        {
            get
            {
                return lblIsim;
            }
            set
            {
                lblIsim = value;
                OnPropertyChanged();
            }
        }
        #endregion
        #region On Property Changed
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The method is virtual, so a subclass can change how change notices are raised. Every
        /// setter in this class goes through it.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region Backing Fields
        /// <summary>
        /// These defaults apply until a setter assigns other text, which then fires PropertyChanged
        /// for that property.
        /// </summary>
        string txtKodIsimFiltre = "Kod/İsim";
        string btnAraCaption = "Ara";
        string lblKod = "Kod";
        string lblIsim = "İsim";


        #endregion

    }
}
