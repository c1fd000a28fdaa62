// Stand-in for the outside package Dravotra.Abstractions.Extents (not served by any registry):
// the library only holds this type as a property; it calls none of its members.
namespace Dravotra.Abstractions.Extents;

/// <summary>
/// A serialisable form of an exception.
/// </summary>
public class SimpleSerializableException
{
}
