/*
 * Maps one row of the MobilCustomer table as an IEntity keyed by a Guid. Data annotations mark
 * which columns are required and set the maximum length of each string.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    // Mobille tablosu...
    [Table("MobilCustomer")]
    public class MobilCustomer : IEntity 
    {
        [Key]
        public Guid DalsanorMobMusteriGuid { get; set; }

        [Required]
        [StringLength(50)]
        public string DalsanorMobMusteriUnvan { get; set; }

        [StringLength(300)]
        public string DalsanorMobMusteriAdres { get; set; }

        [Required]
        [StringLength(50)]
        public string DalsanorMobMusteriIl { get; set; }

        [Required]
        [StringLength(50)]
        public string DalsanorMobMusteriIlce { get; set; }

        /// <summary>
        /// Limited to 11 characters, the same limit as MobilCustomerDevice.DeviceMusteriVergi and
        /// MobilFirmalar.FirmaVergiNo.
        /// </summary>
        [Required]
        [StringLength(11)]
        public string DalsanorMobMusteriVergiNo { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so an unset value is DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime DalsanorMobMusteriKiraBaslangic { get; set; }

        public DateTime DalsanorMobMusteriKiraBitis { get; set; }

        public int DalsanorMobKullaniciSayisi { get; set; }

        [Required]
        [StringLength(50)]
        public string DalsanorMobMusteriSabitIp { get; set; }

        public bool DalsanorMobMusteriDemo { get; set; }

        public bool DalsanorMobMusteriPasif { get; set; }

        /// <summary>
        /// Stored as a double, so amounts are binary floating-point values.
        /// </summary>
        public double DalsanorMobMusteriKiraTutar { get; set; }
    }
}
