/*
 * Maps one row of the OcakHareketleri table as an IEntity. Each row has audit fields, period and
 * search codes, block number and dimensions, volume, tonnage, five optional descriptions and sale
 * details. Its OcakHarOcakKodu, OcakSeleksiyonKodu and OcakKaliteKodu share the 25-character limit
 * of the code columns in OcakTanimlari, OcakSeleksiyonTanimlari and OcakKaliteTanimlari, and
 * OcakKademeNo shares the int type of OcakKademeTanimlari.KademeNo. No foreign keys are declared,
 * so nothing here keeps these values consistent.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    // OcakHareketleri tablosu...
    [Table("OcakHareketleri")]
    public class OcakHareketleri : IEntity
    {
        [Key]
        public Guid OcakHarGuid { get; set; }

        public DateTime OcakHarCreateDate { get; set; }

        public int OcakHarCreateUser { get; set; }

        public DateTime OcakHarUpdateDate { get; set; }

        public int OcakHarUpdateUser { get; set; }

        [Required]
        [StringLength(25)]
        public string OcakHarOcakKodu { get; set; }

        public DateTime OcakHarTarih { get; set; }

        public int OcakHarDonemYil { get; set; }

        [Required]
        [StringLength(6)]
        public string OcakHarSearchKod { get; set; }

        public int OcakKademeNo { get; set; }

        [Required]
        [StringLength(25)]
        public string OcakSeleksiyonKodu { get; set; }

        [Required]
        [StringLength(25)]
        public string OcakKaliteKodu { get; set; }

        public int OcakBlokNo { get; set; }

        public double OcakBlokEn { get; set; }

        public double OcakBlokBoy { get; set; }

        public double OcakBlokYukseklik { get; set; }

        /// <summary>
        /// Stored rather than computed here; nothing in this class ties it to OcakBlokEn,
        /// OcakBlokBoy or OcakBlokYukseklik.
        /// </summary>
        public double OcakBlokHacmi { get; set; }

        public double OcakBlokTahminiTonaj { get; set; }

        /// <summary>
        /// Nullable, unlike OcakBlokTahminiTonaj, so this value may be absent while the estimated
        /// tonnage always has a value.
        /// </summary>
        public double? OcakBlokReelTonaj { get; set; }

        [StringLength(300)]
        public string OcakAciklama1 { get; set; }

        [StringLength(300)]
        public string OcakAciklama2 { get; set; }

        [StringLength(300)]
        public string OcakAciklama3 { get; set; }

        [StringLength(300)]
        public string OcakAciklama4 { get; set; }

        [StringLength(300)]
        public string OcakAciklama5 { get; set; }

        /// <summary>
        /// This is a byte, so its values range from 0 to 255.
        /// </summary>
        public byte OcakBlokSatisDurum { get; set; }

        [StringLength(25)]
        public string OcakBlokSatisMikroCariKod { get; set; }

        [StringLength(100)]
        public string OcakBlokSatisMikroCariUnvan { get; set; }

        [StringLength(100)]
        public string OcakBlokSatisCariUnvan { get; set; }

    }
}
