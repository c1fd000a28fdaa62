/*
 * Join record pairing an InfoUsager with an AlertePatrimoine through their ids. The navigation
 * named Alerte uses AlerteId, and both objects are left out of JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class UsagerAlerteLink : AbstractDataObject
{
    public string InfoUsagerId { get; set; }
    [ForeignKey("InfoUsagerId")]
    [JsonIgnore]
    public virtual InfoUsager InfoUsager { get; set; }
    public string AlerteId { get; set; }
    [ForeignKey("AlerteId")]
    [JsonIgnore]
    public virtual AlertePatrimoine Alerte { get; set; }
}
