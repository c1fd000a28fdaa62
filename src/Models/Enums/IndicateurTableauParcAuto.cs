using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

/// <summary>
/// Représente les types d'indicateurs pour les tableaux de parc automobile.
/// </summary>
public enum IndicateurTableauParcAuto
{
    /// <summary>
    /// Modèle de véhicule Calrivik.
    /// </summary>
    [Description("Vehicule Calrivik")]
    ModelVehicule = 0,

    /// <summary>
    /// Chauffeur associé au véhicule.
    /// </summary>
    [Description("Chauffeur")]
    Chauffeur = 1,

    /// <summary>
    /// Véhicule de location.
    /// </summary>
    [Description("Vehicule de location")]
    LocationVehicule = 2,
}
