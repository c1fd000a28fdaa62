using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

/// <summary>
/// Énumération représentant les différents indicateurs d'action du patrimoine.
/// </summary>
public enum IndicateurActionPatrimoine
{
    /// <summary>
    /// Représente les équipements affectés.
    /// </summary>
    [Description("Affectés")]
    Affectes,

    /// <summary>
    /// Représente les équipements rebutés.
    /// </summary>
    [Description("Rebutés")]
    Rebutes,

    /// <summary>
    /// Représente les équipements volés.
    /// </summary>
    [Description("Volés")]
    Voles,

    /// <summary>
    /// Représente les équipements perdus.
    /// </summary>
    [Description("Perdus")]
    Perdus,

    /// <summary>
    /// Représente les équipements cassés ou réparés.
    /// </summary>
    [Description("Cassés/Réparés")]
    CassesRepares,

    /// <summary>
    /// Représente les vérifications internes des équipements.
    /// </summary>
    [Description("Vérification Interne")]
    VerifInterne,

    /// <summary>
    /// Représente les vérifications externes des équipements.
    /// </summary>
    [Description("Vérification Externe")]
    VerifExterne,

    /// <summary>
    /// Représente les révisions internes des équipements.
    /// </summary>
    [Description("Révision Interne")]
    RevisionInterne,

    /// <summary>
    /// Représente les révisions externes des équipements.
    /// </summary>
    [Description("Révision Externe")]
    RevisionExterne,

    /// <summary>
    /// Représente les équipements préaffectés.
    /// </summary>
    [Description("Préaffectés")]
    PreAffectes
}
