using System;
using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;
/// <summary>
/// Enum représentant les usagers special
/// </summary>
[Flags]
public enum EUsagerSpeciaux
{
    /// <summary>
    /// le loueur et le contact loueur
    /// </summary>
    [Description("Le loueur et le contact loueur")]
    Loueur = 1,
    /// <summary>
    /// Reponsable MyCalrivik
    /// </summary>
    [Description("Le responsable MyCalrivik")]
    MyCalrivik = 2,
    /// <summary>
    /// Usager concerné
    /// </summary>
    [Description("L'usager concerné")]
    Usager = 4,
}
