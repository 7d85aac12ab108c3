/*
 * Holds default Turkish labels for a local bank codes popup as notifying string properties: a page
 * title, bank, branch and province name fields, a search button caption and two row labels. Each
 * setter replaces the stored text and raises PropertyChanged with its name written as a literal.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Like the order page class, this class carries its own PropertyChanged event and raiser
    /// instead of inheriting them from DalsanorLangBase.
    /// </summary>
    public class YerelBankaKodlariPopupPageLanguage : INotifyPropertyChanged
    {
        private string pageTitle = "Yerel Banka Kodları";
        public string PageTitle
        {
            get { return pageTitle; }
            set
            {
                pageTitle = value;
                OnPropertyChanged("PageTitle");
            }
        }

        private string txtBankaIsim = "Banka İsim";
        public string TxtBankaIsim
        {
            get { return txtBankaIsim; }
            set
            {
                txtBankaIsim = value;
                OnPropertyChanged("TxtBankaIsim");
            }
        }

        private string txtSubeIsim = "Şube İsim";
        public string TxtSubeIsim
        {
            get { return txtSubeIsim; }
            set
            {
                txtSubeIsim = value;
                OnPropertyChanged("TxtSubeIsim");
            }
        }


        private string txtIlIsim = "İl İsim";
        public string TxtIlIsim
        {
            get { return txtIlIsim; }
            set
            {
                txtIlIsim = value;
                OnPropertyChanged("TxtIlIsim");
            }
        }

        private string btnAraCaption = "Ara";
        public string BtnAraCaption
        {
            get { return btnAraCaption; }
            set
            {
                btnAraCaption = value;
                OnPropertyChanged("BtnAraCaption");
            }
        }

        /// <summary>
        /// LblSubeAdi and LblIlAdi carry the colon and trailing space inside the text, and LblIlAdi
        /// adds extra spaces before its colon. A replacement must supply its own separator and
        /// spacing.
        /// </summary>
        private string lblSubeAdi = "Şube Adı : ";
        public string LblSubeAdi
        {
            get { return lblSubeAdi; }
            set
            {
                lblSubeAdi = value;
                OnPropertyChanged("LblSubeAdi");
            }
        }

        private string lblIlAdi = "İl Adı   : ";
        public string LblIlAdi
        {
            get { return lblIlAdi; }
            set
            {
                lblIlAdi = value;
                OnPropertyChanged("LblIlAdi");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the same snapshot-then-invoke pattern. When nothing is subscribed, a set only
        /// updates the field.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
