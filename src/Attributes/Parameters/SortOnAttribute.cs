using System;

namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters
{
    /// <summary>
    /// Définie l'ordre d'affichage  des champs a afficher
    /// </summary>
    public class SortOnAttribute : Attribute
    {
        /// <summary>
        /// Fields with no explicit order default to 0.
        /// </summary>
        public SortOnAttribute(int order = 0)
        {
            Order = order;
        }

        public int Order { get; set; }
    }
}
