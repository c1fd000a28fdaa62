/*
 * Enumerates mail kinds, each tagged with a KeyWord attribute whose verbatim string holds a
 * JSON-style object mapping #-prefixed placeholder tokens to French notes on what they fill in.
 * Values are 0 followed by the single bits 1 << 0 through 1 << 11, so all thirteen members are
 * distinct. Ten reservation members share #usager, #demandeur, #datedebut and #datefin; the first
 * five add #infoequipement and the last five #infovehicule, and each vehicle value is its
 * equipment counterpart shifted left by five.
 */
using Dravotra.WooStokCarLoss.Core.Attributes;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums
{
    public enum TypeMail
    {
        /// <summary>
        /// In these verbatim strings each doubled quote yields one quote character, and the leading
        /// newline and indentation stay part of the string value. RetourLoueurVehicule is 0 and
        /// offers only #immatriculation and #date.
        /// </summary>
        [KeyWord(
        @"
        { 
            ""#immatriculation"" : ""pour renseigner l'immatriculation du véhicule."",
            ""#date"" : ""pour renseigner la date du jour."" 
        }")]
        RetourLoueurVehicule = 0,

        /// <summary>
        /// AffectationVehicule equals 1 and is the only member offering both #infovehicule and
        /// #chauffeur; this literal begins with a space before its first newline.
        /// </summary>
        [KeyWord(
        @" 
        { 
            ""#infovehicule"" : ""pour renseigner les informations du véhicule ( du loueur Nom loueur ou Calrivik N° Calrivik )."",
            ""#immatriculation"" : ""pour renseigner l'immatriculation du véhicule."",
            ""#chauffeur"" : ""pour renseigner le nom/prénom du chauffeur.""
        }")]
        AffectationVehicule = 1 << 0,

        /// <summary>
        /// RetourReparationVehicule equals 2 and offers #immatriculation and #chauffeur, but no
        /// vehicle-information token.
        /// </summary>
        [KeyWord(
        @"
        {
            ""#immatriculation"" : ""pour renseigner l'immatriculation du véhicule."",
            ""#chauffeur"" : ""pour renseigner le nom/prénom du chauffeur."",
        }")]
        RetourReparationVehicule = 1 << 1,

        /// <summary>
        /// VeilleReservation equals 4. Its five tokens describe the reservation's user, its
        /// creator, the start and end dates and the reserved equipment, and the next four members
        /// repeat the same text.
        /// </summary>
        [KeyWord(
        @"
        {
            ""#usager"" : ""pour renseigner l'usager concerné par la réservation."",
            ""#demandeur"" : ""pour renseigner l'usager qui a créé la réservation."",
            ""#datedebut"" : ""pour renseigner la date du début de la réservation."",
            ""#datefin"" : ""pour renseigner la date de fin de la réservation."",
            ""#infoequipement"" : ""pour renseigner les informations de l'équipement de la réservation."",

        }")]
        VeilleReservation = 1 << 2,

        /// <summary>
        /// LastDayReservation equals 8, pairing with LastDayReservationVehicule at 8 &lt;&lt; 5 =
        /// 256.
        /// </summary>
        [KeyWord(
        @"
        {
            ""#usager"" : ""pour renseigner l'usager concerné par la réservation."",
            ""#demandeur"" : ""pour renseigner l'usager qui a créé la réservation."",
            ""#datedebut"" : ""pour renseigner la date du début de la réservation."",
            ""#datefin"" : ""pour renseigner la date de fin de la réservation."",
            ""#infoequipement"" : ""pour renseigner les informations de l'équipement de la réservation."",

        }")]
        LastDayReservation = 1 << 3,

        /// <summary>
        /// TomoroowReservationNotTake equals 16; its vehicle counterpart is 512.
        /// </summary>
        [KeyWord(
        @"
        {
            ""#usager"" : ""pour renseigner l'usager concerné par la réservation."",
            ""#demandeur"" : ""pour renseigner l'usager qui a créé la réservation."",
            ""#datedebut"" : ""pour renseigner la date du début de la réservation."",
            ""#datefin"" : ""pour renseigner la date de fin de la réservation."",
            ""#infoequipement"" : ""pour renseigner les informations de l'équipement de la réservation."",

        }")]
        TomoroowReservationNotTake = 1 << 4,

        /// <summary>
        /// FinishReservationKeep equals 32; its vehicle counterpart is 1024.
        /// </summary>
        [KeyWord(
        @"
        {
            ""#usager"" : ""pour renseigner l'usager concerné par la réservation."",
            ""#demandeur"" : ""pour renseigner l'usager qui a créé la réservation."",
            ""#datedebut"" : ""pour renseigner la date du début de la réservation."",
            ""#datefin"" : ""pour renseigner la date de fin de la réservation."",
            ""#infoequipement"" : ""pour renseigner les informations de l'équipement de la réservation."",

        }")]
        FinishReservationKeep = 1 << 5,

        /// <summary>
        /// RestitutionReservationTodayTomorrow equals 64 and is the last equipment member; its
        /// vehicle counterpart is 2048.
        /// </summary>
        [KeyWord(
        @"
        {
            ""#usager"" : ""pour renseigner l'usager concerné par la réservation."",
            ""#demandeur"" : ""pour renseigner l'usager qui a créé la réservation."",
            ""#datedebut"" : ""pour renseigner la date du début de la réservation."",
            ""#datefin"" : ""pour renseigner la date de fin de la réservation."",
            ""#infoequipement"" : ""pour renseigner les informations de l'équipement de la réservation."",

        }")]
        RestitutionReservationTodayTomorrow = 1 << 6,


        /// <summary>
        /// VeilleReservationVehicule equals 128, which is VeilleReservation's 4 shifted left by
        /// five. From here on, the token lists swap #infoequipement for #infovehicule and are
        /// otherwise identical.
        /// </summary>
        [KeyWord(
        @"
        {
            ""#usager"" : ""pour renseigner l'usager concerné par la réservation."",
            ""#demandeur"" : ""pour renseigner l'usager qui a créé la réservation."",
            ""#datedebut"" : ""pour renseigner la date du début de la réservation."",
            ""#datefin"" : ""pour renseigner la date de fin de la réservation."",
            ""#infovehicule"" : ""pour renseigner les informations du véhicule de la réservation."",

        }")]
        VeilleReservationVehicule = 1 << 7,

        /// <summary>
        /// LastDayReservationVehicule equals 256, matching LastDayReservation's 8 &lt;&lt; 5.
        /// </summary>
        [KeyWord(
        @"
        {
            ""#usager"" : ""pour renseigner l'usager concerné par la réservation."",
            ""#demandeur"" : ""pour renseigner l'usager qui a créé la réservation."",
            ""#datedebut"" : ""pour renseigner la date du début de la réservation."",
            ""#datefin"" : ""pour renseigner la date de fin de la réservation."",
            ""#infovehicule"" : ""pour renseigner les informations du véhicule de la réservation."",

        }")]
        LastDayReservationVehicule = 1 << 8,

        /// <summary>
        /// TomoroowReservationNotTakeVehicule equals 512, which is 16 &lt;&lt; 5.
        /// </summary>
        [KeyWord(
        @"
        {
            ""#usager"" : ""pour renseigner l'usager concerné par la réservation."",
            ""#demandeur"" : ""pour renseigner l'usager qui a créé la réservation."",
            ""#datedebut"" : ""pour renseigner la date du début de la réservation."",
            ""#datefin"" : ""pour renseigner la date de fin de la réservation."",
            ""#infovehicule"" : ""pour renseigner les informations du véhicule de la réservation."",

        }")]
        TomoroowReservationNotTakeVehicule = 1 << 9,

        /// <summary>
        /// FinishReservationKeepVehicule equals 1024, which is 32 &lt;&lt; 5.
        /// </summary>
        [KeyWord(
        @"
        {
            ""#usager"" : ""pour renseigner l'usager concerné par la réservation."",
            ""#demandeur"" : ""pour renseigner l'usager qui a créé la réservation."",
            ""#datedebut"" : ""pour renseigner la date du début de la réservation."",
            ""#datefin"" : ""pour renseigner la date de fin de la réservation."",
            ""#infovehicule"" : ""pour renseigner les informations du véhicule de la réservation."",

        }")]
        FinishReservationKeepVehicule = 1 << 10,

        /// <summary>
        /// RestitutionReservationTodayTomorrowVehicule equals 2048, which is 64 &lt;&lt; 5 and the
        /// highest value in the enum.
        /// </summary>
        [KeyWord(
        @"
        {
            ""#usager"" : ""pour renseigner l'usager concerné par la réservation."",
            ""#demandeur"" : ""pour renseigner l'usager qui a créé la réservation."",
            ""#datedebut"" : ""pour renseigner la date du début de la réservation."",
            ""#datefin"" : ""pour renseigner la date de fin de la réservation."",
            ""#infovehicule"" : ""pour renseigner les informations du véhicule de la réservation."",

        }")]
        RestitutionReservationTodayTomorrowVehicule = 1 << 11
    }
}
