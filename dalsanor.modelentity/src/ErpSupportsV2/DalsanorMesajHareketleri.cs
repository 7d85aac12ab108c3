/*
 * Maps DalsanorMesajHareketleri. Each Guid-keyed row has an int sequence number, an optional code
 * of up to 25 characters, two required text bodies and a completion flag.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("DalsanorMesajHareketleri")]
    public class DalsanorMesajHareketleri : IEntity
    {
        [Key]
        public Guid DalsanorMesajGuid { get; set; }
        public int DalsanorMesajSiraNo { get; set; }
        [StringLength(25)]
        public string DalsanorMesajCariKodu { get; set; }
        [Required]
        public string DalsanorMesajCariMesaj { get; set; }
        /// <summary>
        /// Nullable Guid, so a row may leave it unset while DalsanorMesajCevap stays required.
        /// </summary>
        public Guid? DalsanorMesajCevapGuid { get; set; }
        [Required]
        public string DalsanorMesajCevap { get; set; }
        public bool DalsanorMesajTamamlandi { get; set; }
    }
}
