/*
 * Holds the texts a popup's view model can show: message, title and button strings for three
 * warnings, plus two option labels, each with a Turkish default. Every property keeps its value in
 * a private field and calls OnPropertyChanged from DalsanorLangBase with the property name after
 * the assignment, so no state is shared between properties and they can be set in any order.
 */
namespace dalsanor.language.Mobile
{
    public class HizmetEklePopupPageViewModelLanguage : dalsanor.language.Abstract.DalsanorLangBase
    {
        #region RegisterToCartOfStokCart

        /// <summary>
        /// Miktar, Tutar and IskDegeriBuyuk each have their own Msj, Title and Btn fields, so the
        /// three warnings can be worded differently even where their titles and buttons share
        /// default text.
        /// </summary>
        private string miktarSifirKucukMsj = "Miktar Sıfır veya Sıfırdan Küçük Olamaz";
        public string MiktarSifirKucukMsj
        {
            get { return miktarSifirKucukMsj; }
            set { miktarSifirKucukMsj = value; OnPropertyChanged("MiktarSifirKucukMsj"); }
        }

        private string miktarSifirKucukTitle = "Dikkat.!!";
        public string MiktarSifirKucukTitle
        {
            get { return miktarSifirKucukTitle; }
            set { miktarSifirKucukTitle = value; OnPropertyChanged("MiktarSifirKucukTitle"); }
        }

        private string miktarSifirKucukBtn = "Tamam";
        public string MiktarSifirKucukBtn
        {
            get { return miktarSifirKucukBtn; }
            set { miktarSifirKucukBtn = value; OnPropertyChanged("MiktarSifirKucukBtn"); }
        }

        private string tutarSifirKucukMsj = "Tutar Sıfır veya Sıfırdan Küçük Olamaz";
        public string TutarSifirKucukMsj
        {
            get { return tutarSifirKucukMsj; }
            set { tutarSifirKucukMsj = value; OnPropertyChanged("TutarSifirKucukMsj"); }
        }

        /// <summary>
        /// Defaults to Dikkat.!! with a dot, whereas IskDegeriBuyukTitle defaults to Dikkat!!
        /// without one; being separate fields, changing one leaves the other as it was.
        /// </summary>
        private string tutarSifirKucukTitle = "Dikkat.!!";
        public string TutarSifirKucukTitle
        {
            get { return tutarSifirKucukTitle; }
            set { tutarSifirKucukTitle = value; OnPropertyChanged("TutarSifirKucukTitle"); }
        }

        private string tutarSifirKucukBtn = "Tamam";
        public string TutarSifirKucukBtn
        {
            get { return tutarSifirKucukBtn; }
            set { tutarSifirKucukBtn = value; OnPropertyChanged("TutarSifirKucukBtn"); }
        }

        /// <summary>
        /// StokMevcutYeniSatirEkle and StokMevcutStokBirlestir form a pair of option texts rather
        /// than a message triple, and have no title or button field of their own.
        /// </summary>
        private string stokMevcutYeniSatirEkle = "Yeni Satır Olarak Ekle";
        public string StokMevcutYeniSatirEkle
        {
            get { return stokMevcutYeniSatirEkle; }
            set { stokMevcutYeniSatirEkle = value; OnPropertyChanged("StokMevcutYeniSatirEkle"); }
        }

        private string stokMevcutStokBirlestir = "Stok Birleştir";
        public string StokMevcutStokBirlestir
        {
            get { return stokMevcutStokBirlestir; }
            set { stokMevcutStokBirlestir = value; OnPropertyChanged("StokMevcutStokBirlestir"); }
        }

        /// <summary>
        /// No setter checks for null or for an unchanged value: the assignment always happens and
        /// OnPropertyChanged is always called with the hand-written name, which must be updated
        /// whenever the property is renamed.
        /// </summary>
        private string iskDegeriBuyukMsj = "İskonto Yüzde Değeri Büyük.!!";
        public string IskDegeriBuyukMsj
        {
            get { return iskDegeriBuyukMsj; }
            set { iskDegeriBuyukMsj = value; OnPropertyChanged("IskDegeriBuyukMsj"); }
        }

        private string iskDegeriBuyukTitle = "Dikkat!!";
        public string IskDegeriBuyukTitle
        {
            get { return iskDegeriBuyukTitle; }
            set { iskDegeriBuyukTitle = value; OnPropertyChanged("IskDegeriBuyukTitle"); }
        }

        private string iskDegeriBuyukBtn = "Tamam";
        public string IskDegeriBuyukBtn
        {
            get { return iskDegeriBuyukBtn; }
            set { iskDegeriBuyukBtn = value; OnPropertyChanged("IskDegeriBuyukBtn"); }
        }

        #endregion RegisterToCartOfStokCart
    }
}
