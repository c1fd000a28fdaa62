/*
 * Stores a MessageData payload together with the serializable exception tied to it.
 */
using Dravotra.Abstractions.Extents;
using Dravotra.Notifications.Models.Dto;
using Nabu.Data.Models;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public partial class FailMessageData : Entity
    {
        public MessageData MessageData { get; set; }
        public SimpleSerializableException Exception { get; set; }
    }
}
