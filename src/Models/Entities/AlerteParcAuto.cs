using System.Text.Json.Serialization;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Models.Entities.Alertes;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using Nabu.Data.Models;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

/// <summary>
/// Vehicle-fleet alert definition: message template, triggers, recipients and filters.
/// </summary>
public class AlerteParcAuto : AbstractDataObject, IAlerte, IEntity
{
    private DateTime _dateDernierEnvoi;

    /// <summary>
    /// Frequence en mois
    /// </summary>
    public int? Frequence { get; set; }

    /// <summary>
    /// Sert a choisir si il faut envoyer à des usagers spéciaux comme
    /// le LOUEUR(Client) ou le PDC(GESTIONNAIRE)
    /// </summary>
    public EUsagerSpeciaux? UsagerSpeciaux { get; set; }

    public string Subject { get; set; }

    public string Message { get; set; }

    public TypeAlerte TypeAlerte { get; set; }

    public EDravotraTool DravotraTool { get; set; }

    /// <summary>
    /// How the alert is sent, together with Frequence and EchanceJours.
    /// </summary>
    public EAlerteTypeSender EAlerteTypeSender { get; set; }

    /// <summary>
    /// Lead time in days before the due date.
    /// </summary>
    public int EchanceJours { get; set; }

    /// <summary>
    /// With NewStatutVehicule, describes the status transition that triggers a change alert; null
    /// means no constraint.
    /// </summary>
    public StatutVehicule? LastStatutVehicule { get; set; }

    public StatutVehicule? NewStatutVehicule { get; set; }

    /// <summary>
    /// Returned as Kind UTC; a default value means the alert has never been sent, checkable with
    /// IsDefault.
    /// </summary>
    public DateTime DernierEnvoi
    {
        get => DateTime.SpecifyKind(_dateDernierEnvoi, DateTimeKind.Utc);
        set => _dateDernierEnvoi = DateTime.SpecifyKind(value, DateTimeKind.Utc);
    }

    public string CreateurId { get; set; }

    [JsonIgnore]
    public InfoUsager Createur { get; set; }

    /// <summary>
    /// When true, the model filters are presumably bypassed and every vehicle model matches.
    /// </summary>
    public bool TousLesModeles { get; set; }
        
    public bool TousLesUsagers { get; set; }
        
    public bool Fixed { get; set; }
        
    /// <summary>
    /// Contient l'utilisateur ou les emails des destinataires supplementaires, au format
    /// string '["user.user@example.com","user1.user1@example.com"]'
    /// </summary>
    public string? OtherDestinataireJson { get; set; }

    /// <summary>
    /// Filters on model, category or family; each link usually sets one of the three ids.
    /// </summary>
    [JsonIgnore]
    public virtual List<AlerteParcAutoFilterLink> AlerteParcAutoFilterLinks { get; set; } = [];

    [JsonIgnore]
    public virtual List<AlerteParcAutoUserLink> AlerteParcAutoUserLinks { get; set; } = [];
}
