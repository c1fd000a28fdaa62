/*
 * Equipment statuses stored as explicit integers 0 to 14 with no gaps, each with French display
 * text in Description.
 */
using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

/// <summary>
/// Énumération des status possible que peut avoir un équipement.
/// </summary>
public enum StatutEquipement
{
    /// <summary>
    /// Affecte is 0, the default value, so an uninitialized StatutEquipement reads as assigned
    /// rather than available.
    /// </summary>
    [Description("Affecté")]
    Affecte=0,
    [Description("Cassé")]
    Casse=1,
    [Description("Disponible")]
    Disponible=2,
    [Description("En réparation")]
    EnReparation=3,
    [Description("En vérification")]
    EnVerification=4,
    [Description("Perdu")]
    Perdu=5,
    [Description("DAD validée - non affecté")]
    DadValideeNonAffecte=6,
    [Description("Détruit")]
    Detruit=7,
    [Description("Volé")]
    Vole=8,
    [Description("DAD validée - pré-affecté")]
    DadValideePreAffecte=9,
    [Description("En attente")]
    EnAttente = 10,
    [Description("Disponible - pré-affecté")]
    DispoPreaffecte=11,
    [Description("En restitution")]
    EnRestitution=12,
    [Description("Retourné au loueur")]
    RetourneLoueur=13,
    /// <summary>
    /// Vendu, 14, is the highest value in use.
    /// </summary>
    [Description("Vendu")]
    Vendu = 14,


}
