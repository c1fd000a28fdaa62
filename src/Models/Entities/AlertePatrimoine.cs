namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

using System.Text.Json.Serialization;
using Dravotra.Utilisateurs.Models.Entities;
using Alertes;
using Enums;
using Nabu.Data.Models;

/// <summary>
/// Equipment counterpart of AlerteParcAuto, with equipment status transitions instead of vehicle
/// ones.
/// </summary>
public class AlertePatrimoine : AbstractDataObject, IAlerte, IEntity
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

    public EAlerteTypeSender EAlerteTypeSender { get; set; }

    public int EchanceJours { get; set; }

    /// <summary>
    /// With NewStatutEquipement, describes the triggering status change; null means no constraint.
    /// </summary>
    public StatutEquipement? LastStatutEquipement { get; set; }

    public StatutEquipement? NewStatutEquipement { get; set; }

    /// <summary>
    /// Stored as Kind UTC without conversion; the default value means the alert was never sent.
    /// </summary>
    public DateTime DernierEnvoi
    {
        get => DateTime.SpecifyKind(_dateDernierEnvoi, DateTimeKind.Utc);
        set => _dateDernierEnvoi = DateTime.SpecifyKind(value, DateTimeKind.Utc);
    }

    public bool TousLesModeles { get; set; }
        
    public bool TousLesUsagers { get; set; }
        
    public bool Fixed { get; set; }

    public string CreateurId { get; set; }

    [JsonIgnore]
    public InfoUsager Createur { get; set; }

    /// <summary>
    /// Contient l'utilisateur ou les emails des destinataires supplementaires, au format
    /// string '["user.user@example.com","user1.user1@example.com"]'
    /// </summary>
    public string? OtherDestinataireJson { get; set; }

    /// <summary>
    /// Filters on equipment catalogue, category or family.
    /// </summary>
    [JsonIgnore]
    public virtual List<AlertePatrimoineFilterLink> AlertePatrimoineFilterLinks { get; set; } = [];

    [JsonIgnore]
    public virtual List<AlertePatrimoineUserLink> AlertePatrimoineUserLinks { get; set; } = [];
}
