/*
 * Holds the default Turkish display texts for a stock-adding popup and two validation alerts as
 * bindable string properties. Each property keeps its text in a backing field that starts with a
 * hard-coded value. Any setter replaces that text and then raises PropertyChanged, so a bound view
 * can show new text, such as another language, without rebuilding the page.
 */
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class StokEklePopupPageViewModelLanguage : System.ComponentModel.INotifyPropertyChanged
    {
        #region StokEklePopupPageViewModel
        /// <summary>
        /// The four texts in this region are a prompt shown when a stock entry already exists and
        /// the labels of its three choices. Every setter here raises PropertyChanged even when the
        /// new value equals the old one.
        /// </summary>
        private string stokMevcutMeesage = "Stok Mevcut Ne Yapmak İstersiniz ?";
        public string StokMevcutMeesage
        {
            get => stokMevcutMeesage;
            set
            {
                stokMevcutMeesage = value;
                // Passing nameof gives the same name that CallerMemberName would supply from
                // inside this setter, so either form notifies bindings of this property.
                OnPropertyChanged(nameof(StokMevcutMeesage));
            }

        }

        private string stokMevcutKapat = "Kapat";
        public string StokMevcutKapat
        {
            get => stokMevcutKapat;
            set
            {
                stokMevcutKapat = value;
                OnPropertyChanged(nameof(StokMevcutKapat));
            }

        }


        private string stokMevcutYeniSatirEkle = "Yeni Satır Olarak Ekle";
        public string StokMevcutYeniSatirEkle
        {
            get => stokMevcutYeniSatirEkle;
            set
            {
                stokMevcutYeniSatirEkle = value;
                OnPropertyChanged(nameof(StokMevcutYeniSatirEkle));
            }

        }


        private string stokMevcutStokBirlestir = "Stok Birleştir";
        public string StokMevcutStokBirlestir
        {
            get => stokMevcutStokBirlestir;
            set
            {
                stokMevcutStokBirlestir = value;
                OnPropertyChanged(nameof(StokMevcutStokBirlestir));
            }

        }

        #endregion

        /// <summary>
        /// The next three properties are the message, title and button text of one alert. The
        /// quantity alert below follows the same three-part pattern.
        /// </summary>
        private string iskDegeriBuyukMsj = "İskonto Yüzde Değeri Büyük.!!";
        public string IskDegeriBuyukMsj
        {
            get => iskDegeriBuyukMsj;
            set
            {
                iskDegeriBuyukMsj = value;
                OnPropertyChanged(nameof(IskDegeriBuyukMsj));
            }

        }



        private string iskDegeriBuyukTitle = "Dikkat!!";
        public string IskDegeriBuyukTitle
        {
            get => iskDegeriBuyukTitle;
            set
            {
                iskDegeriBuyukTitle = value;
                OnPropertyChanged(nameof(IskDegeriBuyukTitle));
            }

        }


        private string iskDegeriBuyukBtn = "Tamam";
        public string IskDegeriBuyukBtn
        {
            get => iskDegeriBuyukBtn;
            set
            {
                iskDegeriBuyukBtn = value;
                OnPropertyChanged(nameof(IskDegeriBuyukBtn));
            }

        }


        private string miktarSifirKucukMsj = "Miktar Sıfır veya Sıfırdan Küçük Olamaz";
        public string MiktarSifirKucukMsj
        {
            get => miktarSifirKucukMsj;
            set
            {
                miktarSifirKucukMsj = value;
                OnPropertyChanged(nameof(MiktarSifirKucukMsj));
            }

        }

        private string miktarSifirKucukTitle = "Dikkat.!!";
        public string MiktarSifirKucukTitle
        {
            get => miktarSifirKucukTitle;
            set
            {
                miktarSifirKucukTitle = value;
                OnPropertyChanged(nameof(MiktarSifirKucukTitle));
            }

        }

        private string miktarSifirKucukBtn = "Tamam";
        public string MiktarSifirKucukBtn
        {
            get => miktarSifirKucukBtn;
            set
            {
                miktarSifirKucukBtn = value;
                OnPropertyChanged(nameof(MiktarSifirKucukBtn));
            }

        }


        /// <summary>
        /// Every setter raises this event, and subscribers such as data bindings then re-read the
        /// named property.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With the null-conditional invoke, a change made while no one is subscribed does nothing.
        /// By the INotifyPropertyChanged convention, a null propertyName tells listeners that all
        /// properties may have changed.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
      PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

    }
}
