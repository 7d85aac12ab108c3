/*
 * Maps one row of the OdemeBildirimOnayHar table as an IEntity. It records a user number and date
 * against a form series and number whose types and 6-character series limit match
 * OdemeBildirimHareketleri.OdmSeri and OdmSira.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("OdemeBildirimOnayHar")]
    public class OdemeBildirimOnayHar : IEntity
    {
        [Key]
        public Guid OdmOnayGuid      { get; set; }

        public int OdmOnayKulNo      { get; set; }

        public DateTime OdmOnayTarih      { get; set; }

        [StringLength(6)]
        public string OdmOnayFormSeri     { get; set; }

        public int OdmOnayFormNo      { get; set; }

        [Required]
        [StringLength(50)]
        public string OdmOnayMikroDb { get; set; }
    }
}
