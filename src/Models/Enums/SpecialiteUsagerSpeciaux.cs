using System;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;
/// <summary>
/// Enum representant les roles d'usagers speciaux
/// </summary>
public enum SpecialiteUsagerSpeciaux
{
    /// <summary>
    /// Implicit values 0 and 1, unlike the flag values of ERoleSpeciaux; the two cannot be cast
    /// into each other.
    /// </summary>
    MyCalrivik,
    ContactLoueur
}
