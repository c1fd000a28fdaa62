/*
 * Conformity result whose default zero is NA, followed by NOK 1 and OK 2.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

public enum Conformite
{
    NA = 0,
    NOK = 1,
    OK = 2,
}
