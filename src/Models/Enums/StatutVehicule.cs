using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

/// <summary>
/// Énumération représentant les différents statuts d'un véhicule.
/// </summary>
public enum StatutVehicule
{
    /// <summary>
    /// Le véhicule est disponible.
    /// </summary>
    [Description("Disponible")]
    Disponible = 0,

    /// <summary>
    /// Le véhicule est affecté à un chauffeur.
    /// </summary>
    [Description("Affecté")]
    Affecte = 1,

    /// <summary>
    /// Le véhicule a été retourné au loueur.
    /// </summary>
    [Description("Retourné au loueur")]
    RetourneLoueur = 2,

    /// <summary>
    /// Le véhicule est en réparation.
    /// </summary>
    [Description("En réparation")]
    EnReparation = 4,

    /// <summary>
    /// Le véhicule est déclaré non conforme.
    /// </summary>
    [Description("Non conforme")]
    NonConforme = 8,

    /// <summary>
    /// Le véhicule a été pré-commandé après validation d'une demande d'achat définitive (DAD).
    /// </summary>
    [Description("DAD-Validé-Précommandé")]
    DADPrecommande = 16,

    /// <summary>
    /// Le véhicule a été pré-affecté après validation d'une demande d'achat définitive (DAD).
    /// </summary>
    [Description("DAD-Validé-Préaffecté")]
    DADPreaffecte = 32,

    /// <summary>
    /// Le véhicule est disponible et pré-affecté.
    /// </summary>
    [Description("Disponible-Préaffecté")]
    DisponiblePreaffecte = 64,

    /// <summary>
    /// Le véhicule est en contrôle technique.
    /// </summary>
    [Description("En contrôle technique")]
    EnControleTechnique = 128,

    /// <summary>
    /// Le véhicule est en révision périodique.
    /// </summary>
    [Description("En révision périodique")]
    EnRevisionPeriodique = 256,

    /// <summary>
    /// Le véhicule est déclaré épave.
    /// </summary>
    [Description("Déclaré épave")]
    Epave = 512,

    /// <summary>
    /// Le véhicule est en restitution.
    /// </summary>
    [Description("En restitution")]
    EnRestitution = 1024,

    /// <summary>
    /// Le véhicule est déclaré volé.
    /// </summary>
    [Description("Déclaré volé")]
    Vole = 2048,

    /// <summary>
    /// Le véhicule est en révision kilométrique.
    /// </summary>
    [Description("En révision kilométrique")]
    EnRevisionKilometrique = 4096,

    /// <summary>
    /// Le véhicule est déclaré vendu.
    /// </summary>
    [Description("Déclaré vendu")]
    Vendu = 8192,

    /// <summary>
    /// Le véhicule est en contrôle anti-pollution.
    /// </summary>
    [Description("En contrôle anti-pollution")]
    EnControleAntiPollution = 16384,
}
