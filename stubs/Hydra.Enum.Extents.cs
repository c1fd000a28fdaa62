// Stand-in for the outside package Hydra.Enum.Extents (not served by any registry): the enum
// extension the library calls.
using System.ComponentModel;
using System.Reflection;

namespace Hydra.Enum.Extents;

public static class EnumExtents
{
    /// <summary>
    /// Text of the member's [Description], or the member's name when it has none.
    /// </summary>
    public static string GetDescription(this System.Enum value)
    {
        var field = value.GetType().GetField(value.ToString());
        return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
    }
}
