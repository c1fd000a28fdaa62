/*
 * Closes the generic document link over Sinistre, adding no members.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;

public class DocumentSinistreLink : AbstractDocumentElementLink<Sinistre>
{
}
