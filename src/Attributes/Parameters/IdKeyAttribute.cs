namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters
{
    /// <summary>
    /// Définie la prop comme case Id à renvoyer pour le front
    /// </summary>
    public class IdKeyAttribute : Attribute
    {
    }
}
