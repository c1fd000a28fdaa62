/*
 * Legend codes with explicit values 1 to 22 and no gaps, so the default 0 names no legend;
 * equipment and vehicle entries are interleaved rather than split into ranges.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

public enum LegendeEnum
{
    EnVerificationEquipement = 1,
    ControleDepasseEquipement = 2,
    LocationDepasseEquipement = 3,
    EquipementPerime = 4,
    EquipementCasse = 5,
    VehiculeDisponible = 6,
    DateContratDepasse = 7,
    VehiculeEnReparation = 8,
    VehiculeEnRevisionControle = 9,
    VehiculeEnRestitution = 10,
    VehiculeRestituer = 11,
    VehiculeNonConforme = 12,
    RevisionConstructeurPlanifier = 13,
    VGPAPlanifier = 14,
    ControleTechniqueAPlanifier = 15,
    ControleAntiPollutionAPlanifier = 16,
    ZeroPoints = 17,
    TroisPointsOuMoins = 18,
    CommandeManquanteGestionnaire = 19,
    FactureManquanteGestionnaire = 20,
    KiloHeureLitreMissGestionnaire = 21,
    /// <summary>
    /// Highest value, 22; the next free code is 23.
    /// </summary>
    EnReparationEquipement = 22
}
