/*
 * Filter row attached to one AlerteUsager, holding optional ids for a TypeContrat, a Poste, a
 * Service and an EntrepriseExt.
 */
using Dravotra.Utilisateurs.Models.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public class AlerteUsagerFilterLink : AbstractDataObject
    {
        public string AlerteUsagerId { get; set; }
        [JsonIgnore]
        [ForeignKey("AlerteUsagerId")]
        public virtual AlerteUsager AlerteUsager { get; set; }

        public string? TypeContratId { get; set; }
        /// <summary>
        /// NotMapped makes EF Core ignore this navigation and the three below, so only the id
        /// strings are persisted and these objects stay null unless code sets them.
        /// </summary>
        [JsonIgnore]
        [ForeignKey("TypeContratId")]
        [NotMapped]
        public virtual TypeContrat? TypeContrat { get; set; }

        public string? PosteId { get; set; }
        [JsonIgnore]
        [ForeignKey("PosteId")]
        [NotMapped]
        public virtual Poste? Poste { get; set; }

        public string? ServiceId { get; set; }
        [JsonIgnore]
        [ForeignKey("ServiceId")]
        [NotMapped]
        public virtual Service? Service { get; set; }

        public string? EntrepriseExtId { get; set; }
        [JsonIgnore]
        [ForeignKey("EntrepriseExtId")]
        [NotMapped]
        public virtual EntrepriseExt? EntrepriseExt { get; set; }
    }
}
