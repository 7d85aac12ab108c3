/*
 * Maps one row of the AkinSoftRestHareket table. The row is keyed by an int and holds three long
 * identifiers, and the class has no behaviour beyond its properties.
 */
using dalsanor.core.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("AkinSoftRestHareket")]
    public class AkinSoftRestHareket : IEntity
    {
        [Key]
        public int AkinSoftKayitID { get; set; }
        public long AkinsoftFaturaBaslikID { get; set; }
        public long AkinsoftFaturaHrID { get; set; }
        public long AkinsoftCariHrID { get; set; }
    }


}
