/*
 * Filter identifiers whose values are implicit, counted from zero in declaration order and running
 * to 67, with blank lines only separating groups. Because no value is written out, inserting,
 * removing or reordering a member renumbers every member after it, which matters wherever these
 * values are stored or exchanged as integers.
 */
using System;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;
/// <summary>
/// Enum des filtres du patrimoine
/// </summary>
public enum FiltreEnum
{
    Famille,
    Categorie,
    Designation,
    NumeroSerie,
    NumeroPat,
    NumeroDad,
    AffecteA,
    Marque,
    StatutEquipement,
    LieuStockage,
    Contrat,
    DesignationCompletaire,
    TagEquipement,
    Legende,

    /// <summary>
    /// Numbering runs on through blank lines: AdminUsersGeneral is 14.
    /// </summary>
    AdminUsersGeneral,
    AdminUsersStatus,
    AdminUsersRoles,
    PatrimoineUsagerUnique,

    AdminUsersRolesPortal,
    AdminUsersRolesLogik,
    AdminUsersRolesPatrimoine,
    Agence,
    TypeDeContratUsagerUnique,
    ActiveDesactive,
    ControlePeriodique,
    Notice,
    Prix,
    KitOutillage,

    CatalogueActif,
    CategorieVehicule,
    MarqueVehicule,
    Modele,
    StatutVehicule,
    Chauffeur,
    Immatriculation,
    ProprietaireOuW,
    Amenagement,
    TagVehicule,

    IntituleAlerte,
    CreateurAlerte,
    TypeAlerte,
    ModeleAlerte,
    ConditionAlerte,
    DestinataireAlerte,

    TypeVehicule,
    VehiculeSortiParc,
    NumeroCommandeGestionnaire,
    NumeroFactureGestionnaire,
    DateDebut,
    DateFin,
    ChauffeurUnique,
    ElementDisableCheckBox,
    TypeContrat,

    Poste,
    Service,
    EntrepriseExt,
    AdminUsersRolesParcAuto,
    TypeEnvoieAlerte,
    AdminUsersRolesOMS,
    AdminUsersRolesPlanning,
    Activite,
    NumeroDeCompte,
    Description,
    Motorisation,
    AdminUsersRolesConstruk,
    AdminUsersRolesCreSus,
    VehiculeGeolocalise,
    /// <summary>
    /// Last member at 67; a member added after it gets 68 and leaves existing numbers unchanged.
    /// </summary>
    AdminUsersRolesKizeo
}
