/*
 * Maps one row of the OdemeBildirimHareketleri table as an IEntity, identified by OdmSeri and
 * OdmSira. Each row carries audit fields, invoice date and number, and OdmCari, OdmSrmMerkez and
 * OdmMasraf code and name pairs. It also carries a payment date, currency, amounts, reference,
 * description, approval user lists and three status flags. OdemeBildirimOnayHar uses a 6-character
 * series and an int number of the same shape, but no relationship is declared.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("OdemeBildirimHareketleri")]
    public class OdemeBildirimHareketleri : IEntity
    {
        [Key]
        public Guid OdmGuid  { get; set; }

        [Required]
        [StringLength(6)]
        public string OdmSeri  { get; set; }

        public int OdmSira  { get; set; }

        public int OdmCreateUser  { get; set; }

        public DateTime OdmCreateDate  { get; set; }

        public int OdmUpdateUser  { get; set; }

        public DateTime OdmUpdateDate  { get; set; }

        public DateTime? OdmFaturaTarih  { get; set; }

        [StringLength(50)]
        public string OdmFaturaNo  { get; set; }

        [StringLength(25)]
        public string OdmCariKodu      { get; set; }

        [StringLength(50)]
        public string OdmCariUnvan     { get; set; }

        [StringLength(25)]
        public string OdmSrmMerkezKodu { get; set; }

        [StringLength(50)]
        public string OdmSrmMerkezIsmi { get; set; }

        [StringLength(25)]
        public string OdmMasrafKodu    { get; set; }

        [StringLength(50)]
        public string OdmMasrafIsmi    { get; set; }

        public DateTime? OdmOdemeTarih  { get; set; }

        [StringLength(25)]
        public string OdmParaBirimi   { get; set; }

        /// <summary>
        /// All four amount fields are nullable doubles, so each can be absent, and nothing here
        /// checks that OdmTutar relates to the other amounts.
        /// </summary>
        public double? OdmBurutFaturaTutar  { get; set; }

        public double? OdmKdvTutar  { get; set; }

        public double? OdmKesintiTutar  { get; set; }

        public double? OdmTutar  { get; set; }

        [StringLength(50)]
        public string OdmReferans    { get; set; }

        [StringLength(500)]
        public string OdmAciklama    { get; set; }

        [Required]
        [StringLength(50)]
        public string OdmMikroDb     { get; set; }

        [StringLength(50)]
        public string OdmOnaylicakKullanicilar  { get; set; }

        [StringLength(50)]
        public string OdmOnaylayanKullanicilar  { get; set; }

        /// <summary>
        /// The three flags are independent bools; nothing in this class stops OdmOnaylandi and
        /// OdmRedEdildi from both being true.
        /// </summary>
        public bool OdmOnaylandi  { get; set; }

        public bool OdmYapildi  { get; set; }

        public bool OdmRedEdildi  { get; set; }
    }


}
