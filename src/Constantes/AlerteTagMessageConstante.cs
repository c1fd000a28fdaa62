/*
 * Pairs message tags, each a key starting with '#', with French help text stating what a line
 * produced for that tag contains. Every Info string has two parts split by a newline: the field
 * list after "Affiche :", then a sample line after "Exemple de ligne:". The entries are public
 * static fields, not readonly, so any code can replace an entry or edit its Key or Info, and the
 * change is seen process-wide. TagMessageConstante is a plain holder with no validation, so either
 * property may be null.
 */
namespace Dravotra.WooStokCarLoss.Core.Constantes
{
    public static class AlerteTagMessageConstante
    {
        /// <summary>
        /// Equipment line: family, category, designation, brand, extra designation, serial number,
        /// and asset number or renter.
        /// </summary>
        public static TagMessageConstante ListEquipements = new TagMessageConstante
        {
            Key = "#listequipements",
            Info = "Affiche : La famille, la catégorie, la désignation, la marque, la désignation complémentaire, le numéro de série, le numéro de patrimoine ou le loueur de l'équipement.\n" +
                   "Exemple de ligne: - EPI, Harnais, Volt, PETZL, Taille 1 n° 16F36587452.",
        };

        /// <summary>
        /// Same fields as ListEquipements, followed by the user the equipment is currently assigned
        /// to.
        /// </summary>
        public static TagMessageConstante ListEquipementInfoAffectes = new TagMessageConstante
        {
            Key = "#listequipements",
            Info = "Affiche : La famille, la catégorie, la désignation, la marque, la désignation complémentaire, le numéro de série, le numéro de patrimoine ou le loueur de l'équipement, suivi de l'usager actuellement affecté.\n" +
                   "Exemple de ligne: - EPI, Harnais, Volt, PETZL, Taille 1 n° 16F36587452 - Actuellement affecté à Jean Dupont."
        };

        /// <summary>
        /// Equipment returned to the renter: family, category, designation, brand, serial number
        /// and the date it becomes available.
        /// </summary>
        public static TagMessageConstante ListRetourLoueurEquipement = new TagMessageConstante
        {
            Key = "#listequipementretourloueur",
            Info = "Affiche : La famille, la catégorie, la désignation, la marque, le numéro de série et la date de mise en restitution de l'équipement.\n" + 
                   "Exemple de ligne: - EPI, Harnais, Volt, PETZL, n° 16F36587452 disponible à partir du 01/01/2022",
        };

        /// <summary>
        /// Equipment reservation: the equipment fields plus the user concerned, start and end
        /// dates, and who requested it.
        /// </summary>
        public static TagMessageConstante ListReservationEquipement = new TagMessageConstante
        {
            Key = "#listreservationequipement",
            Info = "Affiche : La famille, la catégorie, la désignation, la marque, la désignation complémentaire, le numéro de série, le numéro de patrimoine ou le loueur de l'équipement, l'usager concerné, la date de début, la date de fin et le demandeur de la réservation.\n" +
                   "Exemple de ligne: - EPI, Harnais, Volt, PETZL, Taille 1, n° 16F36587452 réservé pour Jean Dupont du 01/01/2022 au 05/01/2022 par Paul Martin.",
        };

        /// <summary>
        /// Vehicle line: category, model, brand, the Calrivik number or renter, and registration.
        /// </summary>
        public static TagMessageConstante ListVehicules = new TagMessageConstante
        {
            Key = "#listvehicules",
            Info = "Affiche : La catégorie, le modèle, la marque,le numéro Calrivik ou le loueur et l'immatriculation du véhicule.\n" +
                   "Exemple de ligne: - VP4P, RENAULT, CLIO, W99999, AA-111-AA",
        };

        /// <summary>
        /// User line with last name, first name and service; keyed as #listchauffeurs although the
        /// field is named ListUsagers.
        /// </summary>
        public static TagMessageConstante ListUsagers = new TagMessageConstante
        {
            Key = "#listchauffeurs",
            Info = "Affiche : Le nom, le prénom et le service de l'usager. \n" +
                   "Exemple de ligne: - Dupont Jean Bureau d'Etude"
        };

        /// <summary>
        /// Vehicle returned to the renter: only the registration and the date from which it is
        /// available.
        /// </summary>
        public static TagMessageConstante ListRetourLoueurVehicule = new TagMessageConstante
        {
            Key = "#listvehiculeretourloueur",
            Info = "Affiche : L'immatriculation et la date de mise en restitution du véhicule.\n" +
                   "Exemple de ligne: - AA-111-AA disponible à partir du 01/01/2022"
        };

        /// <summary>
        /// Vehicle reservation: the vehicle fields plus user concerned, start and end dates, and
        /// requester.
        /// </summary>
        public static TagMessageConstante ListReservationVehicule = new TagMessageConstante
        {
            Key = "#listreservationvehicule",
            Info = "Affiche : La catégorie, le modèle, la marque, le numéro Calrivik ou le loueur, l'immatriculation du véhicule, l'usager concerné, la date de début, la date de fin et le demandeur de la réservation.\n" +
                   "Exemple de ligne: - VP4P, RENAULT, CLIO, W99999, AA-111-AA réservé pour Jean Dupont du 01/01/2022 au 05/01/2022 par Paul Martin."
        };

        /// <summary>
        /// Vehicle assignment: the vehicle fields followed by the driver it is assigned to.
        /// </summary>
        public static TagMessageConstante ListAffectationVehicule = new TagMessageConstante
        {
            Key = "#listvehiculeaffectation",
            Info = "Affiche : La catégorie, le modèle, la marque, le numéro Calrivik ou le loueur, l'immatriculation et le chauffeur du véhicule affecté. \n" +
                   "Exemple de ligne: - VP4P, RENAULT, CLIO, W99999, AA-111-AA affecté à Jean Dupont.",
        };

        /// <summary>
        /// Repair return: vehicle fields and the driver, for a driver who already has a vehicle
        /// assigned.
        /// </summary>
        public static TagMessageConstante ListRetourReparationVehicule = new TagMessageConstante
        {
            Key = "#listvehiculeretourreparation",
            Info = "Affiche : La catégorie, le modèle, la marque, le numéro Calrivik ou le loueur, l'immatriculation et le chauffeur du véhicule qui a déjà un véhicule affecté.\n" +
                   "Exemple de ligne: - VP4P, RENAULT, CLIO, W99999, AA-111-AA affecté à Jean Dupont.",
        };
    }

    public class TagMessageConstante
    {
        public string Key { get; set; }

        public string Info { get; set; }
    }
}
