/*
 * Declares the storage-place parameter entity for WooStok, with a unique Name used for sorting and
 * an editable colour stored as a string.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    [Categorie("Patrimoine", "Patrimoine", 0)]
    [Parameters("Lieu de stockage", "LieuStockage", new EDravotraTool[] { EDravotraTool.WooStok })]
    [Supprimer]
    [Ajouter]
    public partial class LieuStockage : AbstractDataObject
    {
        [UniqueField(order: 0)]
        [SortOn(order: 0)]
        public override string Name 
        { 
            get => base.Name; 
            set => base.Name = value; 
        }

        [EditableField(ParamerterType.Color, "Couleur")]
        public string? ColorRGB { get; set; }

        // Equipement has two storage-place navigations, so InverseProperty splits the equipment
        // stored here now from the equipment whose previous place was here.
        [InverseProperty("LieuStockageActuel")]
        public List<Equipement> EquipementActuels { get; set; } = [];
        [InverseProperty("PreviousLieuStockage")]
        public List<Equipement> EquipementPrevious { get; set; } = [];
    }
}
