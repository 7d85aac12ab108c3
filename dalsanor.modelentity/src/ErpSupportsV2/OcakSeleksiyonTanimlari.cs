/*
 * Maps one row of the OcakSeleksiyonTanimlari table as an IEntity. It has a required code, limited
 * to 25 characters like OcakHareketleri.OcakSeleksiyonKodu, a required name and an optional
 * description.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    // OcakSeleksiyonTanimlari tablosu...
    [Table("OcakSeleksiyonTanimlari")]
    public class OcakSeleksiyonTanimlari : IEntity
    {
        [Key]
        public Guid SeleksiyonGuid     { get; set; }

        [Required]
        [StringLength(25)]
        public string SeleksiyonKodu      { get; set; }

        [Required]
        [StringLength(50)]
        public string SeleksiyonIsmi      { get; set; }

        [StringLength(50)]
        public string SeleksiyonAciklama   { get; set; }
    }
}
