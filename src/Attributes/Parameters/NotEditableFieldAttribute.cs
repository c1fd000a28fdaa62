namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters
{
    /// <summary>
    /// Définie la propertie non editable dans la page d'administration
    /// </summary>
    public class NotEditableFieldAttribute : Attribute
    {
        /// <summary>
        /// Marker attribute; it carries no data.
        /// </summary>
        public NotEditableFieldAttribute()
        {
        }
    }
}
