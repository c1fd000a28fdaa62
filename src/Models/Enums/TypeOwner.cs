/*
 * A two-way choice with no initializers, so Equipement is 0 and Vehicule is 1.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Enums
{
    public enum TypeOwner
    {
        Equipement,
        Vehicule
    }
}
