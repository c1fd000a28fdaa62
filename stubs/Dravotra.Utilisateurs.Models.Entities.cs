// Stand-in for the outside package Dravotra.Utilisateurs.Models.Entities (not served by any
// registry): the enum of the applications, with the members the library names.
namespace Dravotra.Utilisateurs.Models.Entities;

/// <summary>
/// The applications a setting, an alert or a category belongs to.
/// </summary>
public enum EDravotraTool
{
    WooStok,
    CarLoss,
    WooStokProtection,
    WooStokParcAuto,
    Patrimoine,
    ParcAuto
}
