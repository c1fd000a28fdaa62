/*
 * Describes a vehicle rental package with its price, unit count and package type. It links to a
 * required renter and to an optional designation and catalogue vehicle. The rentals and follow-ups
 * that use the package are kept as collections that are excluded from JSON.
 */
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public partial class ForfaitLocationVehicule : AbstractDataObject
    {
        public double Prix { get; set; }
        public int Unite { get; set; }
        public TypeForfait TypeForfait { get; set; }

        public string? DesignationForfaitId { get; set; }
        [JsonIgnore]
        [ForeignKey("DesignationForfaitId")]
        public virtual DesignationForfait? DesignationForfait { get; set; }

        public string LoueurVehiculeId { get; set; }
        [JsonIgnore]
        [ForeignKey("LoueurVehiculeId")]
        public virtual LoueurVehicule LoueurVehicule { get; set; }

        public string? CatalogueVehiculeId { get; set; }
        [JsonIgnore]
        [ForeignKey("CatalogueVehiculeId")]
        public virtual CatalogueVehicule? CatalogueVehicule { get; set; }

        /// <summary>
        /// Unlike most entity collections here, these two lists have no initializer, so they stay
        /// null until they are assigned or loaded.
        /// </summary>
        [JsonIgnore]
        public virtual List<LocationVehicule> LocationVehicules { get; set; }
        [JsonIgnore]
        public virtual List<SuiviVehicule> SuiviVehicules { get; set; }
    }
}
