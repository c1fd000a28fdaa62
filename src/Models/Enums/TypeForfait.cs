/*
 * Lists flat-rate periods with French display labels. Jour is 0 because it is the first member and
 * has no initializer, then the shifts give Semaine 1, Mois 2 and Annee 4.
 */
using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums
{
    public enum TypeForfait
    {
        [Description("Journalier")]
        Jour,

        [Description("Hebdomadaire")]
        Semaine = 1 << 0,

        [Description("Mensuel")]
        Mois = 1 << 1,

        [Description("Annuel")]
        Annee = 1 << 2    
    }
}
