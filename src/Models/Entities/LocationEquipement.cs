/*
 * Records one rental of an equipment item from a renter, with its period, cost, order number and
 * status. The linked objects are left out of JSON, and both dates are forced to the UTC kind.
 */
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class LocationEquipement : AbstractDataObject
{
    private DateTime _dateDebut;

    /// <summary>
    /// SpecifyKind only relabels the Kind and does not shift the clock, so a local 09:00 is stored
    /// and read back as 09:00 UTC.
    /// </summary>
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

    public double Cout { get; set; }

    public string NumeroCommande { get; set; }

    public string EquipementId { get; set; }
    [ForeignKey("EquipementId")]
    [JsonIgnore]
    public virtual Equipement Equipement { get; private set; }
    public string LoueurEquipementId { get; set; }
    [ForeignKey("LoueurEquipementId")]
    [JsonIgnore]
    public virtual LoueurEquipement LoueurEquipement { get; private set; }

    public StatutLocation StatutLocation { get; set; }
}
