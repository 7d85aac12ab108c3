/*
 * Maps DalsanorOdemeTalepleri. Each Guid-keyed row has a date, a required series of at most 6
 * characters, a sequence number, an int code, a double amount, an optional payment date, a paid
 * flag and a file path of up to 500 characters.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("DalsanorOdemeTalepleri")]
    public class DalsanorOdemeTalepleri : IEntity
    {
        [Key]
        public Guid OdmTlpGuid { get; set; }
        public DateTime OdmTalepTarih { get; set; }
        [Required,StringLength(6)]
        public string OdmTalepSeri { get; set; }
        public int OdmTalepSiraNo { get; set; }
        public int OdmTelepCariKodu { get; set; }
        public double OdmTalepTutar { get; set; }
        public DateTime? OdmTalepOdemeTarihi { get; set; }
        public bool OdmTalepOdendi { get; set; }
        [StringLength(500)]
        public string OdmTalepFilePath { get; set; }
    }
}
