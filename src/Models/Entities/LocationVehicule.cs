/*
 * Records one vehicle rental tied to a vehicle and to a rental package, with a start date, a
 * nullable end date and a status.
 */
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class LocationVehicule : AbstractDataObject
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
    private DateTime? _dateFin;
    /// <summary>
    /// Null stays null in both directions. Any value is relabelled as UTC without converting its
    /// time, so 18:30 local reads back as 18:30 UTC.
    /// </summary>
    public DateTime? DateFin
    {
        get
        {
            if(_dateFin.HasValue)
            {
                return DateTime.SpecifyKind(_dateFin.Value, DateTimeKind.Utc);
            }
            return null;
        }
        set
        {
            _dateFin = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }
    }

    public string VehiculeId { get; set; }
    [ForeignKey("VehiculeId")]
    [JsonIgnore]
    public virtual Vehicule Vehicule { get; set; }

    public StatutLocation StatutLocation { get; set; }

    public string ForfaitLocationVehiculeId { get; set; }
    [ForeignKey("ForfaitLocationVehiculeId")]
    [JsonIgnore]
    public virtual ForfaitLocationVehicule ForfaitLocationVehicule { get; set; }
}
