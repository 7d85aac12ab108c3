/*
 * Holds one currency's pending-delivery balance row for the summary report. BossReport seeds TL,
 * USD and EURO rows at zero, and both setters notify through OnPropertyChanged.
 */
using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    public class CariBekleyenIrsaliyeRaporu : DalsanorModelBase
    {
        #region Constructor

        #endregion

        #region Cari Bekleyen İrsaliye Raporu Properties

        private string _irsaliyeDovizCinsi;
        public string IrsaliyeDovizCinsi
        {
            get { return _irsaliyeDovizCinsi; }
            set
            {
                _irsaliyeDovizCinsi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Non-nullable, so an unset balance reads 0.
        /// </summary>
        private double _irsaliyeBakiye;
        public double IrsaliyeBakiye
        {
            get { return _irsaliyeBakiye; }
            set
            {
                _irsaliyeBakiye = value;
                OnPropertyChanged();
            }
        }
        #endregion
    }
}
