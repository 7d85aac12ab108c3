/*
 * Maps DalsanorPuanParametre. Each Guid-keyed row has an int code, a required series of at most 6
 * characters and four double values: two minimum limits and two percentages.
 */
using dalsanor.core.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Net.Mail;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("DalsanorPuanParametre")]
    public class DalsanorPuanParametre : IEntity
    {
        [Key]
        public Guid ParamPuanGuid { get; set; }
        public int ParamCariKodu { get; set; }
        [Required,StringLength(6)]
        public string ParamCariEvrakSeri { get; set; }
        public double ParamCariPromosyonMinLimit { get; set; }
        public double ParamCariOdemeMinLimit { get; set; }
        public double ParamBagliCariPuanYuzde { get; set; }
        public double ParamCariPuanYuzde { get; set; }
    }
}
