/*
 * Equipment dashboard table kinds with fixed values 0 to 4 and French display labels in
 * Description.
 */
using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

public enum IndicateurTableauPatrimoine
{
    [Description("Famille")]
    Famille = 0,
    [Description("Modèle d'équipement (Famille,Modèle,Désignation)")]
    ModelEquipement = 1,
    [Description("Usager")]
    Usager = 2,
    [Description("Vérifications")]
    Verification = 3,
    [Description("Equipement de location")]
    LocationEquipement = 4,

}
