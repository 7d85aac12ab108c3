/*
 * Holds four display texts. Each is a private field with a Turkish default behind a property whose
 * setter stores the new value and raises PropertyChanged with that property's name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace dalsanor.language.Mobile
{
	public class DepoSevkStokEklePopupPageLanguage : INotifyPropertyChanged
	{
        /// <summary>
        /// The default ends with a colon and a trailing space. Text placed right after it is
        /// separated only by that space.
        /// </summary>
        private string lblStokKodu = "Stok Kodu : ";
        public string LblStokKodu
        {
            get { return lblStokKodu; }
            set
            {
                lblStokKodu = value;
                OnPropertyChanged();
            }
        }

        private string pickerBirimSeciniz = "Birim Seçiniz";
        public string PickerBirimSeciniz
        {
            get { return pickerBirimSeciniz; }
            set
            {
                pickerBirimSeciniz = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// DepoSymStkEklePopupPageLanguage has the same shape, but its property here is
        /// TxtSayilanMiktarCaption with a different default.
        /// </summary>
        private string txtMiktarCaption = "Miktar";
        public string TxtMiktarCaption
        {
            get { return txtMiktarCaption; }
            set
            {
                txtMiktarCaption = value;
                OnPropertyChanged();
            }
        }

        private string btnStokEkleCaption = "Ekle";
        public string BtnStokEkleCaption
        {
            get { return btnStokEkleCaption; }
            set
            {
                btnStokEkleCaption = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged for the calling property's name. When no handler has subscribed,
		/// nothing happens.
		/// </summary>
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
