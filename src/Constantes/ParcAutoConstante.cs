namespace Dravotra.WooStokCarLoss.Core.Constantes;
/// <summary>
/// Ensemble des constantes relatives au Parc Auto
/// </summary>
public static class ParcAutoConstante
{
    /// <summary>
    /// Ratio applicable pour la valeur de Kilométrage dépassé à 90%
    /// </summary>
    public const double RatioKilometrageDepasse = 0.9;

    /// <summary>
    /// Ratio applicable pour la valeur de heure dépassé à 90% 
    /// </summary> 
    public const double RatioHeureDepasse = 0.9;

    /// <summary>
    /// Chiffre permettant de calculer le nombre de kilomètre / heure
    /// </summary> 
    public const int NbKmForHour = 50;

    /// <summary>
    /// Periodicité pour le premier contrôle technique
    /// </summary>
    public const int PeriodicitePremierControleTechnique = 4;
    /// <summary>
    /// Périodicité pour les contrôles technique suivant
    /// </summary>
    public const int PeriodiciteControleTechnique = 2;
    /// <summary>
    /// Périodicité pour le premier contrôle anti pollution
    /// </summary>
    public const int PeriodicitePremierControleAntiPollu = 5;
    /// <summary>
    /// Périodicité pour les contrôles anti-pollution suivant
    /// </summary>
    public const int PeriodiciteControleAntiPolluApresControleTechnique = 1;
    /// <summary>
    /// Périodicité pour les contrôles anti-pollution suivant
    /// </summary>
    public const int PeriodiciteControleAntiPollu = 2;
}
