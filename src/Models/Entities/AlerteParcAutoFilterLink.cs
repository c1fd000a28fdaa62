using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

/// <summary>
/// Permet de faire les liens entre les alerte et leurs filtres, ils sont multiples :
/// -Chaque alerte peut avoir plusieurs filtres ràc
/// -Les filtres peuvent avoir plusieurs alertes
/// </summary>
public class AlerteParcAutoFilterLink : AbstractDataObject
{
    /// <summary>
    /// Required link back to the alert.
    /// </summary>
    public string AlerteParcAutoId { get; set; }

    [JsonIgnore]
    [ForeignKey("AlerteParcAutoId")]
    public virtual AlerteParcAuto AlerteParcAuto { get; set; }

    /// <summary>
    /// Id Catalogue
    /// </summary>
    public string? CatalogueVehiculeId { get; set; }

    [JsonIgnore]
    [ForeignKey("CatalogueVehiculeId")]
    public virtual CatalogueVehicule? CatalogueVehicule { get; set; }

    /// <summary>
    /// Id Catégorie
    /// </summary>
    public string? CategorieId { get; set; }

    [JsonIgnore]
    [ForeignKey("CategorieId")]
    public virtual Categorie? Categorie { get; set; }

    /// <summary>
    /// Id Fmille
    /// </summary>
    public string? FamilleId { get; set; }

    [JsonIgnore]
    [ForeignKey("FamilleId")]
    public virtual Famille? Famille { get; set; }
}
