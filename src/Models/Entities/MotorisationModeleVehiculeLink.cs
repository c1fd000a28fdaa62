/*
 * Join record: each row pairs one CatalogueVehicule with one Motorisation through the two id
 * properties. Both navigation objects are kept out of JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class MotorisationModeleVehiculeLink : AbstractDataObject
{
    public string CatalogueVehiculeId { get; set; }
    [ForeignKey("CatalogueVehiculeId")]
    [JsonIgnore]
    public virtual CatalogueVehicule CatalogueVehicule { get; set; }

    public string MotorisationId { get; set; }
    [ForeignKey("MotorisationId")]
    [JsonIgnore]
    public virtual Motorisation Motorisation { get; set; }
}
