/*
 * Closes the generic document link over Action, adding no members.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;

public class DocumentActionLink : AbstractDocumentElementLink<Action>
{
}
