using System;
using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

/// <summary>
/// Enum représentant le role d'usager ou le rôle peut se réferencer sans avoir d'usager
/// l'utilsation est un bitewise operateur
/// </summary>
[Flags]
public enum ERoleSpeciaux
{
    /// <summary>
    /// Powers of two so roles combine bitwise; MyCalrivik | ContactLoueur is 3.
    /// </summary>
    [Description("Contact My Calrivik")]
    MyCalrivik = 1,
    [Description("Contact loueur")]
    ContactLoueur = 2,
}
