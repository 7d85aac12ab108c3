/*
 * Maps one row of the MobilCustomerDevice table as an IEntity. Each row records a device's name,
 * platform, platform version and unique identifier against a customer tax number.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    // Mobille tablosu...
    [Table("MobilCustomerDevice")]
    public class MobilCustomerDevice : IEntity
    {
        [Key]
        public Guid DeviceGuid { get; set; }

        [Required]
        [StringLength(11)]
        public string DeviceMusteriVergi { get; set; }

        /// <summary>
        /// Typed as Guid, so it stores an identifier rather than a name string.
        /// </summary>
        public Guid DeviceUserName { get; set; }

        [Required]
        [StringLength(50)]
        public string DeviceName { get; set; }

        [Required]
        [StringLength(50)]
        public string DevicePlatform { get; set; }

        [Required]
        [StringLength(50)]
        public string DevicePlatformVersion { get; set; }

        /// <summary>
        /// Required and up to 300 characters, the longest column in this entity.
        /// </summary>
        [Required]
        [StringLength(300)]
        public string DeviceUniqID { get; set; }

        public bool DevicePasif { get; set; }

    }
}
