/*
 * Checks the equipment rules: whether an item may be removed given its action history, which of
 * its two control dates comes next, the tooltip listing those dates, the descriptive text built
 * from its catalogue, and post-it detection.
 */
using System.Reflection;
using Dravotra.WooStokCarLoss.Core.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using Action = Dravotra.WooStokCarLoss.Core.Models.Entities.Action;

namespace Dravotra.WooStokCarLoss.Core.Tests;

public class EquipementTests
{
    /// <summary>
    /// An empty history counts as removable, and setup actions (add, DAD receipt and entry,
    /// pre-assignment, manufacturing date) keep it removable. A single Affectation makes the item
    /// non-removable.
    /// </summary>
    [Theory]
    [InlineData(true)]
    [InlineData(true, TypeAction.AjoutMateriel, TypeAction.ReceptionDAD, TypeAction.SaisieDAD, TypeAction.Preaffectation, TypeAction.DateFabrication)]
    [InlineData(false, TypeAction.AjoutMateriel, TypeAction.Affectation)]
    public void IsRemovable_SeulementAvecDesActionsDeMiseEnPlace(bool attendu, params TypeAction[] types)
    {
        var equipement = new Equipement { Actions = types.Select(t => new Action { TypeAction = t }).ToList() };

        Assert.Equal(attendu, equipement.IsRemovable());
    }

    /// <summary>
    /// A null date is skipped rather than treated as earliest. When both dates are set the earlier
    /// one wins: 01/03 against 15/02 gives 15/02.
    /// </summary>
    [Theory]
    [InlineData(null, null, null)]
    [InlineData("2022-03-01", null, "2022-03-01")]
    [InlineData(null, "2022-02-15", "2022-02-15")]
    [InlineData("2022-03-01", "2022-02-15", "2022-02-15")]
    [InlineData("2022-01-10", "2022-02-15", "2022-01-10")]
    public void GetProchainControle_LaPlusProcheDesDeuxDates(string? basique, string? revision, string? attendu)
    {
        var equipement = new Equipement
        {
            DateProchainControleBasique = basique is null ? null : DateTime.Parse(basique),
            DateProchainControleRevision = revision is null ? null : DateTime.Parse(revision),
        };

        Assert.Equal(attendu is null ? null : DateTime.Parse(attendu), equipement.GetProchainControle());
    }

    [Fact]
    public void GetToolTipProchainControle_UneLigneParModeleDate_LaPlusProcheDAbord()
    {
        var equipement = new Equipement
        {
            CatalogueEquipement = new CatalogueEquipement
            {
                ModeleFicheBasiqueId = "b",
                ModeleFicheBasique = new ModeleFicheControle { Titre = "Vérification" },
                ModeleFicheRevisionId = "r",
                ModeleFicheRevision = new ModeleFicheControle { Titre = "Révision" },
            },
            DateProchainControleBasique = new DateTime(2022, 3, 1),
            DateProchainControleRevision = new DateTime(2022, 2, 15),
        };

        // Lines are joined with "\n", sorted by date, and each one reads "Titre : dd/MM/yyyy".
        Assert.Equal("Révision : 15/02/2022\nVérification : 01/03/2022", equipement.GetToolTipProchainControle());

        equipement.DateProchainControleRevision = null;
        // A null date removes its line.
        Assert.Equal("Vérification : 01/03/2022", equipement.GetToolTipProchainControle());

        // The model object is still set, yet clearing its id removes the line. With no line left
        // the result is an empty string, not null.
        equipement.CatalogueEquipement.ModeleFicheBasiqueId = null;
        Assert.Equal("", equipement.GetToolTipProchainControle());
    }

    /// <summary>
    /// In the rows, the serial number appears when the catalogue manages serials. The patrimony
    /// number takes precedence over the renter when both apply. The renter appears only for a
    /// rented item, and otherwise nothing is appended.
    /// </summary>
    [Theory]
    [InlineData(true, false, false, ", numéro de série: SN1")]
    [InlineData(false, true, true, ", numéro de patrimoine: P42")]
    [InlineData(false, false, true, ", loueur: Dernier")]
    [InlineData(false, false, false, "")]
    public void GetInfo_SelonLaGestionDuCatalogue(bool gestionSerie, bool gestionPatrimoine, bool isRent, string suite)
    {
        // In this test data, the rentals are listed out of date order, and the expected renter is
        // "Dernier", whose rental starts in June. So the latest DateDebut is chosen, not the last
        // entry in the list.
        var equipement = new Equipement
        {
            NumeroSerie = "SN1",
            NumeroPatrimoine = "P42",
            DesignationComplementaire = "Taille 1",
            IsRent = isRent,
            CatalogueEquipement = new CatalogueEquipement
            {
                Designation = "Volt",
                Marque = "PETZL",
                GestionNumeroSerie = gestionSerie,
                GestionNumeroPatrimoine = gestionPatrimoine,
                Categorie = new Categorie { Name = "Harnais", Famille = new Famille { Name = "EPI" } },
            },
            LocationEquipements = [Location("Ancien", 1), Location("Dernier", 6), Location("Moyen", 3)],
        };

        Assert.Equal("EPI, Harnais, Volt, PETZL, Taille 1" + suite, equipement.GetInfo());
    }

    [Fact]
    public void HavePostItText_UnPostItActifAvecTexte()
    {
        // A new Equipement already has a usable PostIts collection. A post-it left with its
        // default flags and given a comment counts as active text.
        var equipement = new Equipement();
        Assert.False(equipement.HavePostItText());

        equipement.PostIts.Add(new PostIt { Commentaire = "Sangle usée" });
        Assert.True(equipement.HavePostItText());
    }

    /// <summary>
    /// Le loueur a un setter privé : il est posé par réflexion, comme le ferait la couche de données.
    /// </summary>
    private static LocationEquipement Location(string loueur, int mois)
    {
        // The month becomes the first day of that month, so mois 6 gives 1 June 2022.
        var location = new LocationEquipement { DateDebut = new DateTime(2022, mois, 1) };
        // GetProperty finds the property through its public getter, and SetValue still reaches the
        // private setter.
        typeof(LocationEquipement).GetProperty(nameof(LocationEquipement.LoueurEquipement))!
            .SetValue(location, new LoueurEquipement { Name = loueur });
        return location;
    }
}
