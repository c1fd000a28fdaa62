/*
 * Attribute holding a string-to-string map; since attribute arguments must be constants, applying
 * it in source uses the JSON string constructor.
 */
using System.Text.Json;

namespace Dravotra.WooStokCarLoss.Core.Attributes;

public class KeyWordAttribute : Attribute
{
    public KeyWordAttribute(Dictionary<string, string> info)
    {
        Infos = info;
    }

    public KeyWordAttribute(string info)
    {
        // Malformed JSON throws JsonException; the JSON literal null leaves Infos null.
        Infos = JsonSerializer.Deserialize<Dictionary<string, string>>(info);
    }

    public Dictionary<string, string> Infos { set; get; }
}
