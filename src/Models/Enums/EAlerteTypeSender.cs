/*
 * Delivery channels as bit flags, so Mail | Notification gives 3 for both.
 */
using System;
using System.ComponentModel;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;
[Flags]
public enum EAlerteTypeSender
{
    [Description("Mail")]
    Mail = 1,
    [Description("Notification")]
    Notification = 2,
}
