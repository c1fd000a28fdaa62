/*
 * Kinds of vehicle, numbered 0 to 2 in declaration order, each with a French Description label.
 */
using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums
{
    public enum TypeVehicule
    {
        [Description("Véhicule léger")]
        Vehicule,

        [Description("Nacelle")]
        Nacelle,

        [Description("Remorque")]
        Remorque
    }
}
