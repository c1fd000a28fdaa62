namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters
{
    /// <summary>
    /// Définie une propertie comme obligatoire, si a null renvoyer un message d'erreur
    /// </summary>
    public class NeededFieldAttribute : Attribute
    {
        /// <summary>
        /// Marker attribute; it carries no data.
        /// </summary>
        public NeededFieldAttribute()
        {
        }
    }
}
