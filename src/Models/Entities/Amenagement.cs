/*
 * Parameter entity for the WooStokParcAuto tool. Its Name override adds uniqueness and sort
 * attributes while still storing through base.Name, and Vehicules starts as an empty list.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    [Categorie("ParcAuto", "Parc Auto")]
    [Parameters("Aménagement", "Amenagement", EDravotraTool.WooStokParcAuto)]
    [Supprimer()]
    [Ajouter()]
    public class Amenagement : AbstractDataObject
    {
        [UniqueField(0)]
        [SortOn(0)]
        public override string Name { get => base.Name; set => base.Name = value; }
        public List<Vehicule> Vehicules { get; set; } = new List<Vehicule>();
    }
}
