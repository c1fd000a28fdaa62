/*
 * Lists the kinds of document the application handles, giving each a fixed integer and, for most,
 * a French display label through System.ComponentModel's DescriptionAttribute. Every value is
 * distinct, so an integer maps back to exactly one member, and changing a number changes which
 * member an existing integer stands for.
 */
using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums
{
    public enum TypeDocument
    {
        /// <summary>
        /// Default is 0, the value an uninitialized field of this enum type holds; like several
        /// other members here, it carries no Description.
        /// </summary>
        Default = 0,
        [Description("Signature de l'usager")]
        SignatureUtilisateur = 1,
        [Description("Visuel du controle")]
        VisuelModeleFiche = 2,
        [Description("Fiche de vérification externe")]
        FicheVerificationExterne = 3,
        RevuDePaquetage = 4,


        [Description("Visuel modèle de contrôle")]
        VisuelModeleFicheVehicule = 8,
        [Description("Visuel du kit outillage")]
        VisuelKitOutillage = 15,


        /// <summary>
        /// From here up to FicheRevision, each value is the previous one doubled, running from 32
        /// through 2097152 (2^21).
        /// </summary>
        [Description("Contrôle technique")]
        ControleTechnique = 32,
        [Description("Révision périodique interne")]
        RevisionPeriodiqueInterne = 64,
        [Description("Révision périodique externe")]
        RevisionPeriodiqueExterne = 128,
        [Description("Révision kilométrique")]
        RevisionKilometrique = 256,


        [Description("Révision périodique")]
        RevisionPeriodique = 512,
        [Description("Contrôle d'initialisation")]
        ControleBasiqueEquipement = 1024,
        ReparationEquipement = 2048,
        Sinistre = 4096,
        [Description("Fiche de dotation")]
        FicheAffectation = 8192,
        [Description("Fiche de restitution")]
        FicheRestitution = 16384,
        [Description("Fiche de vérification")]
        FicheVerification = 32768,
        Audit = 65536,

        [Description("Déclaration de vole")]
        DeclarationVole = 131072,
        [Description("Visuel d'état des lieux")]
        VisuelEtatDesLieux = 262144,
        [Description("Fiche d'état des lieux")]
        FicheEtatDesLieux = 524288,

        ReparationVehicule = 1048576,

        [Description("Fiche de révision")]
        FicheRevision = 2097152,

        /// <summary>
        /// These three follow FicheRevision consecutively, from 2097153 to 2097155, and have no
        /// Description.
        /// </summary>
        SignatureChauffeur = 2097153,
        SignatureControlleur = 2097154,
        ControleAntiPollution = 2097155,
    }
}
