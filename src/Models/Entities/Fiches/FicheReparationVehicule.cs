/*
 * Entity for a FicheSaisie form tied to a vehicle, implementing IFicheControle with planned and
 * actual send and return dates and an Interne flag. Every date is relabeled with Kind Utc on get
 * and set, keeping the same clock time. It links to one Vehicule and one Prestataire through
 * string ids and holds a list of Sinistre records. These navigation members are kept out of JSON,
 * so only the ids serialize.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches
{
  public class FicheReparationVehicule : FicheSaisie, IFicheControle
  {
    /// <summary>
    /// The planned dates are non-nullable and default to DateTime.MinValue; the actual ones are
    /// nullable and start as null.
    /// </summary>
    private DateTime _dateEnvoiPrevisionnelle;
    private DateTime _dateRetourPrevisionnelle;
    private DateTime? _dateEnvoiReel;
    private DateTime? _dateRetourReel;

    public bool Interne { get; set; }
    public DateTime DateEnvoiPrevisionnelle
    {
      get => DateTime.SpecifyKind(_dateEnvoiPrevisionnelle, DateTimeKind.Utc);
      set => _dateEnvoiPrevisionnelle = DateTime.SpecifyKind(value, DateTimeKind.Utc);
    }
    public DateTime DateRetourPrevisionnelle
    {
      get => DateTime.SpecifyKind(_dateRetourPrevisionnelle, DateTimeKind.Utc);
      set => _dateRetourPrevisionnelle = DateTime.SpecifyKind(value, DateTimeKind.Utc);
    }
    public DateTime? DateEnvoiReel
    {
      // Null passes through as null; only a present value gets Kind Utc.
      get => _dateEnvoiReel.HasValue ? DateTime.SpecifyKind(_dateEnvoiReel.Value, DateTimeKind.Utc) : null;
      set => _dateEnvoiReel = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }
    public DateTime? DateRetourReel
    {
      get => _dateRetourReel.HasValue ? DateTime.SpecifyKind(_dateRetourReel.Value, DateTimeKind.Utc) : null;
      set => _dateRetourReel = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }

    // Vehicule
    public string? VehiculeId { get; set; }
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("VehiculeId")]
    public virtual Vehicule? Vehicule { get; set; }

    // Sinistre
    [System.Text.Json.Serialization.JsonIgnore]
    public virtual List<Sinistre>? Sinistres { get; set; }

    // Prestataire
    public string? PrestataireId { get; set; }
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PrestataireId")]
    public virtual Prestataire? Prestataire { get; set; }
  }
}
