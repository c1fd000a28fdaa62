// Stand-in for the outside package Nabu.Data.Models (not served by any registry): the base entity
// with the members the library overrides.
namespace Nabu.Data.Models;

/// <summary>
/// Marker of a stored entity.
/// </summary>
public interface IEntity
{
}

/// <summary>
/// Base of every stored entity: its key and its creation and update dates.
/// </summary>
public abstract class Entity : IEntity
{
    public virtual string Id { get; set; }

    public virtual DateTime Creation { get; set; }

    public virtual DateTime Update { get; set; }
}
