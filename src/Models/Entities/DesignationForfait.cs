/*
 * Parameter entity for WooStokParcAuto whose Name carries uniqueness and sort attributes while
 * storing through base.Name; ForfaitLocations starts as an empty list of ForfaitLocationVehicule.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;
using System.Collections.Generic;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    [Categorie("ParcAuto", "Parc Auto")]
    [Parameters("Désignation de forfait", "DesignationForfait", EDravotraTool.WooStokParcAuto)]
    [Supprimer()]
    [Ajouter()]
    public class DesignationForfait : AbstractDataObject
    {
        [UniqueField(0)]
        [SortOn(0)]
        public override string Name { get => base.Name; set => base.Name = value; }
        public List<ForfaitLocationVehicule> ForfaitLocations { get; set; } = new List<ForfaitLocationVehicule>();
    }
}
