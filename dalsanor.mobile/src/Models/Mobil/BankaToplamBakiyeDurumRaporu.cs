/*
 * Holds one currency's bank balance row for the summary report, and BossReport seeds three of
 * these with zero balances. Both setters store the value and call OnPropertyChanged
 * unconditionally.
 */
using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    public class BankaToplamBakiyeDurumRaporu : DalsanorModelBase
    {
        #region Constructor

        #endregion

        #region Banka Toplam Bakiye Durumu Raporu Properties

        private string _bankaDovizCinsi;
        public string BankaDovizCinsi
        {
            get { return _bankaDovizCinsi; }
            set
            {
                _bankaDovizCinsi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A non-nullable double, so an unset balance reads 0 rather than null.
        /// </summary>
        private double _bankaBakiye;
        public double BankaBakiye
        {
            get { return _bankaBakiye; }
            set
            {
                _bankaBakiye = value;
                OnPropertyChanged();
            }
        }
        #endregion
    }
}
