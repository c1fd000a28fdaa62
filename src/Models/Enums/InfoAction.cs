/*
 * Flags enum with one bit, RestitutionAutomatique, equal to 1.
 */
using System;

namespace Dravotra.WooStokCarLoss.Core.Models.Enums;

[Flags]
public enum InfoAction
{
    RestitutionAutomatique = 1
}
