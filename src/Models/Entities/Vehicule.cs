/*
 * Describes one vehicle: identifiers, counters, Utc-labelled dates and references to catalogue,
 * fitting, engine and user rows by ID plus navigation. It also carries JsonIgnore'd collections of
 * related rentals, actions, reservations, documents, follow-ups, control sheets, claims, logs and
 * post-its. Its methods derive answers from these collections and dates: whether it may be
 * removed, its earliest upcoming control date, whether a Nacelle is overdue, whether it has
 * post-it text, and a one-line summary. Because the methods read navigation data, their results
 * depend on those collections and references being populated when they are called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.Json.Serialization;
using Dravotra.WooStokCarLoss.Core.Constantes;
using Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;
using Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches;
using Dravotra.WooStokCarLoss.Core.Models.Entities.Logs;
using Dravotra.WooStokCarLoss.Core.Models.Enums;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public class Vehicule : AbstractDataObject, IHasDocumentLink
    {
        public string Immatriculation { get; set; }
        public string NumeroSnef { get; set; }
        public string NumeroDAD { get; set; }
        public bool DePool { get; set; }

        /// <summary>
        /// Each nullable date below keeps null as null and relabels any value as Utc on both set
        /// and get, without shifting the clock.
        /// </summary>
        private DateTime? _dateFirstCirculation;
        public DateTime? DateFirstCirculation
        {
            get => _dateFirstCirculation.HasValue ? DateTime.SpecifyKind(_dateFirstCirculation.Value, DateTimeKind.Utc) : null;
            set => _dateFirstCirculation = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }

        private DateTime? _dateDernierControle;
        public DateTime? DateDernierControle
        {
            get => _dateDernierControle.HasValue ? DateTime.SpecifyKind(_dateDernierControle.Value, DateTimeKind.Utc) : null;
            set => _dateDernierControle = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }

        private DateTime? _dateProchainControleTechnique;
        public DateTime? DateProchainControleTechnique
        {
            get => _dateProchainControleTechnique.HasValue ? DateTime.SpecifyKind(_dateProchainControleTechnique.Value, DateTimeKind.Utc) : null;
            set => _dateProchainControleTechnique = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }

        private DateTime? _dateProchainRevisionPeriodique;
        public DateTime? DateProchainRevisionPeriodique
        {
            get => _dateProchainRevisionPeriodique.HasValue ? DateTime.SpecifyKind(_dateProchainRevisionPeriodique.Value, DateTimeKind.Utc) : null;
            set => _dateProchainRevisionPeriodique = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }

        private DateTime? _dateProchainRevisionKilometrique;
        public DateTime? DateProchainRevisionKilometrique
        {
            get => _dateProchainRevisionKilometrique.HasValue ? DateTime.SpecifyKind(_dateProchainRevisionKilometrique.Value, DateTimeKind.Utc) : null;
            set => _dateProchainRevisionKilometrique = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }

        private DateTime? _dateProchainControleAntiPollution;
        public DateTime? DateProchainControleAntiPollution
        {
            get => _dateProchainControleAntiPollution.HasValue ? DateTime.SpecifyKind(_dateProchainControleAntiPollution.Value, DateTimeKind.Utc) : null;
            set => _dateProchainControleAntiPollution = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }

        public int Kilometrages { get; set; }
        public int HeureKilometriqueNacelle { get; set; }
        public int HeurePeriodiqueNacelle { get; set; }
        public StatutVehicule StatutVehiculeActuel { get; set; }
        public StatutVehicule PrecedentStatutVehicule { get; set; }

        public string InfoUsagerId { get; set; }

        [JsonIgnore]
        [ForeignKey("InfoUsagerId")]
        public virtual InfoUsager InfoUsager { get; set; }

        public bool Geolocalisation { get; set; }

        private DateTime? _kuanticUpdate;

        public string KuanticId { get; set; }
        
        public DateTime? KuanticUpdate
        {
            get => _kuanticUpdate.HasValue ? DateTime.SpecifyKind(_kuanticUpdate.Value, DateTimeKind.Utc) : null;
            set => _kuanticUpdate = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }

        public string CatalogueVehiculeId { get; set; }

        [JsonIgnore]
        [ForeignKey("CatalogueVehiculeId")]
        public virtual CatalogueVehicule CatalogueVehicule { get; set; }

        public string AmenagementId { get; set; }

        [JsonIgnore]
        [ForeignKey("AmenagementId")]
        public virtual Amenagement Amenagement { get; set; }

        public string MotorisationId { get; set; }

        [JsonIgnore]
        [ForeignKey("MotorisationId")]
        public virtual Motorisation Motorisation { get; set; }

        /// <summary>
        /// Each collection starts as an empty list, so the methods below can iterate it without a
        /// null check unless it is later set to null.
        /// </summary>
        [JsonIgnore]
        public virtual List<LocationVehicule> LocationVehicules { get; set; } = new();

        [JsonIgnore]
        public virtual List<Action> Actions { get; set; } = new();

        [JsonIgnore]
        public virtual List<ReservationVehicule> ReservationVehicules { get; set; } = new();

        [JsonIgnore]
        public virtual List<DocumentVehiculeLink> DocumentVehiculeLinks { get; set; } = new();

        [JsonIgnore]
        public virtual List<SuiviVehicule> SuiviVehicules { get; set; } = new();

        [JsonIgnore]
        public virtual List<FicheControleTechnique> FicheControleTechniques { get; set; } = new();

        [JsonIgnore]
        public virtual List<FicheControleAntiPollution> FicheControleAntiPollutions { get; set; } = new();

        [JsonIgnore]
        public virtual List<FicheRevisionKilometrique> FicheRevisionKilometriques { get; set; } = new();

        [JsonIgnore]
        public virtual List<FicheRevisionPeriodique> FicheRevisionPeriodiques { get; set; } = new();

        [JsonIgnore]
        public virtual List<FicheReparationVehicule> FicheReparationVehicules { get; set; } = new();

        [JsonIgnore]
        public virtual List<FicheEtatDesLieux> FicheEtatDesLieuxs { get; set; } = new();
        [JsonIgnore]
        public virtual List<Sinistre> Sinistres { get; set; } = new();

        [JsonIgnore]
        public virtual List<LogParcAuto> LogParcAutos { get; set; } = new();

        /// <summary>
        /// On a collection, ForeignKey names the foreign-key property on PostIt, so post-its are
        /// matched to a vehicle through their OwnerId.
        /// </summary>
        [JsonIgnore]
        [ForeignKey("OwnerId")]
        public virtual List<PostIt> PostIts { get; set; } = new();

        /// <summary>
        /// Returns false as soon as any action has a type outside the five listed, and true
        /// otherwise. An empty Actions list, including the default empty list, yields true, so the
        /// answer is only meaningful when Actions is populated.
        /// </summary>
        public bool IsRemovable()
        {
            foreach (var action in Actions)
            {
                if (action.TypeAction != TypeAction.AjoutVehicule &&
                    action.TypeAction != TypeAction.ReceptionDAD &&
                    action.TypeAction != TypeAction.SaisieDAD &&
                    action.TypeAction != TypeAction.Preaffectation &&
                    action.TypeAction != TypeAction.DateFirstCirculation)

                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Gathers whichever of the four next-control dates are set and returns the earliest. If
        /// only DateProchainControleTechnique and DateProchainRevisionPeriodique are set and the
        /// periodic one comes first, the periodic one is returned; if all four are null, the result
        /// is null. DateDernierControle and DateFirstCirculation are not considered.
        /// </summary>
        public DateTime? GetDateProchainControle()
        {
            List<DateTime> listControle = new List<DateTime>();
            if (DateProchainControleAntiPollution != null)
                listControle.Add(DateProchainControleAntiPollution.Value);
            if (DateProchainControleTechnique != null)
                listControle.Add(DateProchainControleTechnique.Value);
            if (DateProchainRevisionKilometrique != null)
                listControle.Add(DateProchainRevisionKilometrique.Value);
            if (DateProchainRevisionPeriodique != null)
                listControle.Add(DateProchainRevisionPeriodique.Value);
            if (listControle.Any())

            {
                // After an ascending sort, the first element is the minimum, and the Any check
                // above guarantees at least one element.
                listControle.Sort((a, b) => a.CompareTo(b));
                return (listControle.FirstOrDefault());
            }

            return null;
        }

        public bool HeureNacelleDepasse()
        {
            // An Epave vehicle never counts as overdue. Otherwise only a Nacelle with a periodic
            // revision date is checked, and CatalogueVehicule and its ModeleControlePeriodique are
            // dereferenced without null checks, so both must be loaded.
            if (this.StatutVehiculeActuel != StatutVehicule.Epave)
            {
                if ((this.DateProchainRevisionPeriodique is not null) && this.CatalogueVehicule.TypeVehicule == TypeVehicule.Nacelle)
                {
                    // Takes the highest non-zero NombreHeure among the follow-ups; with none,
                    // lastHeure falls back to 0, so the hour test below cannot pass.
                    var lastSuivi = this.SuiviVehicules.OrderByDescending(s => s.NombreHeure).FirstOrDefault(s => s.NombreHeure != 0);
                    var lastHeure = lastSuivi?.NombreHeure ?? 0;
                    // The hour limit is HeurePeriodiqueNacelle plus RenouvellementData times
                    // RatioHeureDepasse. For example, with 500 and 250 it is 500 + 250 ×
                    // RatioHeureDepasse, and the vehicle is overdue once the greatest recorded
                    // hours exceed that.
                    double? estimHeureML = this.HeurePeriodiqueNacelle + this.CatalogueVehicule.ModeleControlePeriodique.RenouvellementData * ParcAutoConstante.RatioHeureDepasse;
                    if((estimHeureML ?? 0) < lastHeure && estimHeureML is not null)
                    {
                        return true;
                    }
                    // Even within the hour limit, the vehicle is overdue once the periodic
                    // revision date is past. DateTime.Now is the local clock relabelled Utc, which
                    // matches how the stored dates are labelled.
                    if (this.DateProchainRevisionPeriodique < DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Utc))
                    {
                        return true;
                    }
                }
            }
            return false;
            
        }

        /// <summary>
        /// True when at least one post-it is enabled, not deleted and has a comment that is not
        /// blank or whitespace.
        /// </summary>
        public bool HavePostItText()
        {
            return PostIts.Any(p => p.Enabled && !p.Deleted && !String.IsNullOrWhiteSpace(p.Commentaire));
        }
        
        /// <summary>
        /// Builds a comma-separated line of category name, model, brand, renter and registration.
        /// The renter value is NumeroSnef when it is not blank, otherwise the LoueurVehicule name
        /// of the rental with the latest DateDebut. That path dereferences ForfaitLocationVehicule
        /// and LoueurVehicule without null checks, so they must be loaded whenever a rental exists.
        /// Null parts become empty strings in the interpolation, giving for example "Cat, M, B, ,
        /// AB-123" when no renter is found.
        /// </summary>
        public string GetInfo()
        {
            string dernierLoueur = !String.IsNullOrWhiteSpace(NumeroSnef) ? NumeroSnef : LocationVehicules?.OrderByDescending(l => l.DateDebut)?.FirstOrDefault()?.ForfaitLocationVehicule.LoueurVehicule.Name;
            return $"{this.CatalogueVehicule?.Categorie?.Name}, {this.CatalogueVehicule?.Modele}, {this.CatalogueVehicule?.Marque}, {dernierLoueur}, {this.Immatriculation}";
        }
    }
}
