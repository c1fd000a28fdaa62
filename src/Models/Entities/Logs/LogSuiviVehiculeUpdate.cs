/*
 * Queues one update of a given TypeSuiviUpdate for a vehicle, tied to a Vehicule and an InfoUsager
 * by ID. It stores when the update happened as a Utc-labelled time, and uses Traite and Error to
 * hold its processing outcome.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Dravotra.WooStokCarLoss.Core.Models.Enums;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Logs
{
    public class LogSuiviVehiculeUpdate : AbstractDataObject
    {
        public TypeSuiviUpdate TypeSuiviUpdate { get; set; }

        public string VehiculeId { get; set; }

        [JsonIgnore]
        [ForeignKey("VehiculeId")]
        public virtual Vehicule Vehicule { get; set; }

        public string InfoUsagerId { get; set; }

        [JsonIgnore]
        [ForeignKey("InfoUsagerId")]
        public virtual InfoUsager InfoUsager { get; set; }
        private DateTime _action;

        /// <summary>
        /// The value is relabelled Utc on set and get without any clock conversion, so a local time
        /// keeps its hour but reads as Utc.
        /// </summary>
        public DateTime Action
        {
            get => DateTime.SpecifyKind(_action, DateTimeKind.Utc);
            set => _action = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }

        public bool Traite { get; set; }

        public String Error { get; set; }
    }
}
