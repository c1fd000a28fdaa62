/*
 * Describes a vehicle renter by name and email. Its rental package list starts empty rather than
 * null on a new instance.
 */
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

[Categorie("ParcAuto", "Parc Auto")]
[Parameters("Loueur véhicule", "LoueurVehicule", EDravotraTool.ParcAuto)]
[Ajouter]
[Supprimer]
public class LoueurVehicule: AbstractDataObject
{
    /// <summary>
    /// The Name override below adds no behaviour; it exists so these attributes can be placed on
    /// it.
    /// </summary>
    [UniqueField(0)]
    [SortOn(0)]
    public override string Name { get => base.Name; set => base.Name = value; }

    [EditableField(ParamerterType.Text, "Email")]
    public string Email { get; set; }
    public List<ForfaitLocationVehicule> ForfaitLocationVehicules { get; set; } = new List<ForfaitLocationVehicule>();
}
