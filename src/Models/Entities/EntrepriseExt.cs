/*
 * Entity for an external company that adds no members beyond AbstractDataObject.
 */
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public class EntrepriseExt : AbstractDataObject
    {
    }
}
