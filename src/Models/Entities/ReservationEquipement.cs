/*
 * Records one booking of an equipment item over a period, with the user it is for, the user who
 * asked, and Locked, Closed and Permanent flags. InfoBulle turns those flags into a text and is
 * not stored.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class ReservationEquipement : AbstractDataObject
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

    public string EquipementId { get; set; }
    [ForeignKey("EquipementId")]
    [JsonIgnore]
    public virtual Equipement Equipement { get; set; }

    /// <summary>
    /// With Locked and Closed set, the text is "Utilisé par" plus the concerned user. With Locked
    /// alone, it is "Affecté à". Without Locked, it is "Réservé par" the requester "pour" the
    /// concerned user, whatever Closed is. A null or unloaded user goes in as empty text.
    /// </summary>
    [NotMapped]
    public string InfoBulle => Locked && Closed ? $"Utilisé par {UsagerConcerne?.GetNomPrenom()}" :
                (Locked && !Closed ? $"Affecté à {UsagerConcerne?.GetNomPrenom()}" :
                $"Réservé par {UsagerDemandeur?.GetNomPrenom()} pour {UsagerConcerne?.GetNomPrenom()}");
}
