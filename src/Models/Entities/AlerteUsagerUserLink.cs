/*
 * Join entity linking one AlerteUsager to one InfoUsager by string ids; JsonIgnore drops both
 * navigations, leaving only the ids in JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public class AlerteUsagerUserLink : AbstractDataObject
    {
        public string AlerteUsagerId { get; set; }

        [JsonIgnore]
        [ForeignKey("AlerteUsagerId")]
        public virtual AlerteUsager AlerteUsager { get; set; }

        public string UserId { get; set; }

        [JsonIgnore]
        public InfoUsager User { get; set; }
    }
}
