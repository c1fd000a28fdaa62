/*
 * Entity for a FicheSaisie form on a vehicle, implementing IFicheControle. Besides planned and
 * actual send and return dates it stores next-control dates, two integer readings (Kilometrage and
 * HeureNacelle) and a Cout amount. Every date property applies DateTime.SpecifyKind with Utc when
 * written and read, so callers always see Kind Utc with the clock time unchanged. Vehicle,
 * provider and form template are referenced by string ids, and their navigation objects are
 * excluded from JSON.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches
{
  public class FicheRevisionKilometrique : FicheSaisie, IFicheControle
  {
    /// <summary>
    /// The non-nullable planned dates read as DateTime.MinValue until set; the four nullable dates
    /// start as null.
    /// </summary>
    private DateTime _dateEnvoiPrevisionnelle;
    private DateTime _dateRetourPrevisionnelle;
    private DateTime? _dateEnvoiReel;
    private DateTime? _dateRetourReel;
    private DateTime? _dateProchainControle;
    private DateTime? _dateProchainControleAutomatique;

    /// <summary>
    /// Kilometrage and HeureNacelle are plain ints with no range check here, so they start at 0 and
    /// accept negative values.
    /// </summary>
    public int Kilometrage { get; set; }
    public int HeureNacelle { get; set; }
    public DateTime DateEnvoiPrevisionnelle
    {
      // Relabeling on get as well as set means even the unset default comes back as MinValue with
      // Kind Utc. A value of 08:30 local is returned as 08:30 Utc, not converted.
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
      get => _dateEnvoiReel.HasValue ? DateTime.SpecifyKind(_dateEnvoiReel.Value, DateTimeKind.Utc) : null;
      set => _dateEnvoiReel = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }
    public DateTime? DateRetourReel
    {
      get => _dateRetourReel.HasValue ? DateTime.SpecifyKind(_dateRetourReel.Value, DateTimeKind.Utc) : null;
      set => _dateRetourReel = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }
    public DateTime? DateProchainControle
    {
      // Nullable next-control dates keep null as null; only present values are relabeled.
      get => _dateProchainControle.HasValue ? DateTime.SpecifyKind(_dateProchainControle.Value, DateTimeKind.Utc) : null;
      set => _dateProchainControle = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }
    public DateTime? DateProchainControleAutomatique
    {
      get => _dateProchainControleAutomatique.HasValue ? DateTime.SpecifyKind(_dateProchainControleAutomatique.Value, DateTimeKind.Utc) : null;
      set => _dateProchainControleAutomatique = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }
    /// <summary>
    /// Cout is a double with no bounds or rounding applied here.
    /// </summary>
    public double Cout { get; set; }

    // Vehicule
    public string? VehiculeId { get; set; }
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("VehiculeId")]
    public virtual Vehicule? Vehicule { get; set; }

    // Prestataire
    public string? PrestataireId { get; set; }
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PrestataireId")]
    public virtual Prestataire? Prestataire { get; set; }

    // Modele Fiche Controle
    public string? ModeleFicheControleId { get; set; }
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModeleFicheControleId")]
    public virtual ModeleFicheControle? ModeleFicheControle { get; set; }
  }
}
