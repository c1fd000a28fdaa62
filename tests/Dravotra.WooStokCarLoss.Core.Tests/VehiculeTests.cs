/*
 * Checks the vehicle rules: removability from the action history, the nearest of four control
 * dates, whether an aerial platform is past its periodic revision, post-it detection, and the
 * descriptive text built from the catalogue and the rentals.
 */
using Dravotra.WooStokCarLoss.Core.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using Action = Dravotra.WooStokCarLoss.Core.Models.Entities.Action;

namespace Dravotra.WooStokCarLoss.Core.Tests;

public class VehiculeTests
{
    /// <summary>
    /// The setup list for vehicles uses AjoutVehicule and DateFirstCirculation. As with equipment,
    /// a single Affectation blocks removal.
    /// </summary>
    [Theory]
    [InlineData(true)]
    [InlineData(true, TypeAction.AjoutVehicule, TypeAction.ReceptionDAD, TypeAction.SaisieDAD, TypeAction.Preaffectation, TypeAction.DateFirstCirculation)]
    [InlineData(false, TypeAction.AjoutVehicule, TypeAction.Affectation)]
    public void IsRemovable_SeulementAvecDesActionsDeMiseEnPlace(bool attendu, params TypeAction[] types)
    {
        var vehicule = new Vehicule { Actions = types.Select(t => new Action { TypeAction = t }).ToList() };

        Assert.Equal(attendu, vehicule.IsRemovable());
    }

    [Fact]
    public void GetDateProchainControle_LaPlusProcheDesQuatreDates()
    {
        // With all four dates null the result is null, not a default date.
        var vehicule = new Vehicule();
        Assert.Null(vehicule.GetDateProchainControle());

        vehicule.DateProchainControleTechnique = new DateTime(2022, 3, 1);
        vehicule.DateProchainRevisionPeriodique = new DateTime(2022, 2, 10);
        vehicule.DateProchainRevisionKilometrique = new DateTime(2022, 5, 1);
        vehicule.DateProchainControleAntiPollution = new DateTime(2022, 4, 1);

        // Of 01/03, 10/02, 01/05 and 01/04, the earliest, 10/02, is returned.
        Assert.Equal(new DateTime(2022, 2, 10), vehicule.GetDateProchainControle());
    }

    /// <summary>
    /// With 1000 hours at the last revision and a 500-hour interval, 1500 counts as past and 1400
    /// does not. A revision date passed by a day triggers even at 100 hours. The Epave status, a
    /// non-platform type or a null revision date each give false, even at 1500 hours.
    /// </summary>
    [Theory]
    [InlineData(true, StatutVehicule.Affecte, TypeVehicule.Nacelle, 30, 1500)]
    [InlineData(false, StatutVehicule.Affecte, TypeVehicule.Nacelle, 30, 1400)]
    [InlineData(true, StatutVehicule.Affecte, TypeVehicule.Nacelle, -1, 100)]
    [InlineData(false, StatutVehicule.Epave, TypeVehicule.Nacelle, -1, 1500)]
    [InlineData(false, StatutVehicule.Affecte, TypeVehicule.Vehicule, -1, 1500)]
    [InlineData(false, StatutVehicule.Affecte, TypeVehicule.Nacelle, null, 1500)]
    public void HeureNacelleDepasse_ParHeuresOuParDate(bool attendu, StatutVehicule statut, TypeVehicule type, int? joursAvantRevision, double heures)
    {
        // The reading under test sits between a lower reading and a final reading of 0. If only
        // the last entry were read, the 1500 row would fail, so the result does not rest on list
        // position.
        var vehicule = new Vehicule
        {
            StatutVehiculeActuel = statut,
            HeurePeriodiqueNacelle = 1000,
            DateProchainRevisionPeriodique = joursAvantRevision is null ? null : DateTime.Now.AddDays(joursAvantRevision.Value),
            CatalogueVehicule = new CatalogueVehicule
            {
                TypeVehicule = type,
                ModeleControlePeriodique = new ModeleFicheControle { RenouvellementData = 500 },
            },
            SuiviVehicules = [new() { NombreHeure = 10 }, new() { NombreHeure = heures }, new() { NombreHeure = 0 }],
        };

        Assert.Equal(attendu, vehicule.HeureNacelleDepasse());
    }

    [Fact]
    public void HavePostItText_NouveauVehicule_False()
    {
        Assert.False(new Vehicule().HavePostItText());
    }

    /// <summary>
    /// Only enabled, non-deleted post-its count, and a comment made only of spaces counts as no
    /// text.
    /// </summary>
    [Theory]
    [InlineData(true, true, false, "À réviser")]
    [InlineData(false, false, false, "À réviser")]
    [InlineData(false, true, true, "À réviser")]
    [InlineData(false, true, false, "  ")]
    public void HavePostItText_SeulementLesPostItsActifsAvecTexte(bool attendu, bool enabled, bool deleted, string commentaire)
    {
        var vehicule = new Vehicule { PostIts = [new PostIt { Enabled = enabled, Deleted = deleted, Commentaire = commentaire }] };

        Assert.Equal(attendu, vehicule.HavePostItText());
    }

    [Fact]
    public void GetInfo_LeNumeroSnefOuLeLoueurDeLaDerniereLocation()
    {
        // For vehicles the renter is reached through the rental's package, whereas the equipment
        // rental holds its renter directly.
        static LocationVehicule Location(string loueur, int mois) => new()
        {
            DateDebut = new DateTime(2022, mois, 1),
            ForfaitLocationVehicule = new ForfaitLocationVehicule { LoueurVehicule = new LoueurVehicule { Name = loueur } },
        };
        var vehicule = new Vehicule
        {
            Immatriculation = "AA-111-AA",
            CatalogueVehicule = new CatalogueVehicule { Modele = "Kangoo", Marque = "Renault", Categorie = new Categorie { Name = "Fourgon" } },
            LocationVehicules = [Location("Ancien", 1), Location("Dernier", 6), Location("Moyen", 3)],
        };

        // Without NumeroSnef, the renter of the latest-starting rental, "Dernier" from June, goes
        // between the catalogue long name and the registration.
        Assert.Equal("Fourgon, Kangoo, Renault, Dernier, AA-111-AA", vehicule.GetInfo());

        vehicule.NumeroSnef = "W99999";
        // Once NumeroSnef is set, it takes the renter's place in the text.
        Assert.Equal("Fourgon, Kangoo, Renault, W99999, AA-111-AA", vehicule.GetInfo());
    }
}
