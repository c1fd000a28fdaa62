/*
 * Attribute naming a category for a class, with display text, an order, and optionally a tool or a
 * selector flag.
 */
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters
{
    /// <summary>
    /// AllowMultiple lets one class carry several categories, each sorted by its own Ordre.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class CategorieAttribute : Attribute
    {
        public CategorieAttribute(string name, string affichage, bool showParameterSelector, int ordre = 0)
        {
            Name = name;
            Affichage = affichage;
            Ordre = ordre;
            ShowParameterSelector = showParameterSelector;
        }

        public CategorieAttribute(string name, string affichage, int ordre = 0)
        {
            Name = name;
            Affichage = affichage;
            Ordre = ordre;
        }

        public CategorieAttribute(string name, string affichage, EDravotraTool dravotraTools, int ordre = 0)
        {
            Name = name;
            Affichage = affichage;
            Ordre = ordre;
            Tool = dravotraTools;
        }

        public int Ordre { get; }

        public string Name { get; }

        public string Affichage { get; }

        /// <summary>
        /// Null unless the constructor taking an EDravotraTool is used.
        /// </summary>
        public EDravotraTool? Tool { get; }

        /// <summary>
        /// Only the first constructor can set this to false; the other two keep the default true.
        /// </summary>
        public bool ShowParameterSelector { get; } = true;
    }
}
