/*
 * Describes a service provider with a type, a name, and lists of repair, control, revision and
 * verification sheets. It is registered under both the ParcAuto and Patrimoine categories and
 * tools.
 */
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;
using Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;
[Categorie("ParcAuto", "Parc Auto", EDravotraTool.ParcAuto)]
[Categorie("Patrimoine", "Patrimoine", EDravotraTool.Patrimoine)]
[Parameters("Prestataire", "Prestataire", EDravotraTool.Patrimoine, EDravotraTool.ParcAuto)]
[Ajouter]
[Supprimer]
public class Prestataire : AbstractDataObject
{
    public TypePrestataire TypePrestatire { get; set; }

    /// <summary>
    /// The Name override forwards to base unchanged and only serves to carry these attributes.
    /// </summary>
    [UniqueField(0)]
    [SortOn(0)]
    public override string Name { get => base.Name; set => base.Name = value; }
    /// <summary>
    /// Each list starts empty rather than null on a new instance, so sheets can be added without a
    /// null check.
    /// </summary>
    public List<FicheReparationEquipement> FicheReparationEquipements { get; set; } = new List<FicheReparationEquipement>();
    public List<FicheReparationVehicule> FicheReparationVehicules { get; set; } = new List<FicheReparationVehicule>();
    public List<FicheControleTechnique> FicheControleTechniques { get; set; } = new List<FicheControleTechnique>();
    public List<FicheControleAntiPollution> FicheControleAntiPollutions { get; set; } = new List<FicheControleAntiPollution>();
    public List<FicheRevisionPeriodique> FicheRevisionPeriodiques { get; set; } = new List<FicheRevisionPeriodique>();
    public List<FicheRevisionKilometrique> FicheRevisionKilometriques { get; set; } = new List<FicheRevisionKilometrique>();
    public List<FicheVerification> FicheVerifications { get; set; } = new List<FicheVerification>();
}
