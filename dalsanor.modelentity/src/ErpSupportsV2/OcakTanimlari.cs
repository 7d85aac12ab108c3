/*
 * Maps one row of the OcakTanimlari table as an IEntity. It has a required 25-character code
 * matching OcakHareketleri.OcakHarOcakKodu, a required name, an integer OcakBlokNoBaslangic and an
 * active flag.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    // OcakTanimlari tablosu...
    [Table("OcakTanimlari")]
    public class OcakTanimlari : IEntity
    {
        [Key]
        public Guid OcakGuid       { get; set; }

        [Required]
        [StringLength(25)]
        public string OcakKodu        { get; set; }

        [Required]
        [StringLength(100)]
        public string OcakIsmi        { get; set; }

        public int OcakBlokNoBaslangic   { get; set; }

        public bool OcakAktif         { get; set; }
    }
}
