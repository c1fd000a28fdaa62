namespace Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;

/// <summary>
/// An entity to which documents can be linked through an AbstractDocumentElementLink.
/// </summary>
public interface IHasDocumentLink
{
}
