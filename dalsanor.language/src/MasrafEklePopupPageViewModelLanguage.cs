/*
 * Holds the texts for three warnings and two choice captions. The warnings cover a quantity that
 * is zero or below, an amount that is zero or below, and a discount percentage that is too large.
 * Each warning is split into a message, a title and a button text. Every text is a private field
 * with a Turkish default behind a property. The property's setter stores the new value and then
 * passes its own name to the inherited OnPropertyChanged, without checking for null or equality.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class MasrafEklePopupPageViewModelLanguage : DalsanorLangBase
    {
        // ------------------------------------  Dil Tanımlamaları
        // ---- Messages =========================================
        private string miktarSifirKucukMsj   = "Miktar Sıfır veya Sıfırdan Küçük Olamaz";
        /// <summary>
        /// Each warning has its own title and button fields instead of sharing one, so the
        /// quantity, amount and discount warnings can be replaced independently. The discount
        /// title's default differs from the other two only in punctuation.
        /// </summary>
        private string miktarSifirKucukTitle = "Dikkat.!!";
        private string miktarSifirKucukBtn   = "Tamam";
        private string tutarSifirKucukMsj    = "Tutar Sıfır veya Sıfırdan Küçük Olamaz";
        private string tutarSifirKucukTitle  = "Dikkat.!!";
        private string tutarSifirKucukBtn    = "Tamam";
        /// <summary>
        /// The two choice captions are separate fields, and neither refers to the other. Replacing
        /// one leaves the other at its default.
        /// </summary>
        private string stokMevcutYeniSatirEkle = "Yeni Satır Olarak Ekle";
        private string stokMevcutStokBirlestir = "Stok Birleştir";
        private string iskDegeriBuyukMsj = "İskonto Yüzde Değeri Büyük.!!";
        private string iskDegeriBuyukTitle = "Dikkat!!";
        private string iskDegeriBuyukBtn = "Tamam";
        // =============================================================================
        public string StokMevcutYeniSatirEkle
        {
            // The getter returns the stored text as it is. The setter always stores and notifies,
            // even when the value is unchanged or null.
            get => stokMevcutYeniSatirEkle;
            set
            {
                stokMevcutYeniSatirEkle = value;
                OnPropertyChanged("StokMevcutYeniSatirEkle");
            }
        }

        public string StokMevcutStokBirlestir
        {
            get => stokMevcutStokBirlestir;
            set
            {
                stokMevcutStokBirlestir = value;
                OnPropertyChanged("StokMevcutStokBirlestir");
            }
        }

        /// <summary>
        /// The discount-warning properties are declared before the quantity and amount ones, which
        /// differs from the field order. Declaration order has no effect on behavior.
        /// </summary>
        public string IskDegeriBuyukMsj {
            get => iskDegeriBuyukMsj;
            set {
                iskDegeriBuyukMsj = value;
                OnPropertyChanged("IskDegeriBuyukMsj");
            }
        }

        public string IskDegeriBuyukTitle {
            get => iskDegeriBuyukTitle;
            set {
                iskDegeriBuyukTitle = value;
                OnPropertyChanged("IskDegeriBuyukTitle");
            }
        }

        public string IskDegeriBuyukBtn {
            get => iskDegeriBuyukBtn;
            set {
                iskDegeriBuyukBtn = value;
                OnPropertyChanged("IskDegeriBuyukBtn");
            }
        }

        /// <summary>
        /// The message, title and button properties of each warning are set and notified
        /// independently, so replacing a whole warning takes three assignments and produces three
        /// calls.
        /// </summary>
        public string MiktarSifirKucukMsj
        {
            get => miktarSifirKucukMsj;
            set
            {
                miktarSifirKucukMsj = value;
                OnPropertyChanged("MiktarSifirKucukMsj");
            }
        }

        public string MiktarSifirKucukTitle
        {
            get => miktarSifirKucukTitle;
            set
            {
                miktarSifirKucukTitle = value;
                OnPropertyChanged("MiktarSifirKucukTitle");
            }
        }

        public string MiktarSifirKucukBtn
        {
            get => miktarSifirKucukBtn;
            set
            {
                miktarSifirKucukBtn = value;
                OnPropertyChanged("MiktarSifirKucukBtn");
            }
        }

        public string TutarSifirKucukMsj
        {
            get => tutarSifirKucukMsj;
            set
            {
                tutarSifirKucukMsj = value;
                OnPropertyChanged("TutarSifirKucukMsj");
            }
        }

        public string TutarSifirKucukTitle
        {
            get => tutarSifirKucukTitle;
            set
            {
                tutarSifirKucukTitle = value;
                OnPropertyChanged("TutarSifirKucukTitle");
            }
        }

        public string TutarSifirKucukBtn
        {
            get => tutarSifirKucukBtn;
            set
            {
                tutarSifirKucukBtn = value;
                OnPropertyChanged("TutarSifirKucukBtn");
            }
        }

    }
}
