/*
 * Attribute listing EDravotraTool values; with no arguments, through either constructor, the list
 * is empty rather than null.
 */
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters
{
    public class SupprimerAttribute : Attribute
    {
        public SupprimerAttribute(params EDravotraTool[] dravotraTools)
        {
            this.DravotraTools = dravotraTools.ToList();
        }

        public SupprimerAttribute() { }

        public List<EDravotraTool> DravotraTools { get; } = [];
    }
}
