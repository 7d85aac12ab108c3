/*
 * Maps DalsanorCariTipleri: a Guid key, a byte number (0 to 255) and a required description of at
 * most 50 characters.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("DalsanorCariTipleri")]
    public class DalsanorCariTipleri : IEntity
    {
        [Key]
        public Guid CariTipGuid { get; set; }
        public byte CariTipNo { get; set; }
        [Required,StringLength(50)]
        public string CariTipAciklama { get; set; }
    }
}
