/*
 * Maps one row of the OdemeBildirimLimit table as an IEntity. Each row holds a user number, a
 * minimum and maximum amount, a master flag and a database name; nothing here checks that the
 * minimum does not exceed the maximum.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("OdemeBildirimLimit")]
    public class OdemeBildirimLimit : IEntity
    {
        [Key]
        public Guid LimitGuid       { get; set; }

        public int LimitKullaniciNo    { get; set; }

        public double LimitMinTutar       { get; set; }

        public double LimitMaxTutar       { get; set; }

        public bool LimitMaster        { get; set; }

        [Required]
        [StringLength(50)]
        public string LimitMikroDb     { get; set; }
    }
}
