/*
 * Declares the family parameter entity. It is listed under Famille/Catégorie for both tools, but
 * it can be added or deleted only in WooStok. IsVehicule marks a family, and Categories holds its
 * child categories.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Attributes;
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;
using System.Collections.Generic;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    [Categorie("FamilleCategorie", "Famille/Catégorie", 1)]
    [Parameters("Famille/Catégorie", "Famille", new EDravotraTool[] { EDravotraTool.WooStok, EDravotraTool.CarLoss })]
    [Ajouter(new EDravotraTool[] { EDravotraTool.WooStok })]
    [Supprimer(new EDravotraTool[] { EDravotraTool.WooStok })]
    public partial class Famille : AbstractDataObject
    {
        public bool IsVehicule { get; set; }

        // The override only delegates to the base Name, so that editing, uniqueness and sort
        // attributes can be attached to it.
        [EditableField(ParamerterType.Text, "Famille")]
        [UniqueField(order: 0)]
        [SortOn(order: 0)]
        public override string Name
        {
            get => base.Name;
            set => base.Name = value;
        }

        public List<Categorie> Categories { get; set; } = [];
    }
}
