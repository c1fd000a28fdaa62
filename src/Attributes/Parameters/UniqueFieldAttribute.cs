namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters
{
    /// <summary>
    /// Définie une propertie comme ne pouvent avoir une valeur du même groupe identique a
    /// autre propertie.
    /// </summary>
    public class UniqueFieldAttribute : Attribute
    {
        /// <summary>
        /// Uniqueness is checked among properties sharing the same group number; default group 0.
        /// </summary>
        public UniqueFieldAttribute(int order = 0)
        {
            Group = order;
        }

        public int Group { get; set; }
    }
}
