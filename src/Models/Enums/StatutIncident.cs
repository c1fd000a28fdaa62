/*
 * Incident handling states with implicit values NonTraite 0, EnCours 1, Traite 2.
 */
using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

public enum StatutIncident
{
    [Description("Non traité")]
    NonTraite,
    [Description("En cours")]
    EnCours,
    [Description("Traité")]
    Traite

}
