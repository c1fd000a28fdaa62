/*
 * Category parameter entity belonging to a Famille and registered for both WooStokProtection and
 * WooStokParcAuto. It is the parent of equipment and vehicle catalogue entries, whose GetLongName
 * methods read its Name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    [Categorie("FamilleCategorie", "Famille/Catégorie", 1)]
    [Parameters("Catégorie", "Categorie", EDravotraTool.WooStokProtection, EDravotraTool.WooStokParcAuto)]
    [Supprimer()]
    [Ajouter()]
    public class Categorie : AbstractDataObject
    {

        [NeededField()]
        public string? FamilleId { get; set; }
        [JsonIgnore]
        [ForeignKey("FamilleId")]
        public virtual Famille Famille { get; set; }
        /// <summary>
        /// Overrides Name only to attach editing, uniqueness and sort attributes; the value is
        /// still stored through base.Name.
        /// </summary>
        [EditableField(ParamerterType.Text, "Catégorie")]
        [UniqueField(1)]
        [SortOn(2)]
        public override string Name { get => base.Name; set => base.Name = value; }
        [JsonIgnore]
        public virtual List<CatalogueEquipement> CatalogueEquipements { get; set; }
        [JsonIgnore]
        public virtual List<CatalogueVehicule> CatalogueVehicules { get; set; }
    }
}
