/*
 * Entity for a FicheSaisie form tied to equipment, implementing IFicheControle. It has planned and
 * actual send and return dates but no next-control dates. Each date getter and setter applies
 * DateTime.SpecifyKind with Utc, so values always come back labeled Utc at the same clock time. It
 * links to one Equipement and one Prestataire by string id and holds a list of IncidentEquipement
 * records, and every navigation member is excluded from JSON.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches
{
  public class FicheReparationEquipement : FicheSaisie, IFicheControle
  {
    /// <summary>
    /// The planned dates cannot be null and read as DateTime.MinValue until assigned; the actual
    /// dates stay null until recorded.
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
      // A null actual date stays null; only a present value is relabeled as Utc.
      get => _dateEnvoiReel.HasValue ? DateTime.SpecifyKind(_dateEnvoiReel.Value, DateTimeKind.Utc) : null;
      set => _dateEnvoiReel = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }
    public DateTime? DateRetourReel
    {
      get => _dateRetourReel.HasValue ? DateTime.SpecifyKind(_dateRetourReel.Value, DateTimeKind.Utc) : null;
      set => _dateRetourReel = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }

    // Equipement
    public string? EquipementId { get; set; }
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("EquipementId")]
    public virtual Equipement? Equipement { get; set; }

    // Prestataire
    public string? PrestataireId { get; set; }
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PrestataireId")]
    public virtual Prestataire? Prestataire { get; set; }

    // Incident
    [System.Text.Json.Serialization.JsonIgnore]
    public virtual List<IncidentEquipement>? IncidentEquipements { get; set; }
  }
}
