/*
 * Entity for a FicheSaisie-based form with one date, a vehicle link and a form-template link, and
 * it does not implement IFicheControle. The date is relabeled with Kind Utc on get and set without
 * any clock shift, and both navigation objects are excluded from JSON so only their ids serialize.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches
{
  public class FicheEtatDesLieux : FicheSaisie
  {
    private DateTime _dateEtatDesLieux;

    public DateTime DateEtatDesLieux
    {
      get => DateTime.SpecifyKind(_dateEtatDesLieux, DateTimeKind.Utc);
      set => _dateEtatDesLieux = DateTime.SpecifyKind(value, DateTimeKind.Utc);
    }

    // Vehicule
    public string? VehiculeId { get; set; }
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("VehiculeId")]
    public virtual Vehicule? Vehicule { get; set; }

    // Modele Fiche Controle
    public string? ModeleFicheControleId { get; set; }
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModeleFicheControleId")]
    public virtual ModeleFicheControle? ModeleFicheControle { get; set; }
  }
}
