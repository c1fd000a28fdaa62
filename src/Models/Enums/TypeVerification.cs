/*
 * Two verification kinds, numbered by declaration order: Basique is 0 and Revision is 1.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Enums
{
    public enum TypeVerification
    {
        Basique,
        Revision
    }
}
