/*
 * Stored user-alert definition implementing IAlerte. It holds the message content, alert type,
 * targeting flags and last-send bookkeeping. Its recipient filters and explicit users live in two
 * link collections that start as empty lists rather than null.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Models.Entities.Alertes;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public class AlerteUsager : AbstractDataObject, IAlerte
    {
        public int? Frequence { get; set; }
        public EUsagerSpeciaux? UsagerSpeciaux { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public TypeAlerte TypeAlerte { get; set; }
        public EDravotraTool DravotraTool { get; set; }
        public EAlerteTypeSender EAlerteTypeSender { get; set; }
        public int PeriodeMonth { get; set; }
        public int NbPoint { get; set; }
        public int EchanceJours { get; set; }

        private DateTime _dateDernierEnvoi;
        /// <summary>
        /// Both accessors relabel the value as UTC without shifting it, so a Local 14:00 is kept
        /// and returned as 14:00 UTC.
        /// </summary>
        public DateTime DernierEnvoi
        {
            get => DateTime.SpecifyKind(_dateDernierEnvoi, DateTimeKind.Utc);
            set => _dateDernierEnvoi = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }


        public string? CreateurId { get; set; }

        [JsonIgnore]
        public InfoUsager? Createur { get; set; }


        public bool TousLesModeles { get; set; }
        public bool TousLesUsagers { get; set; }

        public bool Fixed { get; set; }


        public string? OtherDestinataireJson { get; set; }


        /// <summary>
        /// Because these start as empty lists, callers can iterate or Add before anything is
        /// loaded; JsonIgnore keeps them out of serialized alerts.
        /// </summary>
        [JsonIgnore]
        public virtual List<AlerteUsagerFilterLink> AlerteUsagerFilterLinks { get; set; } = new List<AlerteUsagerFilterLink>();

        [JsonIgnore]
        public virtual List<AlerteUsagerUserLink> AlerteUsagerUserLinks { get; set; } = new List<AlerteUsagerUserLink>();
    }
}
