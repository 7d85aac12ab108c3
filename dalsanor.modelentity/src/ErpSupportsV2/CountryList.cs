/*
 * Maps the CountryList table. Each row has a Guid primary key plus a short and a long name, and
 * both names are required and limited to 50 characters by the data annotations.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("CountryList")]
    public class CountryList : IEntity
    {
        [Key]
        public Guid CountryGuid { get; set; }
        [Required,StringLength(50)]
        public string CountryShortName { get; set; }
        [Required,StringLength(50)]
        public string CountryLongName { get; set; }
    }


}
