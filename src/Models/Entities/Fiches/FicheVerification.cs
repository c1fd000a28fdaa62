/*
 * Entity for a FicheSaisie form on equipment, implementing IFicheControle. It has an Interne flag,
 * a TypeVerification value, planned and actual send and return dates, and next-control dates.
 * Every date getter and setter passes through DateTime.SpecifyKind with Utc, so values always
 * carry Kind Utc and keep their clock time. Equipment, provider and form template are linked by
 * string id through ForeignKey attributes, and the navigation objects are left out of JSON.
 */
using Dravotra.WooStokCarLoss.Core.Models.Enums;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches
{
    public class FicheVerification : FicheSaisie, IFicheControle
    {
        /// <summary>
        /// The planned dates cannot be null and read as DateTime.MinValue until set; the actual and
        /// next-control dates start as null.
        /// </summary>
        private DateTime _dateEnvoiPrevisionnelle;
        private DateTime _dateRetourPrevisionnelle;
        private DateTime? _dateEnvoiReel;
        private DateTime? _dateRetourReel;
        private DateTime? _dateProchainControle;
        private DateTime? _dateProchainControleAutomatique;

        public bool Interne { get; set; }
        /// <summary>
        /// TypeVerification is an enum defaulting to its zero member when not assigned.
        /// </summary>
        public TypeVerification TypeVerification { get; set; }
        public DateTime DateEnvoiPrevisionnelle
        {
            // Only the Kind changes: 09:00 stored with Kind Unspecified is returned as 09:00 Utc.
            // Applying it on get also covers the unset default.
            get => DateTime.SpecifyKind(_dateEnvoiPrevisionnelle, DateTimeKind.Utc);
            set => _dateEnvoiPrevisionnelle = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }
        public DateTime DateRetourPrevisionnelle
        {
            get => DateTime.SpecifyKind(_dateRetourPrevisionnelle, DateTimeKind.Utc);
            set => _dateRetourPrevisionnelle = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }
        public DateTime? DateEnvoiReel
        {
            // Null is preserved on both get and set; only a present value is relabeled.
            get => _dateEnvoiReel.HasValue ? DateTime.SpecifyKind(_dateEnvoiReel.Value, DateTimeKind.Utc) : null;
            set => _dateEnvoiReel = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }
        public DateTime? DateRetourReel
        {
            get => _dateRetourReel.HasValue ? DateTime.SpecifyKind(_dateRetourReel.Value, DateTimeKind.Utc) : null;
            set => _dateRetourReel = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }
        public DateTime? DateProchainControle
        {
            get => _dateProchainControle.HasValue ? DateTime.SpecifyKind(_dateProchainControle.Value, DateTimeKind.Utc) : null;
            set => _dateProchainControle = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }
        public DateTime? DateProchainControleAutomatique
        {
            get => _dateProchainControleAutomatique.HasValue ? DateTime.SpecifyKind(_dateProchainControleAutomatique.Value, DateTimeKind.Utc) : null;
            set => _dateProchainControleAutomatique = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }

        // Equipement
        public string? EquipementId { get; set; }
        /// <summary>
        /// JsonIgnore leaves this object out of serialized output, so only EquipementId is written.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("EquipementId")]
        public virtual Equipement? Equipement { get; set; }

        // Prestataire
        public string? PrestataireId { get; set; }
        [System.Text.Json.Serialization.JsonIgnore]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PrestataireId")]
        public virtual Prestataire? Prestataire { get; set; }

        // Modele Fiche Controle
        public string? ModeleFicheControleId { get; set; }
        [System.Text.Json.Serialization.JsonIgnore]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModeleFicheControleId")]
        public virtual ModeleFicheControle? ModeleFicheControle { get; set; }
    }
}
