/*
 * Entity for a form built on FicheSaisie and IFicheControle. It holds planned and actual send and
 * return dates, next-control dates, and a second pair of next-control dates for anti-pollution.
 * Every date passes through DateTime.SpecifyKind on both get and set, so any value stored or read
 * carries Kind Utc. The vehicle, provider and form template are linked by string ids named in
 * ForeignKey attributes, and the navigation objects themselves are left out of JSON.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches
{
  public class FicheControleTechnique : FicheSaisie, IFicheControle
  {
    /// <summary>
    /// Backing fields hold the values the properties relabel. The two planned dates are
    /// non-nullable, so they read as DateTime.MinValue until they are set.
    /// </summary>
    private DateTime _dateEnvoiPrevisionnelle;
    private DateTime _dateRetourPrevisionnelle;
    private DateTime? _dateEnvoiReel;
    private DateTime? _dateRetourReel;
    private DateTime? _dateProchainControle;
    private DateTime? _dateProchainControleAutomatique;
    private DateTime? _dateProchainControleAntiPollu;
    private DateTime? _dateProchainControleAntiPolluAutomatique;

    public DateTime DateEnvoiPrevisionnelle
    {
      // SpecifyKind only changes the Kind label and never shifts the clock: a local value of 10:00
      // is stored and read back as 10:00 Utc. Doing the same on get also covers values that never
      // went through the setter, such as the unset default.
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
      // A null actual date stays null in both directions; only a present value is relabeled as
      // Utc.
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
      get => _dateProchainControle.HasValue ? DateTime.SpecifyKind(_dateProchainControle.Value, DateTimeKind.Utc) : null;
      set => _dateProchainControle = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }
    public DateTime? DateProchainControleAutomatique
    {
      get => _dateProchainControleAutomatique.HasValue ? DateTime.SpecifyKind(_dateProchainControleAutomatique.Value, DateTimeKind.Utc) : null;
      set => _dateProchainControleAutomatique = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }
    public DateTime? DateProchainControleAntiPollu
    {
      get => _dateProchainControleAntiPollu.HasValue ? DateTime.SpecifyKind(_dateProchainControleAntiPollu.Value, DateTimeKind.Utc) : null;
      set => _dateProchainControleAntiPollu = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }
    public DateTime? DateProchainControleAntiPolluAutomatique
    {
      get => _dateProchainControleAntiPolluAutomatique.HasValue ? DateTime.SpecifyKind(_dateProchainControleAntiPolluAutomatique.Value, DateTimeKind.Utc) : null;
      set => _dateProchainControleAntiPolluAutomatique = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : null;
    }

    // Vehicule
    public string? VehiculeId { get; set; }
    /// <summary>
    /// JsonIgnore keeps this object out of JSON, so serialized forms carry only VehiculeId.
    /// ForeignKey ties this navigation to that id property.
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
