/*
 * Alert types, each carrying a French Description label and a longer Details text with
 * composite-format placeholders such as {0} and {1}. Values are implicit, counted from 0 by
 * position up to IncidentChaffeur at 28, so reordering or inserting members renumbers the ones
 * after. Description is shared between overdue and upcoming variants and between equipment and
 * vehicle variants, so only the member itself, not its label, tells them apart. IAlerte exposes
 * one of these as its TypeAlerte property.
 */
using Dravotra.WooStokCarLoss.Core.Attributes;
using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

public enum TypeAlerte
{
    /// <summary>
    /// Overdue and upcoming variants come in pairs with the overdue one first: equipment next check
    /// is 0 and 1, vehicle next check 2 and 3.
    /// </summary>
    [Details("Cette alerte est envoyée quand la date de prochain contrôle est dépassé.")]
    [Description("Date de prochain contrôle")]
    DateProchainControleEquipementDepasse,
    /// <summary>
    /// {0} is a day count; formatting this text with 30 gives the phrase dans moins de 30 jours.
    /// </summary>
    [Details("Cette alerte est envoyée quand la date de prochain contrôle arrivera à échéance dans moins de {0} jours.")]
    [Description("Date de prochain contrôle")]
    DateProchainControleEquipementEcheance,
    /// <summary>
    /// The blank line between the attributes and the member changes nothing; both attributes still
    /// apply to DateProchainControleVehiculeDepasse.
    /// </summary>
    [Details("Cette alerte est envoyée quand la date de prochain contrôle est dépassé.")]
    [Description("Date de prochain contrôle")]

    DateProchainControleVehiculeDepasse,
    [Details("Cette alerte est envoyée quand la date de prochain contrôle arrivera à échéance dans moins de {0} jours.")]
    [Description("Date de prochain contrôle")]
    DateProchainControleVehiculeEcheance,
    /// <summary>
    /// End-of-life alerts, 4 and 5, exist only for equipment; end-of-rental pairs follow for
    /// equipment at 6 and 7 and vehicles at 8 and 9.
    /// </summary>
    [Details("Cette alerte est envoyée quand la date de fin de de vie de l'équipement est dépassé.")]
    [Description("Date de fin de vie")]
    DateFinVieEquipementDepasse,
    [Details("Cette alerte est envoyée quand la date de fin de de vie de l'équipement arrivera à échéance dans moins de {0} jours.")]
    [Description("Date de fin de vie")]
    DateFinVieEquipementEcheance,
    [Details("Cette alerte est envoyée quand la date de fin de location est dépassé.")]
    [Description("Date de fin de location")]
    DateFinLocationEquipementDepasse,
    [Details("Cette alerte est envoyée quand la date de fin de location arrivera à échéance dans moins de {0} jours.")]
    [Description("Date de fin de location")]
    DateFinLocationEquipementEcheance,
    [Details("Cette alerte est envoyée quand la date de fin de location est dépassé.")]
    [Description("Date de fin de location")]
    DateFinLocationVehiculeDepasse,
    [Details("Cette alerte est envoyée quand la date de fin de location arrivera à échéance dans moins de {0} jours.")]
    [Description("Date de fin de location")]
    DateFinLocationVehiculeEcheance,
    /// <summary>
    /// Two placeholders: {0} is the former status and {1} the new one per the sentence, so
    /// formatting with Disponible and Affecté reads du statut Disponible à Affecté.
    /// </summary>
    [Details("Cette alerte est envoyée quand l'équipement change du statut {0} à {1}.")]
    [Description("Changement de statut")]
    ChangementStatutEquipement,
    [Details("Cette alerte est envoyée quand le véhicule change du statut {0} à {1}.")]
    [Description("Changement de statut")]
    ChangementStatutVehicule,
    /// <summary>
    /// Values 12 to 14 are single events rather than date checks and carry no placeholder.
    /// </summary>
    [Details("Cette alerte est envoyée à l'usager MyCalrivik renseigné lors d'une nouvelle affectation de véhicule.")]
    [Description("Affectation de véhicule")]
    AffectataionVehicule,
    [Details("Cette alerte est envoyée au loueur concerné par la location lors d'une restitution retourné au loueur.")]
    [Description("En cours de restitution au loueur")]
    EnCoursDeResitutionAuLoueur,
    [Details("Cet email est envoyée au chauffeur du véhicule lors de son retour de réparation si celui-ci a un autre véhicule d'affecté.")]
    [Description("Retour de réparation/vérification multi véhicule")]
    RetourReparationAvecVehicule,


