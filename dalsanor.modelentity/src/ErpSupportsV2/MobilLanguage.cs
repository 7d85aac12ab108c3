/*
 * Maps one row of the MobilLanguage table as an IEntity. It pairs a short name of at most 6
 * characters with a long name, a page name and a detail string of unlimited length.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    // Mobille tablosu...
    [Table("MobilLanguage")]
    public class MobilLanguage : IEntity 
    {
        [Key]
        public Guid MobilLangGuid { get; set; }

        [Required]
        [StringLength(6)]
        public string MobilLangName { get; set; }

        [Required]
        [StringLength(50)]
        public string MobilLangLongName { get; set; }

        [Required]
        [StringLength(50)]
        public string MobilLangPage { get; set; }

        [Required]
        public string MobilLangDetail { get; set; }
    }
}
