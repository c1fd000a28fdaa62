/*
 * Join entity tying an AlerteParcAuto to an InfoUsager by Id strings; only AlerteParcAuto carries
 * a ForeignKey attribute, and neither navigation is virtual.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class AlerteParcAutoUserLink : AbstractDataObject
{
    public string AlerteParcAutoId { get; set; }

    [JsonIgnore]
    [ForeignKey("AlerteParcAutoId")]
    public AlerteParcAuto AlerteParcAuto { get; set; }

    public string UserId { get; set; }

    [JsonIgnore]
    public InfoUsager User { get; set; }
}
