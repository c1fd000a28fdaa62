/*
 * Records one status change or alert for a vehicle: the previous and new StatutVehicule, both
 * nullable, a TypeAlerte, and optional links to a Vehicule and an InfoUsager held as ID strings.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Dravotra.WooStokCarLoss.Core.Models.Entities.Logs;
using Dravotra.WooStokCarLoss.Core.Models.Enums;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Logs
{
    public class LogParcAuto: AbstractDataObject
    {
        public string VehiculeConcerneId { get; set; }

        /// <summary>
        /// The private setter means outside code links the vehicle only through VehiculeConcerneId.
        /// JsonIgnore keeps the object out of serialized output; InfoUsager below follows the same
        /// rule.
        /// </summary>
        [JsonIgnore]
        [ForeignKey("VehiculeConcerneId")]
        public virtual Vehicule Vehicule { get; private set; }

        public StatutVehicule? LastStatutVehicule { get; set; }

        public StatutVehicule? NewStatutVehicule{ get; set; }

        public TypeAlerte TypeAlerte { get; set; }

        public string InfoUsagerConcerneId { get; set; }

        [JsonIgnore]
        [ForeignKey("InfoUsagerConcerneId")]
        public virtual InfoUsager InfoUsager { get; private set; }
    }
}
