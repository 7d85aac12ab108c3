#region USINGS
using SQLite;
using System;
#endregion

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Holds the last synchronisation time for each data area. It does not derive from the model
    /// base, so nothing here raises change notices.
    /// </summary>
    public class Synchronize
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Every field starts at a fixed early date so that a first sync treats everything as
        /// newer. The string is parsed with the current culture, so the result depends on the
        /// device's date format. The fields are private with no properties, and SQLite-net maps
        /// only properties, so these values are never written to or read from the table.
        /// </summary>
        private DateTime stokSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime barkodSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime satisFiyatSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime satisFiyatListeSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime depoSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime stokReyonSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime stokMarkaSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime stokAnagrupSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime stokAltgrupSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime stokKategoriSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime teslimTuruSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime cariSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime cariAdresSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime srmMerkezSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime projeSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime bankaSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime isEmirleriSyncDate = Convert.ToDateTime("01.01.1900");
        private DateTime yerelBankaSyncDate = Convert.ToDateTime("01.01.1900");
    }
}
