/*
 * Links a catalogue equipment entry, through CatalogueEquipementLieId, to a QuantiteMax count. The
 * linked object itself is left out of JSON output.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;
public class ModeleKitOutillage: AbstractDataObject
{
    public string CatalogueEquipementLieId { get; set; }
    [ForeignKey("CatalogueEquipementLieId")]
    [JsonIgnore]
    public virtual CatalogueEquipement CatalogueEquipementLie { get; set; }

    public int QuantiteMax { get; set; }
}
