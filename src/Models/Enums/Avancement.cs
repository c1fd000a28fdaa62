/*
 * Progress state with fixed values: in progress 0, finished 1, cancelled 2.
 */
namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

public enum Avancement
{
    EnCours = 0,
    Terminee = 1,
    Annule = 2
}
