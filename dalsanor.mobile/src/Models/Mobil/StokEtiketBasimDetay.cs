/*
 * One label print line held in memory and serialised into the header's JSON text; it carries no
 * SQLite attributes and no key of its own, only a Guid and a line number, and its setters notify
 * through the base class.
 */
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// One line of a label print order; not stored on its own.
    /// </summary>
    public class StokEtiketBasimDetay : DalsanorModelBase
    {
        /// <summary>
        /// Guid.Empty until assigned; no database-generated key exists for this type.
        /// </summary>
        private Guid _stkEtiketDtyGuid;
        /// <summary>
        /// Line number within the order, stored as given; nothing here keeps it unique or in
        /// sequence.
        /// </summary>
        private int _stkEtiketDtySatirNo;
        private string _stkEtiketDtyStokKodu;
        private string _stkEtiketDtyStokIsmi;
        private string _stkEtiketDtyBarkod;
        private string _stkEtiketDtyRenk;
        private string _stkEtiketDtyBeden;
        /// <summary>
        /// Number of labels for this line; a plain int, so an unset value is 0, and negative values
        /// are not rejected.
        /// </summary>
        private int _stkEtiketDtyMiktar;

        public Guid StkEtiketDtyGuid { get => _stkEtiketDtyGuid; set { _stkEtiketDtyGuid = value; OnPropertyChanged("StkEtiketDtyGuid"); } }
        public int StkEtiketDtySatirNo { get => _stkEtiketDtySatirNo; set { _stkEtiketDtySatirNo = value; OnPropertyChanged("StkEtiketDtySatirNo"); } }
        public string StkEtiketDtyStokKodu { get => _stkEtiketDtyStokKodu; set { _stkEtiketDtyStokKodu = value; OnPropertyChanged("StkEtiketDtyStokKodu"); } }
        public string StkEtiketDtyStokIsmi { get => _stkEtiketDtyStokIsmi; set { _stkEtiketDtyStokIsmi = value; OnPropertyChanged("StkEtiketDtyStokIsmi"); } }
        public string StkEtiketDtyBarkod { get => _stkEtiketDtyBarkod; set { _stkEtiketDtyBarkod = value; OnPropertyChanged("StkEtiketDtyBarkod"); } }
        public string StkEtiketDtyRenk { get => _stkEtiketDtyRenk; set { _stkEtiketDtyRenk = value; OnPropertyChanged("StkEtiketDtyRenk"); } }
        public string StkEtiketDtyBeden { get => _stkEtiketDtyBeden; set { _stkEtiketDtyBeden = value; OnPropertyChanged("StkEtiketDtyBeden"); } }
        public int StkEtiketDtyMiktar { get => _stkEtiketDtyMiktar; set { _stkEtiketDtyMiktar = value; OnPropertyChanged("StkEtiketDtyMiktar"); } }
    }
}
