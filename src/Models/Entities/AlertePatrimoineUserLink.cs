/*
 * Join entity pairing an AlertePatrimoine with an InfoUsager by their string ids; both navigations
 * carry JsonIgnore, so serialized output holds only the two ids.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public class AlertePatrimoineUserLink : AbstractDataObject
    {
        public string AlertePatrimoineId { get; set; }

        [JsonIgnore]
        [ForeignKey("AlertePatrimoineId")]
        public virtual AlertePatrimoine AlertePatrimoine { get; set; }

        public string UserId { get; set; }

        [JsonIgnore]
        public InfoUsager User { get; set; }
    }
}
