/*
 * Maps one row of the MobilFirmalar table as an IEntity. It holds a company's title, address, tax
 * details, web API URL, and SQL name and user name. Every string column except FirmaSqlSifre is
 * required.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    // Mobille tablosu...
    [Table("MobilFirmalar")]
    public class MobilFirmalar : IEntity
    {
        [Key]
        public Guid FirmaID                 { get; set; }

        [Required]
        [StringLength(50)]
        public string FirmaUnvani              { get; set; }

        [Required]
        [StringLength(300)]
        public string FirmaAdresi              { get; set; }

        [Required]
        [StringLength(50)]
        public string FirmaIl                  { get; set; }

        [Required]
        [StringLength(50)]
        public string FirmaIlce                { get; set; }

        [Required]
        [StringLength(50)]
        public string FirmaVergiDairesi        { get; set; }

        /// <summary>
        /// Same 11-character limit as the tax-number columns in MobilCustomer and
        /// MobilCustomerDevice.
        /// </summary>
        [Required]
        [StringLength(11)]
        public string FirmaVergiNo             { get; set; }

        [Required]
        [StringLength(100)]
        public string FirmaWebApiUrl           { get; set; }

        [Required]
        [StringLength(50)]
        public string FirmaSqlAdi              { get; set; }

        [Required]
        [StringLength(50)]
        public string FirmaSqlKullaniciAdi     { get; set; }

        /// <summary>
        /// Has no [Required], so it may be left null, while FirmaSqlAdi and FirmaSqlKullaniciAdi
        /// may not.
        /// </summary>
        [StringLength(50)]
        public string FirmaSqlSifre         { get; set; }

    }
}
