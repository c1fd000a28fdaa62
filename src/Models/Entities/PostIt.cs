/*
 * Attaches a comment to an owner. OwnerId has no foreign key, so TypeOwner tells which kind of
 * record it names.
 */
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class PostIt : AbstractDataObject
{
    public string Commentaire { get; set; }

    public string OwnerId { get; set; }
    public TypeOwner TypeOwner { get; set; }
}
