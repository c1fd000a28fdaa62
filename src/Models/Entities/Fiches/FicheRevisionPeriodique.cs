/*
 * Entity for a FicheSaisie form on a vehicle, implementing IFicheControle. It carries an Interne
 * flag, an HeureNacelle count, planned and actual send and return dates, and next-control dates.
 * Each date is stored and returned with Kind Utc through DateTime.SpecifyKind, and the clock time
 * is never adjusted. Vehicle, provider and form template are linked by string id, with the
 * navigation objects kept out of JSON.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches
{
  public class FicheRevisionPeriodique : FicheSaisie, IFicheControle
  {
    /// <summary>
    /// The two planned dates are non-nullable and default to DateTime.MinValue; the other four are
    /// nullable and start as null.
    /// </summary>
    private DateTime _dateEnvoiPrevisionnelle;
    private DateTime _dateRetourPrevisionnelle;
    private DateTime? _dateEnvoiReel;
    private DateTime? _dateRetourReel;
    private DateTime? _dateProchainControle;
    private DateTime? _dateProchainControleAutomatique;

    public bool Interne { get; set; }
    /// <summary>
    /// HeureNacelle is an unchecked int that defaults to 0.
    /// </summary>
    public int HeureNacelle { get; set; }
    public DateTime DateEnvoiPrevisionnelle
    {
      // A value assigned with Kind Local at 14:00 is read back as 14:00 with Kind Utc; SpecifyKind
      // changes only the label.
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
      // When the next-control date is null it stays null; when present it is relabeled as Utc on
      // both paths.
      get => _dateProchainControle.HasValue ? DateTime.SpecifyKind(_dateProchainControle.Value, DateTimeKind.Utc) : null;
      set => _dateProchainControle = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }
    public DateTime? DateProchainControleAutomatique
    {
      get => _dateProchainControleAutomatique.HasValue ? DateTime.SpecifyKind(_dateProchainControleAutomatique.Value, DateTimeKind.Utc) : null;
      set => _dateProchainControleAutomatique = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }

    // Vehicule
    public string? VehiculeId { get; set; }
    /// <summary>
    /// Excluded from JSON so only VehiculeId is serialized; ForeignKey names that property as the
    /// key.
    /// </summary>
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
