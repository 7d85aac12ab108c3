/*
 * Maps the Kullanicilar table. Each Guid-keyed row has an int number, a required first name, last
 * name and KullaniciSifre (50 characters each), an active flag, and optional text and SMTP
 * settings.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("Kullanicilar")]
    public class Kullanicilar : IEntity
    {
        [Key]
        public Guid KullaniciGuid { get; set; }
        public int KullaniciNo { get; set; }
        [Required,StringLength(50)]
        public string KullaniciAdi { get; set; }
        [Required,StringLength(50)]
        public string KullaniciSoyadi { get; set; }
        public int KullaniciMikroNo { get; set; }
        [StringLength(50)]
        public string KullaniciMobilName { get; set; }
        /// <summary>
        /// Required, so data-annotation validation rejects a row without it, and it is limited to
        /// 50 characters.
        /// </summary>
        [Required, StringLength(50)]
        public string KullaniciSifre { get; set; }
        [StringLength(50)]
        public string KullaniciCariPersonel { get; set; }
        public bool KullaniciAktif { get; set; }
        [StringLength(50)]
        public string KullaniciAktifMikroDb { get; set; }
        [StringLength(50)]
        public string KullaniciEposta { get; set; }
        [StringLength(100)]
        public string KullaniciSmtpSunucu { get; set; }
        [StringLength(50)]
        public string KullaniciSmtpKulAdi { get; set; }
        /// <summary>
        /// Nullable like KullaniciSmtpSslEtkin, so a row may carry no port and no SSL choice at
        /// all.
        /// </summary>
        public int? KullaniciSmtpPort { get; set; }

        [StringLength(50)]
        public string KullaniciSmtpSifre { get; set; }
        public bool? KullaniciSmtpSslEtkin{ get; set; }

    }
}
