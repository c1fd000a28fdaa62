namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public partial class InfractionCategorie : AbstractDataObject
    {
    }
}
