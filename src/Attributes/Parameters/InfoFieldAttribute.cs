/*
 * Marker attribute with no data; only its presence on a member matters.
 */
namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters
{
    public class InfoFieldAttribute : Attribute
    {
    }
}
