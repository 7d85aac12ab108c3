/*
 * Holds one currency's cash totals row for the summary report, with separate debit and credit
 * amounts. BossReport seeds TL, USD and EURO rows at zero. Each setter stores the value and calls
 * OnPropertyChanged.
 */
using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    public class KasaToplamBakiyeDurumRaporu : DalsanorModelBase
    {
        #region Constructor

        #endregion

        #region Kasa Toplam Bakiye Raporu Properties

        private string _kasaDovizCinsi;
        public string KasaDovizCinsi
        {
            get { return _kasaDovizCinsi; }
            set
            {
                _kasaDovizCinsi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// No remaining-balance value is stored or computed here. Any net figure has to be worked
        /// out by the code that reads KasaBorcBakiye and KasaAlacakBakiye.
        /// </summary>
        private double _kasaBorcBakiye;
        public double KasaBorcBakiye
        {
            get { return _kasaBorcBakiye; }
            set
            {
                _kasaBorcBakiye = value;
                OnPropertyChanged();
            }
        }

        private double _kasaAlacakBakiye;
        public double KasaAlacakBakiye
        {
            get { return _kasaAlacakBakiye; }
            set
            {
                _kasaAlacakBakiye = value;
                OnPropertyChanged();
            }
        }

        #endregion
    }
}
