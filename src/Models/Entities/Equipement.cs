/*
 * Holds one piece of equipment and links it by foreign key to its catalogue entry, its user, its
 * vehicle, and its current and previous storage places. Every navigation property and collection
 * is excluded from JSON. Each date property relabels its value as UTC on both read and write. The
 * helper methods work only on data already in memory: removability from the action history, the
 * nearest next control date, a tooltip of control dates, a summary text, and whether a post-it has
 * text. GetToolTipProchainControle expects CatalogueEquipement to be non-null, and GetInfo gives
 * blank parts when it is not loaded.
 */
using Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;
using Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches;
using Dravotra.WooStokCarLoss.Core.Models.Entities.Logs;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public partial class Equipement : AbstractDataObject, IHasDocumentLink
    {
        public string? CatalogueEquipementId { get; set; }
        [JsonIgnore]
        [ForeignKey("CatalogueEquipementId")]
        public virtual CatalogueEquipement? CatalogueEquipement { get; set; }

        public string? NumeroDAD { get; set; }
        public string? NumeroCommande { get; set; }

        public string NumeroSerie { get; set; }
        public string NumeroPatrimoine { get; set; }
        public string DesignationComplementaire { get; set; }
        public bool DePret { get; set; }
        
        public string? InfoUsagerId { get; set; }
        [JsonIgnore]
        [ForeignKey("InfoUsagerId")]
        public virtual InfoUsager? InfoUsager { get; set; }

        public string? VehiculeId { get; set; }
        [JsonIgnore]
        [ForeignKey("VehiculeId")]
        public virtual Vehicule? Vehicule { get; set; }

        /// <summary>
        /// SpecifyKind only changes the Kind flag and does not shift the clock value, so a Local
        /// 10:00 becomes 10:00 UTC. Because the getter applies it too, whatever the backing field
        /// holds is always read back as UTC.
        /// </summary>
        private DateTime _dateFabrication;
        public DateTime DateFabrication
        {
            get => DateTime.SpecifyKind(_dateFabrication, DateTimeKind.Utc);
            set => _dateFabrication = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }

        /// <summary>
        /// The nullable date properties follow the same rule: null stays null, and a present value
        /// is relabeled as UTC without conversion.
        /// </summary>
        private DateTime? _dateDernierControle;
        public DateTime? DateDernierControle
        {
            get =>
                _dateDernierControle.HasValue
                    ? DateTime.SpecifyKind(_dateDernierControle.Value, DateTimeKind.Utc)
                    : null;
            set => _dateDernierControle = value.HasValue
                ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                : null;
        }

        /// <summary>
        /// This date and the revision date are the two candidates that GetProchainControle and
        /// GetToolTipProchainControle compare.
        /// </summary>
        private DateTime? _dateProchainControleBasique;
        public DateTime? DateProchainControleBasique
        {
            get => _dateProchainControleBasique.HasValue
                ? DateTime.SpecifyKind(_dateProchainControleBasique.Value, DateTimeKind.Utc)
                : null;
            set => _dateProchainControleBasique = value.HasValue
                ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                : null;
        }

        private DateTime? _dateProchainControleRevision;
        public DateTime? DateProchainControleRevision
        {
            get => _dateProchainControleRevision.HasValue
                ? DateTime.SpecifyKind(_dateProchainControleRevision.Value, DateTimeKind.Utc)
                : null;
            set => _dateProchainControleRevision = value.HasValue
                ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                : null;
        }

        public string? PreviousLieuStockageId { get; set; }
        [JsonIgnore]
        [ForeignKey("PreviousLieuStockageId")]
        public virtual LieuStockage? PreviousLieuStockage { get; set; }

        public string? LieuStockageActuelId { get; set; }
        [JsonIgnore]
        [ForeignKey("LieuStockageActuelId")]
        public virtual LieuStockage? LieuStockageActuel { get; set; }

        /// <summary>
        /// Like the storage-place pair above, a previous value is kept next to the current one, and
        /// nothing in this class keeps the two in sync.
        /// </summary>
        public StatutEquipement PreviousStatutEquipement { get; set; }
        public StatutEquipement StatutEquipementActuel { get; set; }

        public bool EnAttenteDeReception { get; set; } = false;
        public bool IsRent { get; set; }
        public bool CanVerification { get; set; }
        public bool UpdateUserPhoneNumber { get; set; }

        public string? ValeurChampComplementaire1 { get; set; }
        public string? ValeurChampComplementaire2 { get; set; }
        public string? ValeurChampComplementaire3 { get; set; }

        /// <summary>
        /// ForeignKey on a collection names the property on the dependent side, so each PostIt's
        /// OwnerId points back to this equipment.
        /// </summary>
        [JsonIgnore]
        [ForeignKey("OwnerId")]
        public virtual List<PostIt> PostIts { get; set; } = [];
        [JsonIgnore]
        public virtual List<DocumentEquipementLink> DocumentEquipementLinks { get; set; } = [];
        [JsonIgnore]
        public virtual List<LocationEquipement> LocationEquipements { get; set; } = [];
        [JsonIgnore]
        public virtual List<Action> Actions { get; set; } = [];
        [JsonIgnore]
        public virtual List<FicheVerification> FicheVerifications { get; set; } = [];
        [JsonIgnore]
        public virtual List<FicheReparationEquipement> FicheReparationEquipements { get; set; } = [];
        [JsonIgnore]
        public virtual List<EquipementModeleKitOutillageLink> EquipementModeleKitOutillageLinks { get; set; } = [];
        [JsonIgnore]
        public virtual List<ReservationEquipement> ReservationEquipements { get; set; } = [];
        [JsonIgnore]
        public virtual List<IncidentEquipement> IncidentEquipements { get; set; } = [];
        [JsonIgnore]
        public virtual List<LogPatrimoine> LogPatrimoines { get; set; } = [];

        /// <summary>
        /// All returns true on an empty list, so equipment with no loaded actions counts as
        /// removable. A single action of any type outside the five listed makes it non-removable.
        /// </summary>
        public bool IsRemovable()
        {
            return this.Actions.All(a => a.TypeAction
                                             is TypeAction.AjoutMateriel
                                             or TypeAction.ReceptionDAD
                                             or TypeAction.SaisieDAD
                                             or TypeAction.Preaffectation
                                             or TypeAction.DateFabrication);
        }

        /// <summary>
        /// Returns the earlier of the two next-control dates, or the one that is set, or null if
        /// neither is. For example, basique in 10 days and revision in 30 gives basique. When both
        /// dates are equal, the revision value is returned, which is the same date.
        /// </summary>
        public DateTime? GetProchainControle()
        {
            return (this.DateProchainControleBasique.HasValue || this.DateProchainControleRevision.HasValue)
                ? (this.DateProchainControleBasique.HasValue && this.DateProchainControleRevision.HasValue)
                    ? (this.DateProchainControleBasique < this.DateProchainControleRevision
                        ? this.DateProchainControleBasique.Value
                        : this.DateProchainControleRevision.Value)
                    : (this.DateProchainControleBasique ?? this.DateProchainControleRevision)!.Value
                : null;
        }

        /// <summary>
        /// Builds one "Titre : dd/MM/yyyy" line per control sheet that has a date, sorted by
        /// ascending date and joined with newlines. It returns an empty string when no date is set.
        /// </summary>
        public string GetToolTipProchainControle()
        {
            string Message = "";
            Dictionary<string, DateTime?> dict = new();
            // A sheet counts only if its id is non-blank, and then the matching model navigation
            // must be loaded. If both sheets share a title, the revision entry overwrites the
            // basique one.
            if (!string.IsNullOrWhiteSpace(CatalogueEquipement.ModeleFicheBasiqueId))
                dict[CatalogueEquipement.ModeleFicheBasique.Titre] = DateProchainControleBasique;
            if (!string.IsNullOrWhiteSpace(CatalogueEquipement.ModeleFicheRevisionId))
                dict[CatalogueEquipement.ModeleFicheRevision.Titre] = DateProchainControleRevision;

            foreach (var kvp in dict.OrderBy(d => d.Value))
            {
                // Null dates still take part in the sort and are skipped here, so a sheet with no
                // date adds no line.
                if (kvp.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(Message)) Message += ("\n");
                    // Index {1} puts the title before the date even though the date is the first
                    // argument.
                    Message += string.Format("{1} : {0}", kvp.Value.HasValue ? kvp.Value.Value.ToString("dd/MM/yyyy") : null, kvp.Key);
                }
            }

            return Message;
        }

        /// <summary>
        /// The null-conditional chain lets a missing catalogue, category or family give empty
        /// segments, such as ", , , , extra", instead of throwing.
        /// </summary>
        public string GetInfo()
        {
            string info = $"{CatalogueEquipement?.Categorie?.Famille?.Name}, " +
                   $"{CatalogueEquipement?.Categorie?.Name}, " +
                   $"{CatalogueEquipement?.Designation}, " +
                   $"{CatalogueEquipement?.Marque}, " +
                   $"{DesignationComplementaire}";
            // The serial number is appended only when the catalogue manages serial numbers, and a
            // missing catalogue counts as false.
            if (CatalogueEquipement?.GestionNumeroSerie ?? false)
                info += ", numéro de série: " + NumeroSerie;
            // The renter is shown only when patrimoine numbers are not managed and IsRent is set.
            // It comes from the rental with the latest DateDebut, and it is blank when there are
            // no rentals.
            if (CatalogueEquipement?.GestionNumeroPatrimoine ?? false)
                info += ", numéro de patrimoine: " + NumeroPatrimoine;
            else if (IsRent)
                info += ", loueur: " + LocationEquipements?.OrderByDescending(r => r.DateDebut)?.FirstOrDefault()?.LoueurEquipement?.Name;

            return info;
        }

        /// <summary>
        /// Only an enabled, non-deleted post-it with a non-blank comment counts.
        /// </summary>
        public bool HavePostItText()
        {
            return PostIts.Any(p => p.Enabled && !p.Deleted && !string.IsNullOrWhiteSpace(p.Commentaire));
        }
    }
}
