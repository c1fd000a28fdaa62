/*
 * Attribute listing EDravotraTool values; both the parameterless form and a call with no arguments
 * leave an empty list, never null.
 */
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters
{
    public class AjouterAttribute : Attribute
    {
        public AjouterAttribute(params EDravotraTool[] dravotraTools)
        {
            this.DravotraTools = dravotraTools.ToList();
        }

        public AjouterAttribute() { }

        public List<EDravotraTool> DravotraTools { get; } = [];
    }
}
