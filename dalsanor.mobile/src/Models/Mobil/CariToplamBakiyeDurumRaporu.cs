/*
 * Holds one currency's totals row for current-account balances in the summary report: a currency
 * string, three double amounts, and a status char. BossReport seeds TL, USD and EURO rows with
 * zero amounts and status 'B'. Each setter stores its value and calls OnPropertyChanged
 * unconditionally.
 */
using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    public class CariToplamBakiyeDurumRaporu : DalsanorModelBase
    {
        #region Constructor

        #endregion

        #region Cari Toplam Bakiye Raporu Properties

        private string _cariDovizCinsi;
        public string CariDovizCinsi
        {
            get { return _cariDovizCinsi; }
            set
            {
                _cariDovizCinsi = value;
                OnPropertyChanged();
            }
        }

        private double _cariBorcBakiye;
        public double CariBorcBakiye
        {
            get { return _cariBorcBakiye; }
            set
            {
                _cariBorcBakiye = value;
                OnPropertyChanged();
            }
        }

        private double _cariAlacakBakiye;
        public double CariAlacakBakiye
        {
            get { return _cariAlacakBakiye; }
            set
            {
                _cariAlacakBakiye = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Stored, not derived. With CariBorcBakiye 100 and CariAlacakBakiye 40, this still reads
        /// whatever was last assigned (0 on seeded rows), not 60 or -60.
        /// </summary>
        private double _cariKalanBakiye;
        public double CariKalanBakiye
        {
            get { return _cariKalanBakiye; }
            set
            {
                _cariKalanBakiye = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A single char that reads '\0' on a fresh object until assigned. BossReport sets it to
        /// 'B' on its seeded rows.
        /// </summary>
        private char _cariDurum;
        public char CariDurum
        {
            get { return _cariDurum; }
            set
            {
                _cariDurum = value;
                OnPropertyChanged();
            }
        }
        #endregion
    }
}
