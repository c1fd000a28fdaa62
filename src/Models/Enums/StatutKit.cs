using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

/// <summary>
/// Énumération représentant les différents statuts d'un kit.
/// </summary>
public enum StatutKit
{
    /// <summary>
    /// Le statut du kit est OK.
    /// </summary>
    [Description("OK")]
    OK,

    /// <summary>
    /// Le statut du kit est NOK (non conforme).
    /// </summary>
    [Description("NOK")]
    NOK
}
