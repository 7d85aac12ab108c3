/*
 * Holds four display texts: a filter hint, a button caption and two label prefixes. Each is a
 * Turkish default behind a property that raises PropertyChanged when it is set.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace dalsanor.language.Mobile
{
	public class DepoSymStkLstPopupPageLanguage : INotifyPropertyChanged
	{
        private string txtKodIsimFiltre = "Kod/İsim";
        public string TxtKodIsimFiltre
        {
            get { return txtKodIsimFiltre; }
            set
            {
                txtKodIsimFiltre = value;
                OnPropertyChanged();
            }
        }

        private string btnAraCaption = "Ara";
        public string BtnAraCaption
        {
            get { return btnAraCaption; }
            set
            {
                btnAraCaption = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// "Kodu   : " and "Miktar : " are both 9 characters long: 4 letters plus 3 spaces, and 6
        /// letters plus 1 space, each followed by a colon and a space. In a monospaced font their
        /// colons line up.
        /// </summary>
        private string lblStokKodu = "Kodu   : ";
        public string LblStokKodu
        {
            get { return lblStokKodu; }
            set
            {
                lblStokKodu = value;
                OnPropertyChanged();
            }
        }

        private string lblMiktar = "Miktar : ";
        public string LblMiktar
        {
            get { return lblMiktar; }
            set
            {
                lblMiktar = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The event stays null until something subscribes. Each setter then notifies every handler
        /// synchronously.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
