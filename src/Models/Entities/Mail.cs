/*
 * Stores a mail body as text, with a TypeMail value that classifies it.
 */
using Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches;
using Dravotra.WooStokCarLoss.Core.Models.Enums;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class Mail : AbstractDataObject
{
    public string Content { get; set; }
    public TypeMail TypeMail { get; set; }
}
