/*
 * Records a damage event on a vehicle: description, cost, date, order number, the user involved, a
 * repair sheet link, a StatutIncident status, and document links through IHasDocumentLink.
 */
using Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;
using Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class Sinistre : AbstractDataObject, IHasDocumentLink
{
    public string Degats { get; set; }
    public double Cout { get; set; }
    private DateTime _date;
    /// <summary>
    /// Date is stored and returned with the UTC kind, but its clock value is not converted, so
    /// 14:00 local stays 14:00.
    /// </summary>
    public DateTime Date
    {
        get
        {
            return DateTime.SpecifyKind(_date, DateTimeKind.Utc);
        }
        set
        {
            _date = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }
    }
    public string NumeroCommande { get; set; }

    public string InfoUsagerId { get; set; }
    [ForeignKey("InfoUsagerId")]
    [JsonIgnore]
    public virtual InfoUsager InfoUsager { get; set; }

    public string VehiculeId { get; set; }
    [ForeignKey("VehiculeId")]
    [JsonIgnore]
    public virtual Vehicule Vehicule { get; set; }

    public string FicheReparationVehiculeId { get; set; }
    [ForeignKey("FicheReparationVehiculeId")]
    [JsonIgnore]
    public virtual FicheReparationVehicule FicheReparationVehicule { get; set; }

    public StatutIncident StatutSinistre { get; set; }

    /// <summary>
    /// The document link list has no initializer, so it is null until it is set or loaded.
    /// </summary>
    [JsonIgnore]
    public virtual List<DocumentSinistreLink> DocumentSinistreLinks { get; set; }
}
