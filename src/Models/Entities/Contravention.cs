/*
 * Record of a Contravention linking an InfoUsager, a Vehicule and an Infraction, with its date,
 * PointPerdu count and attached document links.
 */
using Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;
using Nabu.Data.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public class Contravention : AbstractDataObject, IHasDocumentLink
    {
        private DateTime _date;
        /// <summary>
        /// The stored and returned value is always marked UTC without shifting its time, so a Local
        /// 17:30 remains 17:30.
        /// </summary>
        public DateTime Date
        {
            get => DateTime.SpecifyKind(_date, DateTimeKind.Utc);
            set => _date = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }

        public int PointPerdu { get; set; }

        public string UsagerId { get; set; }
        [JsonIgnore]
        [ForeignKey("UsagerId")]
        public virtual InfoUsager Usager { get; set; }

        public string VehiculeId { get; set; }
        [JsonIgnore]
        [ForeignKey("VehiculeId")]
        public virtual Vehicule Vehicule { get; set; }

        public string InfractionId { get; set; }
        [JsonIgnore]
        [ForeignKey("InfractionId")]
        public virtual Infraction Infraction { get; set; }

        /// <summary>
        /// Not initialized, so it is null until loaded or assigned; JsonIgnore keeps it out of
        /// JSON.
        /// </summary>
        [JsonIgnore]
        public virtual List<DocumentContraventionLink> DocumentContraventionLinks { get; set; }
    }
}
