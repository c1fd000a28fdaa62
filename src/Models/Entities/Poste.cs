/*
 * Holds only the fields it inherits from AbstractDataObject.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class Poste : AbstractDataObject
{
}
