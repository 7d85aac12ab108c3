/*
 * Barcode record for the local SQLite table, linking a barcode string to a stock code with an
 * optional batch code and lot number; setters notify through the base class on every assignment.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Barcode of a stock card, optionally bound to a batch and lot.
    /// </summary>
    public class StokBarkodTanimlari : DalsanorModelBase
    {
        private int _id;
        private Guid _barkodGuid;
        private string _barkod;
        private string _barkodStokKodu;
        private string _barkodPartiKodu;
        /// <summary>
        /// Nullable, so a barcode with no lot keeps null here rather than 0, which stays a distinct
        /// value.
        /// </summary>
        private int? _barkodPartLotNo;

        /// <summary>
        /// Assigned by the database on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public Guid BarkodGuid { get => _barkodGuid; set { _barkodGuid = value; OnPropertyChanged("BarkodGuid"); } }
        public string Barkod { get => _barkod; set { _barkod = value; OnPropertyChanged("Barkod"); } }
        public string BarkodStokKodu { get => _barkodStokKodu; set { _barkodStokKodu = value; OnPropertyChanged("BarkodStokKodu"); } }
        public string BarkodPartiKodu { get => _barkodPartiKodu; set { _barkodPartiKodu = value; OnPropertyChanged("BarkodPartiKodu"); } }
        public int? BarkodPartLotNo { get => _barkodPartLotNo; set { _barkodPartLotNo = value; OnPropertyChanged("BarkodPartLotNo"); } }
    }
}
