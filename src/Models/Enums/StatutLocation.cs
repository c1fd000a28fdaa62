namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

/// <summary>
/// Énumération représentant le statut d'une location.
/// </summary>
public enum StatutLocation

{
    /// <summary>
    /// La location est en cours.
    /// </summary>
    EnCours,

    /// <summary>
    /// La location s'est terminée par une clôture.
    /// </summary>
    Cloture
}
