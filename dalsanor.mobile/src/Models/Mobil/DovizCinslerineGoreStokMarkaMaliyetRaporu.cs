/*
 * Holds one stock-cost row split by both a brand code and a currency string, with the brand's name
 * and a total cost. Each setter stores its value and calls OnPropertyChanged with no change check.
 * BossReport does not seed or hold rows of this type.
 */
using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    public class DovizCinslerineGoreStokMarkaMaliyetRaporu : DalsanorModelBase
    {
        #region Constructor



        #endregion

        #region Döviz Cinslerine Stok Maliyeti Raporu Properties

        /// <summary>
        /// StokMarkaIsmi is not looked up from this code; both are set by the caller.
        /// </summary>
        private string _stokMarkaKodu;
        public string StokMarkaKodu
        {
            get { return _stokMarkaKodu; }
            set
            {
                _stokMarkaKodu = value;
                OnPropertyChanged();
            }
        }

        private string _stokMarkaIsmi;
        public string StokMarkaIsmi
        {
            get { return _stokMarkaIsmi; }
            set
            {
                _stokMarkaIsmi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Together with StokMarkaKodu this identifies the row, but nothing here stops two rows
        /// from repeating the same brand and currency pair.
        /// </summary>
        private string _stokDovizCinsi;
        public string StokDovizCinsi
        {
            get { return _stokDovizCinsi; }
            set
            {
                _stokDovizCinsi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Non-nullable double, so it reads 0 until assigned.
        /// </summary>
        private double _stokToplamMaliyet;
        public double StokToplamMaliyet
        {
            get { return _stokToplamMaliyet; }
            set
            {
                _stokToplamMaliyet = value;
                OnPropertyChanged();
            }
        }

        #endregion
    }
}
