/*
 * Tracks one usage period of a vehicle: order and invoice amounts and numbers; start, approximate
 * end and actual end dates; kilometres, litres, hours and an average consumption; plus
 * geolocalisation fields. Every date is relabelled as UTC on get and set, and the vehicle, user
 * and rental package are linked by id and left out of JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class SuiviVehicule : AbstractDataObject
{
    public double MontantCommande { get; set; }
    public double MontantFacture { get; set; }
    public string NumeroCommande { get; set; }
    public string NumeroFacture { get; set; }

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
    private DateTime _dateFinApprox;
    public DateTime DateFinApprox
    {
        get
        {
            return DateTime.SpecifyKind(_dateFinApprox, DateTimeKind.Utc);
        }
        set
        {
            _dateFinApprox = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }
    }
    private DateTime? _dateFin;
    /// <summary>
    /// Only DateFin is nullable, so it can stay unset while DateFinApprox always holds a value. A
    /// set value is tagged UTC without shifting, so 08:00 local reads back as 08:00 UTC.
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

    public double NombreKm { get; set; }
    public double NombreLitre { get; set; }
    public double NombreHeure { get; set; }
    public double ConsoMoy { get; set; }
    public bool Legacy { get; set; }
    public bool Cloture { get; set; }
    public bool CalculerConsoMoy { get; set; }

    public bool DataGeolocalisation { get; set; }
    public double KuanticKm { get; set; }
    public bool UpdateManuel { get; set; }
    private DateTime? _kuanticUpdate;
    /// <summary>
    /// KuanticUpdate follows the same nullable pattern: null in gives null out, and any value is
    /// tagged UTC.
    /// </summary>
    public DateTime? KuanticUpdate
    {
        get
        {
            if(_kuanticUpdate.HasValue)
            {
                return DateTime.SpecifyKind(_kuanticUpdate.Value, DateTimeKind.Utc);
            }
            return null;
        }
        set
        {
            _kuanticUpdate = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
        }
    }

    public string IdPeriode { get; set;}

    public string InfoUsagerId { get; set; }
    [ForeignKey("InfoUsagerId")]
    [JsonIgnore]
    public virtual InfoUsager InfoUsager { get; set; }

    public string VehiculeId { get; set; }
    [ForeignKey("VehiculeId")]
    [JsonIgnore]
    public virtual Vehicule Vehicule { get; set; }

    public string ForfaitLocationVehiculeId { get; set; }
    [ForeignKey("ForfaitLocationVehiculeId")]
    [JsonIgnore]
    public virtual ForfaitLocationVehicule ForfaitLocationVehicule { get; set; }

    /// <summary>
    /// CantEditGestionnaire is not mapped to storage. It holds only what code sets on the loaded
    /// object and starts as false on each new instance.
    /// </summary>
    [NotMapped]
    public bool CantEditGestionnaire { get; set; }
}
