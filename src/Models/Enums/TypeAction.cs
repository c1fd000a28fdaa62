/*
 * Action types recorded on equipment and vehicles, each with a French Description label. The first
 * 33 members take implicit values 0 to 32 from their position; from AuditVehicule on, every value
 * is written out, 34 to 54, so 33 names no member. Inserting or moving a member before
 * AuditVehicule renumbers the implicit ones after it, while the explicit block keeps its numbers.
 */
using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums
{
    /// <summary>
    /// Énumération représentant les différents types d'actions possibles sur un équipement.
    /// </summary>
    public enum TypeAction
    {
        /// <summary>
        /// Affectation is 0, so a TypeAction field never assigned reads as Affectation.
        /// </summary>
        [Description("Affectation")]
        Affectation,

        [Description("Ajout de matériel")]
        AjoutMateriel,

        [Description("Mise au rebut")]
        Rebuter,

        [Description("Restitution")]
        Restitution,

        [Description("Saisie DAD")]
        SaisieDAD,

        [Description("Réception DAD")]
        ReceptionDAD,

        [Description("Vérification externe")]
        VerificationExterne,

        [Description("Vérification interne")]
        VerificationInterne,

        [Description("Préaffectation")]
        Preaffectation,

        [Description("Déclaré volé")]
        Vole,

        [Description("Déclaré cassé")]
        Casse,

        [Description("Déclaré perdu")]
        Perdu,

        /// <summary>
        /// Repair send and return sit side by side at 12 and 13; later pairs keep the same
        /// send-then-return order, such as external verification at 27 and 28.
        /// </summary>
        [Description("Envoi réparation")]
        ReparationEnvoi,

        [Description("Retour réparation")]
        ReparationRetour,

        [Description("Révision externe")]
        RevisionExterne,

        [Description("Révision interne")]
        RevisionInterne,

        [Description("Retour de l'équipement")]
        RetourEquipement,

        [Description("Date de fabrication")]
        DateFabrication,

        [Description("Contrôle d'initialisation")]
        ControleInitialisation,

        [Description("Nouvelle Préaffectation")]
        NouvellePreAffectation,

        [Description("Annulation de Préaffectation")]
        AnnulationPreAffectation,

        [Description("Mise à jour de la date de fin de location")]
        ModifDateFinLocation,

        [Description("Prolongement de la location")]
        ProlongementLocation,

        /// <summary>
        /// LocationEquiepment has value 23; renaming it breaks source references and any name-based
        /// serialization, though the number stays.
        /// </summary>
        [Description("Location d'équipement")]
        LocationEquiepment,

        [Description("Abandon")]
        Abandon,

        [Description("Actualisation")]
        Actualisation,

        [Description("Déclaré non conforme")]
        NonConforme,

        [Description("Envoi vérification externe")]
        EnvoiVerificationExterne,

        [Description("Retour vérification externe")]
        RetourVerificationExterne,

        [Description("Envoi révision externe")]
        EnvoiRevisionExterne,

        [Description("Retour révision externe")]
        RetourRevisionExterne,

        [Description("Ajout d'un véhicule")]
        AjoutVehicule,

        /// <summary>
        /// RetourVehicule is 32, the last implicitly numbered member; the next member jumps to 34.
        /// </summary>
        [Description("Retour d'un véhicule")]
        RetourVehicule,

        [Description("Audit d'un véhicule")]
        AuditVehicule = 34,

        [Description("Contrôle technique")]
        ControleTechnique = 35,

        [Description("Révision périodique externe")]
        RevisionPeriodiqueExterne = 36,

        [Description("Révision périodique interne")]
        RevisionPeriodiqueInterne = 37,

        [Description("Retourné au loueur")]
        RetourLoueur = 38,

        [Description("En restitution au loueur")]
        EnRestitution = 39,

        [Description("Déclaré épave")]
        DeclareEpave = 40,

        [Description("Révision kilométrique")]
        RevisionKilometrique = 41,

        [Description("Changement de statut par un Administrateur")]
        ChangementStatutAdministrateur = 42,

        [Description("Annulation de la Réintégration de véhicule")]
        AnnulationReintegrationVehicule = 43,

        /// <summary>
        /// Vehicle send and return actions pair up with the send even and the return odd: technical
        /// inspection 44 and 45, mileage revision 46 and 47, periodic revision 48 and 49.
        /// </summary>
        [Description("Envoi contrôle technique")]
        EnvoiControleTechnique = 44,

        [Description("Retour contrôle technique")]
        RetourControleTechnique = 45,

        [Description("Envoi révision kilométrique")]
        EnvoiRevisionKilometrique = 46,

        [Description("Retour révision kilométrique")]
        RetourRevisionKilometrique = 47,

        [Description("Envoi révision périodique externe")]
        EnvoiRevisionPeriodique = 48,

        [Description("Retour révision périodique externe")]
        RetourRevisionPeriodique = 49,

        [Description("Date de première circulation")]
        DateFirstCirculation = 50,

        /// <summary>
        /// Anti-pollution mirrors the technical inspection layout: the plain action at 51, its send
        /// and return at 52 and 53, like ControleTechnique at 35 with 44 and 45.
        /// </summary>
        [Description("Contrôle anti pollution")]
        ControleAntiPollution = 51,

        [Description("Envoi contrôle anti pollution")]
        EnvoiControleAntiPollution = 52,

        [Description("Retour contrôle anti pollution")]
        RetourControleAntiPollution = 53,

        /// <summary>
        /// Highest value, 54; a member appended without an explicit number would get 55.
        /// </summary>
        [Description("Déclaré vendu")]
        Vendu = 54,

    }
}
