/*
 * Fleet action indicators numbered explicitly from 1 to 5, so the enum default 0 matches none of
 * them.
 */
using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

public enum IndicateurActionParcAuto
{
    [Description("Réparation")]
    Reparation = 1,
    [Description("Contrôle Technique")]
    ControleTechnique = 2,
    [Description("Contrôle Anti-Pollution")]
    ControleAntiPollution = 3,
    [Description("Révision Périodique")]
    RevisionPeriodique = 4,
    [Description("Révision Kilométrique")]
    RevisionKilometrique = 5,
}
