/*
 * Adds one TagColorRGB string to the inherited fields.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class TypeContrat : AbstractDataObject
{
    public string TagColorRGB { get; set; }
}
