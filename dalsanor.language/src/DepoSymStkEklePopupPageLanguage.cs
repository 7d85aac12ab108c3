/*
 * Holds four display texts, each a Turkish default behind a property whose setter stores the value
 * and raises PropertyChanged with the property's name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace dalsanor.language.Mobile
{
	public class DepoSymStkEklePopupPageLanguage : INotifyPropertyChanged
	{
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
        /// This is the only member that differs from DepoSevkStokEklePopupPageLanguage, which has
        /// TxtMiktarCaption at this point with the shorter default "Miktar".
        /// </summary>
        private string txtSayilanMiktarCaption = "Sayılan Miktar";
        public string TxtSayilanMiktarCaption
        {
            get { return txtSayilanMiktarCaption; }
            set
            {
                txtSayilanMiktarCaption = value;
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
		/// With no argument, CallerMemberName supplies the property name, so the setter of
		/// LblStokKodu reports "LblStokKodu". Handlers run only if at least one is subscribed.
		/// </summary>
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
