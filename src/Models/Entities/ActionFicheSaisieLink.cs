/*
 * Join entity tying one Action to one FicheSaisie through their Id strings, plus a free IdGroupe
 * string; both navigations are mapped by ForeignKey and left out of JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class ActionFicheSaisieLink : AbstractDataObject
{
    public string ActionId { get; set; }

    [JsonIgnore]
    [ForeignKey("ActionId")]
    public virtual Action Action { get; set; }

    public string FicheSaisieId { get; set; }

    [JsonIgnore]
    [ForeignKey("FicheSaisieId")]
    public virtual FicheSaisie FicheSaisie { get; set; }
        
    public string IdGroupe { get; set; }
}
