// Stand-in for the outside package Dravotra.Notifications.Models.Dto (not served by any registry):
// the library only holds this type as a property; it calls none of its members.
namespace Dravotra.Notifications.Models.Dto;

/// <summary>
/// A notification message to send.
/// </summary>
public class MessageData
{
}
