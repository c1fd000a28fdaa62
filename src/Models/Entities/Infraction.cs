/*
 * Declares the infraction parameter entity in the Parc Auto category, used only by CarLoss, with
 * add and delete enabled. An infraction is unique by its Name together with its CategorieId, and
 * lists are sorted by Name.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Attributes;
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    [Categorie("ParcAuto", "Parc Auto", 0)]
    [Parameters("Infraction", "Infraction", new EDravotraTool[] { EDravotraTool.CarLoss })]
    [Supprimer]
    [Ajouter]
    public partial class Infraction : AbstractDataObject
    {
        [UniqueField(order: 0)]
        [SortOn(order: 0)]
        public override string Name 
        { 
            get => base.Name; 
            set => base.Name = value; 
        }

        // Its uniqueness order of 1 makes the category the second key part after Name.
        [ReferenceField]
        [UniqueField(order: 1)]
        public string? CategorieId { get; set; }

        // Passes the names of Name and CategorieId to the editor, which lets the user pick the
        // category as an entity.
        [EditableField(ParamerterType.Entite, "Catégorie", nameof(Name), nameof(CategorieId))]
        [ForeignKey(nameof(CategorieId))]
        public InfractionCategorie? Categorie { get; set; }
        public List<Contravention> Contraventions { get; set; } = [];
    }
}
