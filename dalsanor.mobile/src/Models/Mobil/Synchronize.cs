#region USINGS
using SQLite;
using System;
#endregion

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Holds the last synchronisation time for each data area (one row). It does not derive from
    /// the model base, so nothing here raises change notices.
    /// </summary>
    public class Synchronize
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// The time of the last synchronisation of each data area; a download of changed rows
        /// asks for the rows changed since. A new row starts at 1900, so everything is newer.
        /// </summary>
        public DateTime StokSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime BarkodSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime SatisFiyatSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime SatisFiyatListeSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime DepoSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime StokReyonSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime StokMarkaSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime StokAnagrupSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime StokAltgrupSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime StokKategoriSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime TeslimTuruSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime CariSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime CariAdresSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime SrmMerkezSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime ProjeSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime BankaSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime IsEmirleriSyncDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime YerelBankaSyncDate { get; set; } = new DateTime(1900, 1, 1);
    }
}
