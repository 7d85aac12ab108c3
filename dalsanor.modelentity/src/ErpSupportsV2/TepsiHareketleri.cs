/*
 * Maps one row of the TepsiHareketleri table as an IEntity. It holds TepsiHarMusteriCikan and
 * TepsiHarFirmaGiren counts against a required account code, with an optional order series and
 * nullable order sequence.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    // TepsiHareketleri tablosu...
    [Table("TepsiHareketleri")]
    public class TepsiHareketleri : IEntity
    {
        /// <summary>
        /// Keyed by an int instead of the Guid used by the other entities here.
        /// </summary>
        [Key]
        public int TepsiHarId { get; set; }

        public DateTime TepsiHarCreateDate { get; set; }

        public DateTime TepsiHarUpdateDate { get; set; }

        [StringLength(6)]
        public string TepsiHarSiparisSeri { get; set; }

        public int? TepsiHarSiparisSira  { get; set; }

        [Required]
        [StringLength(50)]
        public string TepsiHarCariKodu  { get; set; }

        public int TepsiHarMusteriCikan { get; set; }

        public int TepsiHarFirmaGiren { get; set; }



    }
}
