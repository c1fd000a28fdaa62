/*
 * Records one status change or alert for an equipment item: previous and new StatutEquipement,
 * both nullable, and a TypeAlerte. The Equipement navigation has a private setter, so outside code
 * links it through EquipementConcerneId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Dravotra.WooStokCarLoss.Core.Models.Enums;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Logs
{
    public class LogPatrimoine: AbstractDataObject
    {
        public string EquipementConcerneId { get; set; }

        [JsonIgnore]
        [ForeignKey("EquipementConcerneId")]
        public virtual Equipement Equipement { get; private set; }

        public StatutEquipement? LastStatutEquipement { get; set; }

        public StatutEquipement? NewStatutEquipement{ get; set; }

        public TypeAlerte TypeAlerte { get; set; }
    }
}
