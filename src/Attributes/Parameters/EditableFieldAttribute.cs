/*
 * Attribute tagging a property with a ParamerterType and display name; the longer constructor also
 * records a display property name and a foreign key name as strings.
 */
namespace Dravotra.WooStokCarLoss.Core.Attributes.Parameters
{
    /// <summary>
    /// Définie la propertie comme étant éditable dans la page d'administration
    /// </summary>
    public class EditableFieldAttribute : Attribute
    {
        public EditableFieldAttribute(ParamerterType paramerterType, string displayName)
        {
            ParamerterType = paramerterType;
            DisplayName = displayName;
        }

        public EditableFieldAttribute(ParamerterType paramerterType, string displayName, string displayProperty, string foreignKey)
        {
            ParamerterType = paramerterType;
            DisplayName = displayName;
            DisplayProperty = displayProperty;
            ForeignKey = foreignKey;
        }

        public ParamerterType ParamerterType { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Stays null, like ForeignKey, when the two-argument constructor is used.
        /// </summary>
        public string DisplayProperty { get; set; }

        /// <summary>
        /// Held as a plain string; nothing here checks that it names an existing property.
        /// </summary>
        public string ForeignKey { get; set; }
    }
}
