/*
 * Holds seven display texts grouped by the prefixes StokMevcut and MiktarSifirKucuk. Each setter
 * stores the value and raises PropertyChanged with the property's name. The names and defaults
 * match DepoSevkStokEklePopupPageViewModelLanguage, but the two classes keep separate fields.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
	public class DepoSymStkEklePopupPageViewModelLanguage : INotifyPropertyChanged
	{ 
        /// <summary>
        /// The message comes first, followed by three option texts under the same StokMevcut
        /// prefix. Meesage must be spelled exactly this way in any reference by name.
        /// </summary>
        private string stokMevcutMeesage = "Stok Mevcut Ne Yapmak İstersiniz ?";
        public string StokMevcutMeesage
        {
            get { return stokMevcutMeesage; }
            set
            {
                stokMevcutMeesage = value;
                OnPropertyChanged();
            }
        }

        private string stokMevcutKapat = "Kapat";
        public string StokMevcutKapat
        {
            get { return stokMevcutKapat; }
            set
            {
                stokMevcutKapat = value;
                OnPropertyChanged();
            }
        }

        private string stokMevcutYeniSatirEkle = "Yeni Satır Olarak Ekle";
        public string StokMevcutYeniSatirEkle
        {
            get { return stokMevcutYeniSatirEkle; }
            set
            {
                stokMevcutYeniSatirEkle = value;
                OnPropertyChanged();
            }
        }

        private string stokMevcutStokBirlestir = "Stok Birleştir";
        public string StokMevcutStokBirlestir
        {
            get { return stokMevcutStokBirlestir; }
            set
            {
                stokMevcutStokBirlestir = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This group's suffixes are Msj, Title and Btn. The title default "Dikkat.!!" keeps its
        /// dot, and the button default is "Tamam".
        /// </summary>
        private string miktarSifirKucukMsj = "Miktar Sıfır veya Sıfırdan Küçük Olamaz";
        public string MiktarSifirKucukMsj
        {
            get { return miktarSifirKucukMsj; }
            set
            {
                miktarSifirKucukMsj = value;
                OnPropertyChanged();
            }
        }


        private string miktarSifirKucukTitle = "Dikkat.!!";
        public string MiktarSifirKucukTitle
        {
            get { return miktarSifirKucukTitle; }
            set
            {
                miktarSifirKucukTitle = value;
                OnPropertyChanged();
            }
        }


        private string miktarSifirKucukBtn = "Tamam";
        public string MiktarSifirKucukBtn
        {
            get { return miktarSifirKucukBtn; }
            set
            {
                miktarSifirKucukBtn = value;
                OnPropertyChanged();
            }
        }



        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Creates one PropertyChangedEventArgs per call. The ?. operator skips invocation while no
		/// handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
