namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters
{
    /// <summary>
    /// Définie la propertie comme affiché dans la vue en attente d'etre valider
    /// </summary>
    public class ViewFieldAttribute : Attribute
    {
        /// <summary>
        /// Input type and label for the field in the pending-validation view.
        /// </summary>
        public ViewFieldAttribute(ParamerterType paramerterType, string displayName)
        {
            ParamerterType = paramerterType;
            DisplayName = displayName;
        }

        public ParamerterType ParamerterType { get; set; }

        public string DisplayName { get; set; }
    }
}
