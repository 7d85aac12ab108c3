/*
 * Maps one row of the Parametreler table as an IEntity. It stores a Parms string of unlimited
 * length for each integer user number, plus a required database name.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("Parametreler")]
    public class Parametreler : IEntity
    {
        [Key]
        public Guid ParmGuid {get;set;}
        public int ParamKullaniciNo { get; set; }

        [Required]
        public string Parms { get; set; }

        [Required]
        [StringLength(50)]
        public string ParamDb { get; set; }
    }
}
