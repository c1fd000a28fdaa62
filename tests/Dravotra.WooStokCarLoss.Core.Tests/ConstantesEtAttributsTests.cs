/*
 * Checks the lookup tables of enum descriptions and the metadata attributes placed on entity
 * classes and properties. Every attribute is read back through reflection, and the tests compare
 * its arguments with the expected groups, orders, labels, tools and foreign keys.
 */
using System.Reflection;
using System.Text.Json;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Attributes;
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;
using Dravotra.WooStokCarLoss.Core.Constantes;
using Dravotra.WooStokCarLoss.Core.Models;
using Dravotra.WooStokCarLoss.Core.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Models.Enums;

namespace Dravotra.WooStokCarLoss.Core.Tests;

public class ConstantesEtAttributsTests
{
    /// <summary>
    /// Each table must hold exactly one entry per enum member. Assert.Same on a second read shows
    /// that the property returns the same dictionary instance each time rather than building a new
    /// one.
    /// </summary>
    [Fact]
    public void EnumDescriptionConstante_DonneLeTexteDeChaqueDescription()
    {
        var statutsEquipement = EnumDescriptionConstante.StatutEquipementDescriptions;

        Assert.Equal("Cassé", statutsEquipement[StatutEquipement.Casse]);
        Assert.Equal(Enum.GetValues<StatutEquipement>().Length, statutsEquipement.Count);
        Assert.Same(statutsEquipement, EnumDescriptionConstante.StatutEquipementDescriptions);
        Assert.Equal("Déclaré épave", EnumDescriptionConstante.StatutVehiculeDescription[StatutVehicule.Epave]);
        Assert.Equal(Enum.GetValues<StatutVehicule>().Length, EnumDescriptionConstante.StatutVehiculeDescription.Count);
        Assert.Equal("Seuil de point de permis", EnumDescriptionConstante.TypeAlerteDescription[TypeAlerte.SeuilPoint]);
        Assert.Equal(Enum.GetValues<TypeAlerte>().Length, EnumDescriptionConstante.TypeAlerteDescription.Count);
    }

    [Fact]
    public void KeyWordAttribute_ObjetJsonDeTextes_RemplitInfos()
    {
        // The argument is a JSON object with string values, and each of its keys becomes an entry
        // of Infos.
        var attribut = new KeyWordAttribute("{\"cle\":\"valeur\",\"autre\":\"texte\"}");

        Assert.Equal("valeur", attribut.Infos["cle"]);
        Assert.Equal("texte", attribut.Infos["autre"]);
    }

    [Fact]
    public void KeyWordAttribute_TexteQuiNestPasDuJson_Leve()
    {
        // Text in key=value form is not parsed by hand: the constructor throws System.Text.Json's
        // JsonException. Because attributes are built when reflection reads them, a bad argument
        // only fails at that read.
        Assert.Throws<JsonException>(() => new KeyWordAttribute("cle=valeur"));
    }

    [Fact]
    public void AttributsDeParametrage_SeLisentParReflexion()
    {
        // Famille.Name is in uniqueness group 0, is sort key 0 and is an editable field labelled
        // "Famille".
        var name = typeof(Famille).GetProperty(nameof(Famille.Name))!;
        Assert.Equal(0, name.GetCustomAttribute<UniqueFieldAttribute>()!.Group);
        Assert.Equal(0, name.GetCustomAttribute<SortOnAttribute>()!.Order);
        Assert.Equal("Famille", name.GetCustomAttribute<EditableFieldAttribute>()!.DisplayName);

        // The class-level attributes list the tools that show the setting and the tools that may
        // add or delete entries. An AjouterAttribute with no tools gives an empty array, not null.
        var parametres = typeof(Famille).GetCustomAttribute<ParametersAttribute>()!;
        Assert.Equal("Famille", parametres.Identifiant);
        Assert.Equal([EDravotraTool.WooStok, EDravotraTool.CarLoss], parametres.Tools);
        Assert.Equal([EDravotraTool.WooStok], typeof(Famille).GetCustomAttribute<AjouterAttribute>()!.DravotraTools);
        Assert.Equal([EDravotraTool.WooStok], typeof(Famille).GetCustomAttribute<SupprimerAttribute>()!.DravotraTools);
        Assert.Empty(typeof(DocumentType).GetCustomAttribute<AjouterAttribute>()!.DravotraTools);

        // DocumentType carries CategorieAttribute twice. Ordering the attributes by name makes the
        // index checks independent of the order in which reflection returns them.
        var categories = typeof(DocumentType).GetCustomAttributes<CategorieAttribute>().OrderBy(c => c.Name).ToList();
        Assert.Equal(2, categories.Count);
        Assert.Equal(("ParcAuto", EDravotraTool.WooStokParcAuto), (categories[0].Name, categories[0].Tool!.Value));
        Assert.Equal(("Patrimoine", EDravotraTool.WooStokProtection), (categories[1].Name, categories[1].Tool!.Value));
        // Famille's category attribute names no tool, so Tool is nullable and reads null.
        Assert.Null(typeof(Famille).GetCustomAttribute<CategorieAttribute>()!.Tool);

        // Infraction.CategorieId is in uniqueness group 1, apart from group 0, and is marked as a
        // reference. Its navigation property Categorie is edited as an entity, displayed by Name
        // and bound through CategorieId.
        var categorieId = typeof(Infraction).GetProperty(nameof(Infraction.CategorieId))!;
        Assert.Equal(1, categorieId.GetCustomAttribute<UniqueFieldAttribute>()!.Group);
        Assert.NotNull(categorieId.GetCustomAttribute<ReferenceFieldAttribute>());
        var reference = typeof(Infraction).GetProperty(nameof(Infraction.Categorie))!.GetCustomAttribute<EditableFieldAttribute>()!;
        Assert.Equal((ParamerterType.Entite, "Name", "CategorieId"), (reference.ParamerterType, reference.DisplayProperty, reference.ForeignKey));

        // Both the needed-field marker and the key marker sit on the Id property of
        // AbstractDataObject itself.
        var id = typeof(AbstractDataObject).GetProperty(nameof(AbstractDataObject.Id))!;
        Assert.NotNull(id.GetCustomAttribute<NeededFieldAttribute>());
        Assert.NotNull(id.GetCustomAttribute<IdKeyAttribute>());
    }
}
