/*
 * Links one equipment to an optional tool-kit model and records a quantity and a kit status. The
 * equipment id is required, while the model id may be null.
 */
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public partial class EquipementModeleKitOutillageLink : AbstractDataObject
    {
        public string EquipementId { get; set; }
        [JsonIgnore]
        [ForeignKey("EquipementId")]
        public virtual Equipement Equipement { get; set; }

        public string? ModeleKitOutillageId { get; set; }
        [JsonIgnore]
        [ForeignKey("ModeleKitOutillageId")]
        public virtual ModeleKitOutillage? ModeleKitOutillage { get; set; }

        public int Quantite { get; set; }

        public StatutKit StatutKit { get; set; }
    }
}
