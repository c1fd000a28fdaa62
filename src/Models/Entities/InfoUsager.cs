/*
 * Holds a user profile with identity fields and optional references to service, post, contract
 * type and external company. It also holds quick-action and phone-edit flags, a special role and
 * one access role per tool. The name helpers build display strings from Nom, Prenom and the
 * service. The inverse collections gather equipment, vehicles, actions, reservations, claims,
 * alerts, documents and logs that point to this user. They are all excluded from JSON and start as
 * empty lists, so code that reads them before loading sees no items rather than null.
 */
using Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using Dravotra.WooStokCarLoss.Core.Models.Entities.Logs;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public partial class InfoUsager : AbstractDataObject, IHasDocumentLink
    {
        public string Identifiant { get; set; }
        public string Nom { get; set; }
        public string Prenom { get; set; }
        public string Email { get; set; }
        public string Matricule { get; set; }
        public string? ServiceId { get; set; }
        /// <summary>
        /// Unlike the collections below, these four navigations have no JsonIgnore, so they are
        /// serialized whenever they are loaded.
        /// </summary>
        [ForeignKey("ServiceId")]
        public Service? Service { get; set; }
        public string? PosteId { get; set; }
        [ForeignKey("PosteId")]
        public Poste? Poste { get; set; }
        public string? TypeContratId { get; set; }
        [ForeignKey("TypeContratId")]
        public TypeContrat? TypeContrat { get; set; }
        public string? EntrepriseExtId { get; set; }
        [ForeignKey("EntrepriseExtId")]
        public EntrepriseExt? EntrepriseExt { get; set; }
        /// <summary>
        /// The two quick-action flags are separate, one for patrimoine and one for parc auto.
        /// </summary>
        public bool CanActionRapidePatrimoine { get; set; }
        public bool CanActionRapideParcAuto { get; set; }
        public string? PhoneNumber { get; set; }
        public bool AllowPhoneEdit { get; set; }
        public ERoleSpeciaux RoleSpeciaux { get; set; }
        /// <summary>
        /// Access roles are kept per tool (WooStok, CarLoss, portal) instead of as a single role.
        /// </summary>
        public AccessRole RoleWooStok { get; set; }
        public AccessRole RoleCarLoss { get; set; }
        public AccessRole RolePortal { get; set; }

        /// <summary>
        /// String concatenation turns a null part into an empty string, so a null Prenom gives "Nom
        /// " with a trailing space.
        /// </summary>
        public string GetNomPrenom()
        {
            return Nom + " " + Prenom;
        }

        /// <summary>
        /// Same parts as GetNomPrenom in the opposite order.
        /// </summary>
        public string GetPrenomNom()
        {
            return Prenom + " " + Nom;
        }

        /// <summary>
        /// The service's name ends the text; it is empty when the service is not loaded or not set.
        /// </summary>
        public string GetInfo()
        {
            return $"{Nom} {Prenom} {Service?.Name}";
        }

        [JsonIgnore]
        public virtual List<Equipement> Equipements { get; set; } = [];
        [JsonIgnore]
        public virtual List<Vehicule> Vehicules { get; set; } = [];
        [JsonIgnore]
        public virtual List<Contravention> Contraventions { get; set; } = [];
        /// <summary>
        /// Action refers to InfoUsager through more than one navigation, so InverseProperty ties
        /// each list to one of them: FaitPar, UsagerConcerne or UsagerPourOrdre. Without it, the
        /// pairing would be ambiguous.
        /// </summary>
        [JsonIgnore]
        [InverseProperty("FaitPar")]
        public virtual List<Action> ActionFaitPars { get; set; } = [];
        [JsonIgnore]
        [InverseProperty("UsagerConcerne")]
        public virtual List<Action> ActionUsagerConcernes { get; set; } = [];
        [JsonIgnore]
        [InverseProperty("UsagerPourOrdre")]
        public virtual List<Action> ActionUsagerPourOrdres { get; set; } = [];
        [JsonIgnore]
        public virtual List<Chauffeur> Chauffeurs { get; set; } = [];
        /// <summary>
        /// Reservations also refer to the user twice, as concerned user and as requester, so each
        /// pair of lists names its navigation explicitly.
        /// </summary>
        [JsonIgnore]
        [InverseProperty("UsagerConcerne")]
        public virtual List<ReservationEquipement> ReservationEquipementUsagerConcernes { get; set; } = [];
        [JsonIgnore]
        [InverseProperty("UsagerDemandeur")]
        public virtual List<ReservationEquipement> ReservationEquipementUsagerDemandeurs { get; set; } = [];
        [JsonIgnore]
        [InverseProperty("UsagerConcerne")]
        public virtual List<ReservationVehicule> ReservationVehiculeUsagerConcernes { get; set; } = [];
        [JsonIgnore]
        [InverseProperty("UsagerDemandeur")]
        public virtual List<ReservationVehicule> ReservationVehiculeUsagerDemandeurs { get; set; } = [];
        [JsonIgnore]
        public virtual List<Sinistre> Sinistres { get; set; } = [];
        [JsonIgnore]
        public virtual List<SuiviVehicule> SuiviVehicules { get; set; } = [];
        [JsonIgnore]
        public virtual List<UsagerAlerteLink> UsagerAlerteLinks { get; set; } = [];
        [JsonIgnore]
        public virtual List<DocumentInfoUsagerLink> DocumentInfoUsagerLinks { get; set; } = [];
        [JsonIgnore]
        public virtual List<LogParcAuto> LogParcAutos { get; set; } = [];
    }
}
