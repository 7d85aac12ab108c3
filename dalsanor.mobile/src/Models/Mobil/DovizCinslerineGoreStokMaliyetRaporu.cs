/*
 * Holds one currency's total stock cost row, and BossReport seeds TL, USD and EURO rows with a
 * cost of 0. Both setters store the value and call OnPropertyChanged.
 */
using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    public class DovizCinslerineGoreStokMaliyetRaporu : DalsanorModelBase
    {
        #region Constructor

        

        #endregion

        #region Döviz Cinslerine Stok Maliyeti Raporu Properties

        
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
        /// Non-nullable double, so a row created without a cost reads 0 rather than null.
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
