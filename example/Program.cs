/*
 * Builds one rented vehicle, one equipment item and one user in memory, then prints the text and
 * dates that the entity methods derive from them. Nothing is loaded from storage, so each object
 * graph is filled by hand with the navigation objects those methods read: catalogue, category,
 * family, rental and control models.
 */
using System.Text;
using Dravotra.WooStokCarLoss.Core.Constantes;
using Dravotra.WooStokCarLoss.Core.Helpers;
using Dravotra.WooStokCarLoss.Core.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Models.Enums;

// Un véhicule loué, avec son catalogue et ses prochaines échéances.
var vehicule = new Vehicule
{
    Immatriculation = "AA-111-AA",
    StatutVehiculeActuel = StatutVehicule.Affecte,
    CatalogueVehicule = new CatalogueVehicule
    {
        Modele = "Kangoo",
        Marque = "Renault",
        TypeVehicule = TypeVehicule.Vehicule,
        Categorie = new Categorie { Name = "Fourgon" },
    },
    LocationVehicules =
    [
        new LocationVehicule
        {
            // No NumeroSnef is set, so the vehicle tests show GetInfo putting this rental's
            // renter, "Loc'Auto", between "Fourgon, Kangoo, Renault" and the registration.
            DateDebut = new DateTime(2022, 1, 3),
            ForfaitLocationVehicule = new ForfaitLocationVehicule { LoueurVehicule = new LoueurVehicule { Name = "Loc'Auto" } },
        },
    ],
    DateProchainControleTechnique = new DateTime(2026, 3, 1),
    DateProchainRevisionPeriodique = new DateTime(2026, 2, 10),
};

// Un équipement, avec son catalogue et ses modèles de contrôle.
var equipement = new Equipement
{
    NumeroSerie = "16F36587452",
    DesignationComplementaire = "Taille 1",
    CatalogueEquipement = new CatalogueEquipement
    {
        Designation = "Volt",
        Marque = "PETZL",
        GestionNumeroSerie = true,
        Categorie = new Categorie { Name = "Harnais", Famille = new Famille { Name = "EPI" } },
        ModeleFicheBasiqueId = "basique",
        ModeleFicheBasique = new ModeleFicheControle { Titre = "Vérification" },
        ModeleFicheRevisionId = "revision",
        ModeleFicheRevision = new ModeleFicheControle { Titre = "Révision" },
    },
    DateProchainControleBasique = new DateTime(2026, 3, 1),
    DateProchainControleRevision = new DateTime(2026, 2, 15),
    StatutEquipementActuel = StatutEquipement.Casse,
};

// Un usager et son service.
var usager = new InfoUsager { Nom = "Dupont", Prenom = "Jean", Service = new Service { Name = "Bureau d'Etude" } };

Console.WriteLine($"Véhicule : {vehicule.GetInfo()}");
// Of the two dates set, the earlier one, the periodic revision on 10/02/2026, is printed, because
// the nearest due date wins.
Console.WriteLine($"Prochain contrôle du véhicule : {vehicule.GetDateProchainControle():dd/MM/yyyy}");
// The catalogue type here is Vehicule, not Nacelle, and the vehicle tests show a false result for
// that type whatever the hours.
Console.WriteLine($"Heures de nacelle dépassées : {vehicule.HeureNacelleDepasse()}");
Console.WriteLine($"Équipement : {equipement.GetInfo()}");
// Both dates are set, so the earlier one, the revision on 15/02/2026, is printed rather than the
// basic check on 01/03/2026.
Console.WriteLine($"Prochain contrôle de l'équipement : {equipement.GetProchainControle():dd/MM/yyyy}");
// Both model ids are set, so two lines print, nearest first: "Révision : 15/02/2026", then
// "Vérification : 01/03/2026".
Console.WriteLine($"Info-bulle :\n{equipement.GetToolTipProchainControle()}");
// The description table turns the Casse member into its readable text, "Cassé".
Console.WriteLine($"Statut : {EnumDescriptionConstante.StatutEquipementDescriptions[equipement.StatutEquipementActuel]}");
Console.WriteLine($"Usager : {usager.GetInfo()}");
// The text is hashed as UTF-8 bytes, and the digest is printed as base64 text.
Console.WriteLine($"Empreinte du document : {DocHashHelper.GetHash(Encoding.UTF8.GetBytes("Bon de livraison"))}");
