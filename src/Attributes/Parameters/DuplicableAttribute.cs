/*
 * Attribute listing EDravotraTool values; the parameterless constructor, or params with nothing
 * passed, both give an empty list rather than null.
 */
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters
{
    public class DuplicableAttribute : Attribute
    {
        public DuplicableAttribute(params EDravotraTool[] dravotraTools)
        {
            this.DravotraTools = dravotraTools.ToList();
        }

        public DuplicableAttribute() { }

        public List<EDravotraTool> DravotraTools { get; } = [];
    }
}
