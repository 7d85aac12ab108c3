/*
 * Customer discount definition for the local SQLite table: a customer code with six independent
 * percentage slots, each nullable; every setter stores the value and notifies through the base
 * class even if the value is unchanged.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Discount definition of a customer discount code: up to six percentages.
    /// </summary>
    public class StokCariIskontoTanimlari : DalsanorModelBase
    {
        private int _iskontoId;
        private string _iskontoCariKodu;
        /// <summary>
        /// Each slot is double? so an unset percentage stays null and can be told apart from an
        /// explicit 0; the record holds no rule for how the six are combined.
        /// </summary>
        private double? _iskontoYuzde1;
        private double? _iskontoYuzde2;
        private double? _iskontoYuzde3;
        private double? _iskontoYuzde4;
        private double? _iskontoYuzde5;
        private double? _iskontoYuzde6;

        /// <summary>
        /// The key column is IskontoId rather than Id, and the database assigns it on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int IskontoId { get => _iskontoId; set { _iskontoId = value; OnPropertyChanged("IskontoId"); } }
        public string IskontoCariKodu { get => _iskontoCariKodu; set { _iskontoCariKodu = value; OnPropertyChanged("IskontoCariKodu"); } }
        public double? IskontoYuzde1 { get => _iskontoYuzde1; set { _iskontoYuzde1 = value; OnPropertyChanged("IskontoYuzde1"); } }
        public double? IskontoYuzde2 { get => _iskontoYuzde2; set { _iskontoYuzde2 = value; OnPropertyChanged("IskontoYuzde2"); } }
        public double? IskontoYuzde3 { get => _iskontoYuzde3; set { _iskontoYuzde3 = value; OnPropertyChanged("IskontoYuzde3"); } }
        public double? IskontoYuzde4 { get => _iskontoYuzde4; set { _iskontoYuzde4 = value; OnPropertyChanged("IskontoYuzde4"); } }
        public double? IskontoYuzde5 { get => _iskontoYuzde5; set { _iskontoYuzde5 = value; OnPropertyChanged("IskontoYuzde5"); } }
        public double? IskontoYuzde6 { get => _iskontoYuzde6; set { _iskontoYuzde6 = value; OnPropertyChanged("IskontoYuzde6"); } }
    }
}
