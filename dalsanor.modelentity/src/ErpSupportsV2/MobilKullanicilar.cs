/*
 * Maps one row of the MobilKullanicilar table as an IEntity. Each row holds a user's name,
 * surname, email, password and firm Guid.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    // Mobille tablosu...
    [Table("MobilKullanicilar")]
    public class MobilKullanicilar : IEntity
    {
        [Key]
        public Guid KullaniciID         { get; set; }

        /// <summary>
        /// Same type as MobilFirmalar.FirmaID, but no foreign-key attribute or navigation property
        /// links the two here.
        /// </summary>
        public Guid KullaniciFirmaID    { get; set; }

        [Required]
        [StringLength(50)]
        public string KullaniciAdi          { get; set; }

        [Required]
        [StringLength(50)]
        public string KullaniciSoyadi       { get; set; }

        [Required]
        [StringLength(50)]
        public string KullaniciEposta      { get; set; }

        /// <summary>
        /// This is a byte, so its values range from 0 to 255.
        /// </summary>
        public byte KullaniciMikroNo     { get; set; }

        [Required]
        public string KullaniciSifre      { get; set; }

        public bool KullaniciPasif       { get; set; }

    }
}
