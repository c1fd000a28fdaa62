/*
 * Stored-file entity with name, extension, subfolder and hash, tied by a string foreign key to a
 * DocumentType whose navigation JSON serialization skips.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;

public class Document : AbstractDataObject
{
    public string FileName { get; set; }
    public string Extension { get; set; }
    public string SubFolder { get; set; }
    public string HashDoc { get; set; }
    public string DocumentTypeId { get; set; }
    [JsonIgnore]
    [ForeignKey(nameof(DocumentTypeId))]
    public virtual DocumentType DocumentType { get; set; }
}
