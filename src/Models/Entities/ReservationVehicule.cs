/*
 * Records one booking of a vehicle over a UTC-kind period, with the concerned user, the requesting
 * user, and Locked, Closed and Permanent flags. It builds an unstored InfoBulle text from them.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class ReservationVehicule : AbstractDataObject
{
    private DateTime _dateDebut;

    public DateTime DateDebut
    {
        get
        {
            return DateTime.SpecifyKind(_dateDebut, DateTimeKind.Utc);
        }
        set
        {
            _dateDebut = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }
    }

    private DateTime _dateFin;
    public DateTime DateFin
    {
        get
        {
            return DateTime.SpecifyKind(_dateFin, DateTimeKind.Utc);
        }
        set
        {
            _dateFin = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }
    }

    public bool Locked { get; set; }
    public bool Closed { get; set; }
    public bool Permanent { get; set; }

    public string UsagerConcerneId { get; set; }
    [ForeignKey("UsagerConcerneId")]
    [JsonIgnore]
    public virtual InfoUsager UsagerConcerne { get; set; }
    public string UsagerDemandeurId { get; set; }
    [ForeignKey("UsagerDemandeurId")]
    [JsonIgnore]
    public virtual InfoUsager UsagerDemandeur { get; set; }

    public string VehiculeId { get; set; }
    [ForeignKey("VehiculeId")]
    [JsonIgnore]
    public virtual Vehicule Vehicule { get; set; }

    /// <summary>
    /// The text is computed on each read and is not stored. For example, Locked true and Closed
    /// false gives "Affecté à" plus the concerned user's name. Locked false gives "Réservé par" the
    /// requester "pour" the concerned user, even if Closed is true. A user that is null or not
    /// loaded prints as empty text.
    /// </summary>
    [NotMapped]
    public string InfoBulle => Locked && Closed ? $"Utilisé par {UsagerConcerne?.GetNomPrenom()}" :
               (Locked && !Closed ? $"Affecté à {UsagerConcerne?.GetNomPrenom()}" :
               $"Réservé par {UsagerDemandeur?.GetNomPrenom()} pour {UsagerConcerne?.GetNomPrenom()}");
}
