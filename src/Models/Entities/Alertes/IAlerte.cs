using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using Nabu.Data.Models;
using System;
using System.Security.Cryptography;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Alertes;

/// <summary>
/// Intertface permettant d'utiliser la class en tant que modèle
/// </summary>
public interface IAlerte : IEntity
{
    /// <summary>
    /// Récupère ou défini la fréquence d'envoi de l'alerte
    /// </summary>
    int? Frequence { get; set; }

    /// <summary>
    /// Récupère ou défini l'usager special au quel faire parvenir l'alerte
    /// </summary>
    public EUsagerSpeciaux? UsagerSpeciaux { get; set; }

    /// <summary>
    /// Récupère ou défini le sujet de l'alerte
    /// </summary>
    public string Subject { get; set; }
    /// <summary>
    /// Récupère ou défini le message à faire parvenir dans l'alerte
    /// </summary>
    public string Message { get; set; }

    /// <summary>
    /// Récupère ou défini le type de l'alerte
    /// </summary>
    public TypeAlerte TypeAlerte { get; set; }

    /// <summary>
    /// Récupère ou défini l'outil concerné par l'alerte
    /// </summary>
    public EDravotraTool DravotraTool { get; set; }

    /// <summary>
    /// Récupère ou défini le mode d'envoi de l'alerte
    /// </summary>
    public EAlerteTypeSender EAlerteTypeSender { get; set; }

    /// <summary>
    /// Récupère ou défini la date du dernier envoi de l'alerte
    /// </summary>
    public DateTime DernierEnvoi { get; set; }

    /// <summary>
    /// Récupère ou défini le nombre de jours avant échéance
    /// </summary>
    public int EchanceJours { get; set; }

    /// <summary>
    /// Récupère ou défini si l'alerte concerne tous les modèles
    /// </summary>
    public bool TousLesModeles { get; set; }

    /// <summary>
    /// Récupère ou défini si l'alerte concerne tous les usagers
    /// </summary>
    public bool TousLesUsagers { get; set; }

    /// <summary>
    /// Récupère ou défini les autres destinataires au format JSON
    /// </summary>
    public string OtherDestinataireJson { get; set; }

}
