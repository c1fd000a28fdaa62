/*
 * Stores one answer to a ModeleControle within a FicheSaisie, with a comment and a Conformite
 * value. Both parents are linked by id properties, and their objects are left out of JSON.
 */
using Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class SaisieControle : AbstractDataObject
{
    public string ModeleControleId { get; set; }
    [ForeignKey("ModeleControleId")]
    [JsonIgnore]
    public virtual ModeleControle ModeleControle { get; set; }

    public string Commentaire { get; set; }
    public Conformite Conformite { get; set; }

    public string FicheSaisieId { get; set; }
    [ForeignKey("FicheSaisieId")]
    [JsonIgnore]
    public virtual FicheSaisie FicheSaisie { get; set; }
}
