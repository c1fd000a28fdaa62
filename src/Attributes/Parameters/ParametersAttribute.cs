/*
 * Attribute giving a display name, an identifiant string and the EDravotraTool values passed after
 * them; passing no tools yields an empty list, never null.
 */
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters;

public class ParametersAttribute : Attribute
{
    public ParametersAttribute(string displayName, string identifiant, params EDravotraTool[] dravotraTools)
    {
        DisplayName = displayName;
        Tools = dravotraTools.ToList();
        Identifiant = identifiant;
    }

    public string DisplayName { get; set; }

    public string Identifiant { get; set; }

    public List<EDravotraTool> Tools { get; set; }
}
