/*
 * Records an incident on one equipment: damage text, cost, date, order number and status. It links
 * to a required equipment, an optional user and an optional repair sheet, and it implements
 * IHasDocumentLink through its document link list. Every navigation property is excluded from
 * JSON.
 */
using Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;
using Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public partial class IncidentEquipement : AbstractDataObject, IHasDocumentLink
    {
        public string Degats { get; set; }
        public double Cout { get; set; }

        /// <summary>
        /// The date is relabeled as UTC on get and set without any clock conversion.
        /// </summary>
        private DateTime _date;
        public DateTime Date
        {
            get => DateTime.SpecifyKind(_date, DateTimeKind.Utc);
            set => _date = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }

        public string NumeroCommande { get; set; }
        public string? InfoUsagerId { get; set; }
        [JsonIgnore]
        [ForeignKey("InfoUsagerId")]
        public virtual InfoUsager? InfoUsager { get; set; }

        public string EquipementId { get; set; }
        [JsonIgnore]
        [ForeignKey("EquipementId")]
        public virtual Equipement Equipement { get; set; }

        public string? FicheReparationEquipementId { get; set; }
        [JsonIgnore]
        [ForeignKey("FicheReparationEquipementId")]
        public virtual FicheReparationEquipement? FicheReparationEquipement { get; set; }

        public StatutIncident StatutIncident { get; set; }

        /// <summary>
        /// This list has no initializer, so it is null until it is assigned or loaded.
        /// </summary>
        [JsonIgnore]
        public virtual List<DocumentIncidentEquipementLink> DocumentIncidentEquipementLinks { get; set; }
    }
}
