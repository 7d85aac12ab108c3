/*
 * Maps one row of the MobilParametreler table as an IEntity. It stores a detail string for each
 * user email and database name.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    // Mobille tablosu...
    [Table("MobilParametreler")]
    public class MobilParametreler : IEntity
    {
        [Key]
        public Guid ParamsID        { get; set; }

        [Required]
        [StringLength(50)]
        public string ParamsUserEmail  { get; set; }

        /// <summary>
        /// Required, but it has no [StringLength], so no length limit is set.
        /// </summary>
        [Required]
        public string ParamsDetailClass{ get; set; }

        [Required]
        [StringLength(50)]
        public string ParamsMikroDB    { get; set; }

    }
}