    /// <summary>
    /// Reservation alerts form two blocks in the same order, equipment at 15 to 19 and vehicles at
    /// 20 to 24, so each vehicle value is its equipment counterpart plus 5.
    /// </summary>
    [Details("Cette alerte est envoyée la veille d'une réservation à l'usager concerné ainsi qu'au responsable de la réservation.")]
    [Description("Veille d'une réservation")]
    ReservationVeilleEquipement,
    [Details("Cette alerte est envoyée à l'usager concerné ainsi qu'au responsable de la réservation, le dernier jour de la réservation si l'équipement a été récupéré.")]
    [Description("Dernier jour d'une réservation")]
    ReservationDernierJourEquipement,
    [Details("Cette alerte est envoyée à l'usager concerné ainsi qu'au responsable de la réservation, le lendemain du premier jour d'une réservation si l'équipement n'a pas été récupéré.")]
    [Description("Equipement non récupéré")]
    ReservationNonRecupereEquipement,
    /// <summary>
    /// Per its Details text this alert repeats daily until the equipment is returned, unlike the
    /// one-off reservation alerts around it.
    /// </summary>
    [Details("Cette alerte est envoyée à l'usager concerné ainsi qu'au responsable de la réservation, si un équipement réservé et récupéré n'a pas été restitué à temps. Elle est envoyée tous les jours jusqu'à restitution de l'équipement.")]
    [Description("Equipement non restitué")]
    ReservationNonRestitueEquipement,
    [Details("Cette alerte est envoyée à l'usager concerné lorsque qu'un équipement qui lui a été reservé ( Le jour même ou le lendemain ) a été restitué par son précédent utilisateur.")]
    [Description("Equipement réservé disponible")]
    ReservationDispoEquipement,


    [Details("Cette alerte est envoyée la veille d'une réservation à l'usager concerné ainsi qu'au responsable de la réservation.")]
    [Description("Veille d'une réservation")]
    ReservationVeilleVehicule,
    [Details("Cette alerte est envoyée à l'usager concerné ainsi qu'au responsable de la réservation, le dernier jour de la réservation si le véhicule a été récupéré.")]
    [Description("Dernier jour d'une réservation")]
    ReservationDernierJourVehicule,
    [Details("Cette alerte est envoyée à l'usager concerné ainsi qu'au responsable de la réservation, le lendemain du premier jour d'une réservation si le véhicule n'a pas été récupéré.")]
    [Description("Véhicule non récupéré")]
    ReservationNonRecupereVehicule,
    [Details("Cette alerte est envoyée à l'usager concerné ainsi qu'au responsable de la réservation, si un véhicule réservé et récupéré n'a pas été restitué à temps. Elle est envoyée tous les jours jusqu'à restitution du véhicule.")]
    [Description("Véhicule non restitué")]
    ReservationNonRestitueVehicule,
    [Details("Cette alerte est envoyée à l'usager concerné lorsque qu'un véhicule qui lui a été reservé ( Le jour même ou le lendemain ) a été restitué par son précédent utilisateur.")]
    [Description("Véhicule réservé disponible")]
    ReservationDispoVehicule,
    /// <summary>
    /// Two placeholders in order, {0} points lost and {1} months, so 4 and 12 read as a perdu 4
    /// point(s) de permis durant une période de 12 mois.
    /// </summary>
    [Details("Cette alerte est envoyée à l'usager concerné lorsque qu'il a perdu {0} point(s) de permis durant une période de {1} mois.")]
    [Description("Période de point de permis")]
    PeriodePoint,
    /// <summary>
    /// {0} is the point threshold, and ValiditePermis next uses {0} as a day count like the
    /// upcoming-deadline alerts.
    /// </summary>
    [Details("Cette alerte est envoyée à l'usager concerné lorsque que son nombre de point de permis descend en dessous de {0} point(s).")]
    [Description("Seuil de point de permis")]
    SeuilPoint,
    [Details("Cette alerte est envoyée quand la date de validité de la copie du permis arrivera à échéance dans moins de {0} jours.")]
    [Description("Validité de la copie du permis")]
    ValiditePermis,
    /// <summary>
    /// Last member, value 28, and the only alert about a driver incident.
    /// </summary>
    [Details("Cette alerte est envoyée quand un incident est attribué à un chauffeur.")]
    [Description("Incident concerné")]
    IncidentChaffeur,
}
