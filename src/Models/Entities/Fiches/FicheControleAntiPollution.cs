/*
 * Holds one control sheet, derived from FicheSaisie, that links a Prestataire, a Vehicule and a
 * ModeleFicheControle through string ID properties, each paired with a navigation property. It
 * also holds planned and actual send and return dates and two next-control dates. Every date
 * property relabels its value as Utc both when it is set and when it is read, so callers and
 * serializers see only Utc-labelled values.
 */
using System;
using Dravotra.WooStokCarLoss.Core.Models.Entities;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.Json.Serialization;

    public class FicheControleAntiPollution : FicheSaisie, IFicheControle
    {
        public string PrestataireId { get; set; }

        /// <summary>
        /// ForeignKey ties this navigation to PrestataireId, so the relation is carried by the ID
        /// property. JsonIgnore leaves the linked object out of JSON, so serialized output holds
        /// only the ID; the Vehicule and ModeleFicheControle pairs below work the same way.
        /// </summary>
        [JsonIgnore]
        [ForeignKey("PrestataireId")]
        public virtual Prestataire Prestataire { get; set; }

        public string VehiculeId { get; set; }

        [JsonIgnore]
        [ForeignKey("VehiculeId")]
        public virtual Vehicule Vehicule { get; set; }

        public string ModeleFicheControleId { get; set; }

        [JsonIgnore]
        [ForeignKey("ModeleFicheControleId")]
        public virtual ModeleFicheControle ModeleFicheControle { get; set; }

        private DateTime _dateEnvoiPrevisionnelle;
        /// <summary>
        /// SpecifyKind only changes the Kind label and never shifts the clock, so a 10:00 Local
        /// value is stored and returned as 10:00 Utc. The getter relabels too, so whatever is in
        /// the field always comes out as Utc.
        /// </summary>
        public DateTime DateEnvoiPrevisionnelle
        {
            get => DateTime.SpecifyKind(_dateEnvoiPrevisionnelle, DateTimeKind.Utc);
            set => _dateEnvoiPrevisionnelle = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }

        private DateTime _dateRetourPrevisionnelle;
        public DateTime DateRetourPrevisionnelle
        {
            get => DateTime.SpecifyKind(_dateRetourPrevisionnelle, DateTimeKind.Utc);
            set => _dateRetourPrevisionnelle = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }

        private DateTime? _dateEnvoiReel;
        public DateTime? DateEnvoiReel
        {
            // Nullable form of the same pattern: null stays null, and any value is relabelled Utc
            // on both set and get. The remaining nullable dates below follow it.
            get => _dateEnvoiReel.HasValue ? DateTime.SpecifyKind(_dateEnvoiReel.Value, DateTimeKind.Utc) : null;
            set => _dateEnvoiReel = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }

        private DateTime? _dateRetourReel;
        public DateTime? DateRetourReel
        {
            get => _dateRetourReel.HasValue ? DateTime.SpecifyKind(_dateRetourReel.Value, DateTimeKind.Utc) : null;
            set => _dateRetourReel = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }

        private DateTime? _dateProchainControle;
        public DateTime? DateProchainControle
        {
            get => _dateProchainControle.HasValue ? DateTime.SpecifyKind(_dateProchainControle.Value, DateTimeKind.Utc) : null;
            set => _dateProchainControle = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }

        private DateTime? _dateProchainControleAutomatique;
        public DateTime? DateProchainControleAutomatique
        {
            get => _dateProchainControleAutomatique.HasValue ? DateTime.SpecifyKind(_dateProchainControleAutomatique.Value, DateTimeKind.Utc) : null;
            set => _dateProchainControleAutomatique = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }
    }
}
