namespace Dravotra.WooStokCarLoss.Core.Attributes;

/// <summary>
/// Text shown in the detail section of a card for the marked field.
/// </summary>
public class DetailsAttribute : Attribute
{
    public DetailsAttribute(string details)
    {
        Details = details;
    }

    /// <summary>Value text which is displayed in the field's "detail section" of a "Card".</summary>
    public string Details { set; get; }
}
