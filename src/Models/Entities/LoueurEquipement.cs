/*
 * Describes an equipment renter by name and email. Its rentals list starts empty rather than null
 * on a new instance.
 */
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

[Categorie("Patrimoine", "Patrimoine")]
[Parameters("Loueur équipement", "LoueurEquipement", EDravotraTool.Patrimoine)]
[Ajouter]
[Supprimer]
public class LoueurEquipement : AbstractDataObject
{
    /// <summary>
    /// The override below forwards to base Name unchanged, so it only serves to carry these
    /// attributes.
    /// </summary>
    [UniqueField(0)]
    [SortOn(0)]
    public override string Name { get => base.Name; set => base.Name = value; }

    [EditableField(ParamerterType.Text, "Email")]
    public string Email { get; set; }
    public List<LocationEquipement> LocationEquipements { get; set; } = new List<LocationEquipement>();
}
