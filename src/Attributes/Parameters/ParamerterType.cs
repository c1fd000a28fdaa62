/*
 * Four parameter kinds, valued 0 to 3 in declaration order.
 */
namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters;

public enum ParamerterType
{
    Text,
    Color, 
    TextZone,
    Entite
}
