/*
 * Maps a row of DalsanorCariHesapAdresleri. It is Guid-keyed and has create and update stamps, a
 * byte number, an int code, four free-text lines each capped at 100 characters, and two optional
 * coordinates.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("DalsanorCariHesapAdresleri")]
    public class DalsanorCariHesapAdresleri : IEntity
    {
        [Key]
        public Guid CariAdresGuid { get; set; }
        public DateTime CariAdresCreateDate { get; set; }
        public int CariAdresCreateUser { get; set; }
        public DateTime CariAdresUpdateDate { get; set; }
        public int CariAdresUpdateUser { get; set; }
        /// <summary>
        /// A byte, so values run from 0 to 255.
        /// </summary>
        public byte CariAdresNo { get; set; }
        public int CariAdresCariKodu { get; set; }
        [StringLength(100)]
        public string CariAdres1 { get; set; }
        [StringLength(100)]
        public string CariAdres2 { get; set; }
        [StringLength(100)]
        public string CariAdresIlce { get; set; }
        [StringLength(100)]
        public string CariAdresIl { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no coordinate pair, and either value can also be null on
        /// its own.
        /// </summary>
        public double? CariAdresEnlem { get; set; }
        public double? CariAdresBoylam { get; set; }
    }
}
