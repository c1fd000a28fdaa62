/*
 * Defines one check of a ModeleFicheControle, with a title, a description and an Ordre value. The
 * parent is linked by id and left out of JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class ModeleControle : AbstractDataObject
{
    public string Titre { get; set; }
    public string Descriptif { get; set; }
    public int Ordre {  get; set; }

    public string ModeleFicheControleId { get; set; }
    [ForeignKey("ModeleFicheControleId")]
    [JsonIgnore]
    public virtual ModeleFicheControle ModeleFicheControle { get; set; }
}
