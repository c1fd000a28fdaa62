/*
 * Records one dated action of a TypeAction kind on an equipment or vehicle, with who did it, who
 * it concerns and, for reservations, who it was made for. Each relation is a nullable Id string
 * that is serialized plus a virtual navigation, left out of JSON, bound to that Id by ForeignKey.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

using DocumentLinks;
using Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

public class Action : AbstractDataObject, IHasDocumentLink
{
    /// <summary>
    /// Backing field for DateAction, read and written only through that property.
    /// </summary>
    private DateTime _dateAction;

    public string? EquipementId { get; set; }

    [JsonIgnore]
    [ForeignKey("EquipementId")]
    public virtual Equipement? Equipement { get; set; }

    public string? FaitParId { get; set; }

    [JsonIgnore]
    [ForeignKey("FaitParId")]
    public virtual InfoUsager? FaitPar { get; set; }

    public string? UsagerConcerneId { get; set; }

    [JsonIgnore]
    [ForeignKey("UsagerConcerneId")]
    public virtual InfoUsager? UsagerConcerne { get; set; }

    public TypeAction TypeAction { get; set; }

    public string? VehiculeId { get; set; }

    [JsonIgnore]
    [ForeignKey("VehiculeId")]
    public virtual Vehicule? Vehicule { get; set; }

    public string? Commentaire { get; set; }

    /// <summary>
    /// Renseigné pour les réservations dont <see cref="TypeAction"/> = <see cref="Enums.TypeAction.BAM.ReservationVehicule"/>
    ///
    /// Enregistre l'usager pour lequel la réservation a été faite
    /// </summary>
    public string? UsagerPourOrdreId { get; set; }

    [JsonIgnore]
    [ForeignKey("UsagerPourOrdreId")]
    public virtual InfoUsager? UsagerPourOrdre { get; set; }

    public DateTime DateAction
    {
        // Both accessors set Kind to Utc without converting, so a local time assigned here comes
        // back with the same clock reading marked as UTC.
        get => DateTime.SpecifyKind(_dateAction, DateTimeKind.Utc);
        set => _dateAction = DateTime.SpecifyKind(value, DateTimeKind.Utc);
    }

    /// <summary>
    /// Informations annexes non obligatoires rattachées à une action (plusieurs états possibles)
    /// </summary>
    public InfoAction? InfoAction { get; set; }

    [JsonIgnore]
    public virtual List<DocumentActionLink>? DocumentActionLinks { get; set; }

    [JsonIgnore]
    public virtual List<ActionFicheSaisieLink>? ActionFicheSaisieLinks { get; set; }

    public bool IsRestitutionAuto()
    {
        // No flags set at all means no automatic return.
        if (!InfoAction.HasValue)
        {
            return false;
        }
            
        // Enums.InfoAction is spelled out because the InfoAction property hides the enum type name
        // here; true whenever that flag is among those set.
        return InfoAction.Value.HasFlag(Enums.InfoAction.RestitutionAutomatique);
    }
}
