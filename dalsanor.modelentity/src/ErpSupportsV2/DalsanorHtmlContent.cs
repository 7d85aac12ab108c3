/*
 * Maps DalsanorHtmlContent, an int-keyed row that pairs a required description of up to 50
 * characters with HtmlContent, which has no length limit.
 */
using dalsanor.core.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalsanor.modelentity.ErpSupportsV2
{
    [Table("DalsanorHtmlContent")]
    public class DalsanorHtmlContent : IEntity
    {
        [Key]
        public int HtmlContentId { get; set; }
        [Required,StringLength(50)]
        public string HtmlDescription { get; set; }
        public string HtmlContent { get; set; }
    }
}
