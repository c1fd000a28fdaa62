/*
 * Two vehicle-tracking views, numbered by declaration order: Totaux is 0 and Usager is 1.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Enums
{
    public enum TypeSuiviVehicule
    {
        Totaux,
        Usager
    }
}
