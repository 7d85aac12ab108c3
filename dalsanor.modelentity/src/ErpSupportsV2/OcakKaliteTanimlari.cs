/*
 * Maps one row of the OcakKaliteTanimlari table as an IEntity. It has a required 25-character
 * KaliteKodu, the same limit as OcakHareketleri.OcakKaliteKodu, plus an optional name and
 * description.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    // OcakKaliteTanimlari tablosu...
    [Table("OcakKaliteTanimlari")]
    public class OcakKaliteTanimlari : IEntity
    {
        [Key]
        public Guid KaliteGuid      { get; set; }

        [Required]
        [StringLength(25)]
        public string KaliteKodu       { get; set; }

        [StringLength(50)]
        public string KaliteIsmi       { get; set; }

        [StringLength(50)]
        public string KaliteAciklama   { get; set; }
    }
}
