/*
 * Maps one row of the OcakKademeTanimlari table as an IEntity. It pairs an integer KademeNo with
 * an optional description of up to 50 characters.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    // OcakKademeTanimlari tablosu...
    [Table("OcakKademeTanimlari")]
    public class OcakKademeTanimlari : IEntity
    {
        [Key]
        public Guid KademeGuid         { get; set; }

        public int KademeNo           { get; set; }

        [StringLength(50)]
        public string KademeAciklama     { get; set; }
    }

}
