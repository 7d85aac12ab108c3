/*
 * Provides the page title, the search field placeholder, the search button caption and four labels
 * for a cari list page. Each is a string with a Turkish default that can be replaced through its
 * setter. Every setter writes the private field first and then raises PropertyChanged via
 * OnPropertyChanged with the property's own name, so subscribers see the new text.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class RprCariListPageLanguage : INotifyPropertyChanged
    {
        private string pageTitle = "Cari Liste";
        public string PageTitle
        {
            get { return pageTitle; }
            set
            {
                pageTitle = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The placeholder default "Kod/İsim" is only display text; nothing in this class uses it
        /// to filter anything.
        /// </summary>
        private string txtAramaFiltre = "Kod/İsim";
        public string TxtAramaFiltre
        {
            get { return txtAramaFiltre; }
            set
            {
                txtAramaFiltre = value;
                OnPropertyChanged();
            }
        }

        private string btnCariAraCaption = "Ara";
        public string BtnCariAraCaption
        {
            get { return btnCariAraCaption; }
            set
            {
                btnCariAraCaption = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The padding spaces, colon and trailing space are part of the stored value "Kodu   : ". A
        /// replacement text has to include its own separator to keep the same appearance.
        /// </summary>
        private string lblKodu = "Kodu   : ";
        public string LblKodu
        {
            get { return lblKodu; }
            set
            {
                lblKodu = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The three currency labels also end in " : ". Each is set and notified on its own.
        /// </summary>
        private string lblAnaDoviz = "Ana Döviz : ";
        public string LblAnaDoviz
        {
            get { return lblAnaDoviz; }
            set
            {
                lblAnaDoviz = value;
                OnPropertyChanged();
            }
        }

        private string lblAlternatifDoviz = "Alternatif Döviz : ";
        public string LblAlternatifDoviz
        {
            get { return lblAlternatifDoviz; }
            set
            {
                lblAlternatifDoviz = value;
                OnPropertyChanged();
            }
        }

        private string lblOrjinalDoviz = "Orjinal Döviz : ";
        public string LblOrjinalDoviz
        {
            get { return lblOrjinalDoviz; }
            set
            {
                lblOrjinalDoviz = value;
                OnPropertyChanged();
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invoked by every setter after the assignment, with the property name filled in by
        /// CallerMemberName. It raises nothing while PropertyChanged has no subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
