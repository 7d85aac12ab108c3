/*
 * Maps DalsanorPasswordForget. Each Guid-keyed row has a creation and a time-out DateTime, an
 * e-mail string with no length limit, an int code, a required control code of at most 6 characters
 * and a used flag.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("DalsanorPasswordForget")]
    public class DalsanorPasswordForget : IEntity
    {
        [Key]
        public Guid PasswordGuid { get; set; }
        public DateTime PasswordCreateDate { get; set; }
        public DateTime PasswordTimeOut { get; set; }
        public string PasswordEposta { get; set; }
        public int PasswordCariKodu { get; set; }
        [Required,StringLength(6)]
        public string PasswordKontrolKodu { get; set; }
        public bool PasswordKullanildi { get; set; }
    }
}
