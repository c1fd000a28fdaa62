/*
 * A two-way choice of provider kind, where Patrimoine takes 0 and ParcAuto takes 1 by declaration
 * order.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Enums
{
    public enum TypePrestataire
    {
        Patrimoine,
        ParcAuto
    }
}
