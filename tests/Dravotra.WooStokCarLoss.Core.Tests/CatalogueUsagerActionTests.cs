/*
 * Checks the small derived members shared by both catalogue kinds, users, reservations and
 * actions: whether a catalogue may be removed, long names, name formatting, reservation tooltips
 * and automatic-return detection. Each test builds plain objects in memory and compares the
 * results with literal expected values.
 */
using Dravotra.WooStokCarLoss.Core.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using Action = Dravotra.WooStokCarLoss.Core.Models.Entities.Action;

namespace Dravotra.WooStokCarLoss.Core.Tests;

public class CatalogueUsagerActionTests
{
    /// <summary>
    /// The rows show that a catalogue whose only item is deleted, or disabled, is removable, while
    /// an enabled, non-deleted item blocks removal; both catalogue kinds must give the same answer.
    /// </summary>
    [Theory]
    [InlineData(true, true, true)]
    [InlineData(false, false, true)]
    [InlineData(false, true, false)]
    public void Catalogues_IsRemovable_SansElementActifNonSupprime(bool deleted, bool enabled, bool attendu)
    {
        var catalogueEquipement = new CatalogueEquipement { Equipements = [new Equipement { Deleted = deleted, Enabled = enabled }] };
        var catalogueVehicule = new CatalogueVehicule { Vehicules = [new Vehicule { Deleted = deleted, Enabled = enabled }] };

        Assert.Equal(attendu, catalogueEquipement.IsRemovable());
        Assert.Equal(attendu, catalogueVehicule.IsRemovable());
    }

    [Fact]
    public void Catalogues_GetLongName()
    {
        var categorie = new Categorie { Name = "Harnais", Famille = new Famille { Name = "EPI" } };

        // The equipment catalogue joins family, category, designation and brand with ", ". The
        // vehicle catalogue's chain has no family, so its name starts at the category.
        Assert.Equal("EPI, Harnais, Volt, PETZL",
            new CatalogueEquipement { Categorie = categorie, Designation = "Volt", Marque = "PETZL" }.GetLongName());
        Assert.Equal("Fourgon, Kangoo, Renault",
            new CatalogueVehicule { Categorie = new Categorie { Name = "Fourgon" }, Modele = "Kangoo", Marque = "Renault" }.GetLongName());
    }

    [Fact]
    public void InfoUsager_NomsEtInfoAvecLeNomDuService()
    {
        var usager = new InfoUsager { Nom = "Dupont", Prenom = "Jean" };

        Assert.Equal("Dupont Jean", usager.GetNomPrenom());
        Assert.Equal("Jean Dupont", usager.GetPrenomNom());
        // With no Service the text still ends in a space, so the separator before the service name
        // is written even when the service part is empty.
        Assert.Equal("Dupont Jean ", usager.GetInfo());

        usager.Service = new Service { Name = "Bureau d'Etude" };
        Assert.Equal("Dupont Jean Bureau d'Etude", usager.GetInfo());
    }

    /// <summary>
    /// Locked and closed reads as in use, locked but open as assigned, and unlocked as reserved by
    /// the requester for the concerned user; both reservation kinds must produce the same text.
    /// </summary>
    [Theory]
    [InlineData(true, true, "Utilisé par Dupont Jean")]
    [InlineData(true, false, "Affecté à Dupont Jean")]
    [InlineData(false, true, "Réservé par Martin Paul pour Dupont Jean")]
    public void Reservations_InfoBulle(bool locked, bool closed, string attendu)
    {
        var concerne = new InfoUsager { Nom = "Dupont", Prenom = "Jean" };
        var demandeur = new InfoUsager { Nom = "Martin", Prenom = "Paul" };

        Assert.Equal(attendu, new ReservationVehicule { Locked = locked, Closed = closed, UsagerConcerne = concerne, UsagerDemandeur = demandeur }.InfoBulle);
        Assert.Equal(attendu, new ReservationEquipement { Locked = locked, Closed = closed, UsagerConcerne = concerne, UsagerDemandeur = demandeur }.InfoBulle);
    }

    /// <summary>
    /// A null InfoAction is not an automatic return; the RestitutionAutomatique value gives true.
    /// </summary>
    [Theory]
    [InlineData(null, false)]
    [InlineData(InfoAction.RestitutionAutomatique, true)]
    public void Action_IsRestitutionAuto(InfoAction? infoAction, bool attendu)
    {
        Assert.Equal(attendu, new Action { InfoAction = infoAction }.IsRestitutionAuto());
    }
}
