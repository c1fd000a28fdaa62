/*
 * Driver record tied to one InfoUsager through UsagerId, holding DateObtentionPermis,
 * DateDerniereVerif and an optional estimated point count.
 */
using Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;
using Nabu.Data.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public class Chauffeur : AbstractDataObject, IHasDocumentLink
    {
        private DateTime? _dateObtentionPermis;
        /// <summary>
        /// Null passes through unchanged; any other value is labelled UTC in both directions
        /// without changing its clock time, so 08:00 Local becomes 08:00 UTC.
        /// </summary>
        public DateTime? DateObtentionPermis
        {
            get => _dateObtentionPermis == null ? null : DateTime.SpecifyKind(_dateObtentionPermis.Value, DateTimeKind.Utc);
            set => _dateObtentionPermis = value == null ? null : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
        }

        private DateTime? _dateDerniereVerif;
        /// <summary>
        /// Uses the same UTC relabelling as DateObtentionPermis.
        /// </summary>
        public DateTime? DateDerniereVerif
        {
            get => _dateDerniereVerif == null ? null : DateTime.SpecifyKind(_dateDerniereVerif.Value, DateTimeKind.Utc);
            set => _dateDerniereVerif = value == null ? null : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
        }

        public int? NbPointsEstimes { get; set; }

        public string UsagerId { get; set; }

        [JsonIgnore]
        [ForeignKey("UsagerId")]
        public virtual InfoUsager Usager { get; set; }
    }
}
