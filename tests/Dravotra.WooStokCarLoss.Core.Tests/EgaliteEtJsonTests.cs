/*
 * Checks value equality of entities and their JSON round trip. A helper gives any entity type the
 * same key, dates and name, so two separately built instances differ only where a test changes
 * them.
 */
using System.Text.Json;
using Dravotra.WooStokCarLoss.Core.Models;
using Dravotra.WooStokCarLoss.Core.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches;
using Dravotra.WooStokCarLoss.Core.Models.Enums;

namespace Dravotra.WooStokCarLoss.Core.Tests;

public class EgaliteEtJsonTests
{
    /// <summary>
    /// A fixed UTC instant keeps Creation and Update identical between copies and lets the JSON
    /// round trip be compared exactly.
    /// </summary>
    private static readonly DateTime Date = new(2022, 3, 17, 10, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// The constraint requires an AbstractDataObject with a parameterless constructor, which lets
    /// one helper build every entity type the tests compare.
    /// </summary>
    private static T Entite<T>(string name) where T : AbstractDataObject, new() =>
        new() { Id = "id-1", Creation = Date, Update = Date, Name = name };

    [Fact]
    public void Equals_MemeTypeEtMemesValeurs_EgauxAvecLeMemeHash()
    {
        var service = Entite<Service>("Bureau d'Etude");
        var copie = Entite<Service>("Bureau d'Etude");

        // Two distinct instances with equal values are equal and give the same hash, so they
        // behave as one key in sets and dictionaries.
        Assert.True(service.Equals(copie));
        Assert.Equal(service.GetHashCode(), copie.GetHashCode());
        Assert.False(service.Equals(Entite<Service>("Atelier")));
    }

    [Fact]
    public void Equals_NullOuAutreType_NonEgaux()
    {
        var service = Entite<Service>("Bureau d'Etude");

        // Null, a string equal to the Name, a different entity type with identical values, and two
        // different fiche kinds all compare unequal, so the runtime type is part of equality.
        Assert.False(service.Equals(null));
        Assert.False(service.Equals("Bureau d'Etude"));
        Assert.False(service.Equals(Entite<Poste>("Bureau d'Etude")));
        Assert.False(Entite<FicheSaisie>("f").Equals(Entite<FicheEtatDesLieux>("f")));
    }

    [Fact]
    public void Equals_NeComparePasLesProprietesDeNavigation()
    {
        // The two reservations differ only in UsagerConcerne and still compare equal, so
        // navigation properties are left out of equality.
        var reservation = Entite<ReservationVehicule>("r");
        var copie = Entite<ReservationVehicule>("r");
        reservation.UsagerConcerne = Entite<InfoUsager>("a");
        copie.UsagerConcerne = Entite<InfoUsager>("b");

        Assert.True(reservation.Equals(copie));
    }

    [Fact]
    public void Json_VehiculeSansSesProprietesDeNavigation_RelitLesMemesValeurs()
    {
        var vehicule = Entite<Vehicule>("v");
        vehicule.Immatriculation = "AA-111-AA";
        vehicule.StatutVehiculeActuel = StatutVehicule.Affecte;
        vehicule.DateProchainControleTechnique = Date;
        vehicule.CatalogueVehiculeId = "cat-1";
        vehicule.CatalogueVehicule = new CatalogueVehicule { Id = "cat-1", Modele = "Kangoo" };

        // The JSON keeps the foreign key but not the catalogue object. Reading it back leaves
        // CatalogueVehicule null, while the scalar values, including the UTC date, come back
        // unchanged.
        var json = JsonSerializer.Serialize(vehicule);
        var relu = JsonSerializer.Deserialize<Vehicule>(json)!;

        Assert.Contains("\"CatalogueVehiculeId\":\"cat-1\"", json);
        Assert.DoesNotContain("Kangoo", json);
        Assert.DoesNotContain("\"CatalogueVehicule\"", json);
        Assert.Null(relu.CatalogueVehicule);
        Assert.Equal(
            (vehicule.Id, vehicule.Name, vehicule.Immatriculation, vehicule.StatutVehiculeActuel, vehicule.DateProchainControleTechnique, vehicule.CatalogueVehiculeId, vehicule.Creation),
            (relu.Id, relu.Name, relu.Immatriculation, relu.StatutVehiculeActuel, relu.DateProchainControleTechnique, relu.CatalogueVehiculeId, relu.Creation));
    }
}
