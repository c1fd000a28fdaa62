/*
 * Attribute holding one display name string, given at construction and settable afterwards.
 */
namespace Dravotra.WooStokCarLoss.Core.Attributes;

public class DravotraExcelAttribute : Attribute
{
    public DravotraExcelAttribute(string displayName)
    {
        DisplayName = displayName;
    }

    public string DisplayName { set; get; }
}
