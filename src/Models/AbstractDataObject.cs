/*
 * Base class for stored entities, adding Deleted, Enabled and Name to Entity and marking Id as
 * required and as the front-end key. Equals compares by value through reflection; GetHashCode
 * hashes six properties that Equals also compares, so equal objects hash alike.
 */
using Nabu.Data.Models;
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;

namespace Dravotra.WooStokCarLoss.Core.Models;

public abstract class AbstractDataObject : Entity
{
    [NeededField]
    [IdKey]
    public override string Id
    {
        get => base.Id;
        set => base.Id = value;
    }

    /// <summary>
    /// SpecifyKind only relabels: the stored clock reading is local time marked as UTC.
    /// </summary>
    public override DateTime Creation { get; set; } = DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Utc);

    public override DateTime Update { get; set; } = DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Utc);

    public bool Deleted { get; set; }

    /// <summary>
    /// définit si l'utilisateur est active ou non
    /// </summary>
    public bool Enabled { get; set; } = true;

    [EditableField(ParamerterType.Text, "Nom")]
    public virtual string Name { get; set; }

    public override bool Equals(object? obj)
    {
        if (obj == null)
        {
            return false;
        }

        var otherType = obj.GetType();
        var type = this.GetType();
        // Types match when full names are equal or either is assignable to the other, so base and
        // derived instances can be compared.
        if (otherType.FullName != type.FullName &&
            !otherType.IsAssignableFrom(type) &&
            !type.IsAssignableFrom(otherType))

        {
            return false;
        }

        // Entity-typed properties are skipped so navigation references are not followed;
        // collection properties are still compared by their own Equals.
        var propertyInfos = obj.GetType().GetProperties()
            .Where(p => !typeof(AbstractDataObject).IsAssignableFrom(p.PropertyType));

        foreach (var propertyInfo in propertyInfos)
        {
            // A property declared only on the other, derived type does not exist here: not equal.
            if (!propertyInfo.DeclaringType!.IsInstanceOfType(this))
            {
                return false;
            }

            var otherValue = propertyInfo.GetValue(obj);
            var theValue = propertyInfo.GetValue(this);

            // A null on the other side equals only null here; otherwise the other value's Equals
            // decides.
            if (!otherValue?.Equals(theValue) ?? theValue != null)
            {
                return false;
            }
        }

        return true;
    }

    public override int GetHashCode()
    {
        // Editing any of these changes the hash, so an instance used as a set entry or dictionary
        // key should not be modified.
        return HashCode.Combine(Id, Creation, Update, Deleted, Enabled, Name);
    }
}
