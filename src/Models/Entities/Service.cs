/*
 * Adds nothing beyond an override of Name that forwards to base.
 */
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities;

public class Service : AbstractDataObject
{
    public override string Name { get => base.Name; set => base.Name = value; }
}
