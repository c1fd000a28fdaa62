using System;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches;

/// <summary>
/// Interface des classes FicheControleEquipement et  FicheControleVehicule
/// </summary>
public interface IFicheControle
{
    /// <summary>
    /// Récupère ou défini la date de création de la fiche de control
    /// </summary>
    public DateTime Creation { get; set; }

    /// <summary>
    /// Récupère ou défini la date d'envoi prévisionnelle de la fiche de control
    /// </summary>
    public DateTime DateEnvoiPrevisionnelle { get; set; }

    /// <summary>
    /// Récupère ou défini la date de retour prévisionnelle de la fiche de control
    /// </summary>
    public DateTime DateRetourPrevisionnelle { get; set; }

    /// <summary>
    /// Récupère ou défini la date d'envoi réel de la fiche de control
    /// </summary>
    public DateTime? DateEnvoiReel { get; set; }

    /// <summary>
    /// Récupère ou défini la date de retour réel de la fiche de control
    /// </summary>
    public DateTime? DateRetourReel { get; set; }

    /// <summary>
    /// Récupère ou défini l'identifiant du prestataire de la fiche de control
    /// </summary>
    public string PrestataireId { get; set; }
}
