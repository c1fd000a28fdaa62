/*
 * Holds a control-sheet model's title, periodicity, cost, nullable duration and flags. It meets
 * IHasDocumentLink through its list of document links, which is left out of JSON.
 */
using Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class ModeleFicheControle: AbstractDataObject, IHasDocumentLink
{
    public string Titre { get; set; }
    public int Periodicite { get; set; }
    public double Cout { get; set; }
    public double? Duree { get; set; }
    public bool FicheExterneUniquement { get; set; }
    public double? RenouvellementData { get; set; }

    [JsonIgnore]
    public virtual List<DocumentModeleFicheControleLink> DocumentModeleFicheControleLinks { get; set; }
}
