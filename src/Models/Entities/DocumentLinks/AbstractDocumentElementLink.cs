/*
 * Generic join entity tying one Document to one T element through string foreign keys; JsonIgnore
 * keeps both navigation properties out of JSON output.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;

public abstract class AbstractDocumentElementLink<T> : AbstractDataObject
    where T : AbstractDataObject, IHasDocumentLink
{
    public string DocumentId { get; set; }
    [JsonIgnore]
    [ForeignKey(nameof(DocumentId))]
    public virtual Document Document { get; set; }

    public string ElementId { get; set; }
    [JsonIgnore]
    [ForeignKey(nameof(ElementId))]
    public virtual T Element { get; set; }
}
