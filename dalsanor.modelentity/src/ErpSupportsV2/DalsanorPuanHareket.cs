/*
 * Maps DalsanorPuanHareket. Each Guid-keyed row has a creation date, a required code (25
 * characters) and name (100 characters), a double StokPuan and a used flag.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("DalsanorPuanHareket")]
    public class DalsanorPuanHareket : IEntity
    {
        [Key]
        public Guid StokGuid { get; set; }
        public DateTime	StokOlusturmaTarihi { get; set; }
        [Required,StringLength(25)]
        public string StokKodu { get; set; }
        [Required,StringLength(100)]
        public string StokIsmi { get; set; }
        public double StokPuan { get; set; }
        /// <summary>
        /// These two codes, the use date and both percentages are nullable, so a row can hold none
        /// of them.
        /// </summary>
        public int? StokCariKodu { get; set; }
        public int? StokBagliCariKodu { get; set; }
        public DateTime? StokBarkodKullanimTarihi { get; set; }
        public bool StokBarkodKullanildi { get; set; }
        public double? StokPuanCariYuzde { get; set; }
        public double? StokPuanBagliCariYuzde { get; set; }
    }
}
