/*
 * Document type parameter, filed under the Patrimoine category for WooStokProtection and the
 * ParcAuto category for WooStokParcAuto. It pairs a TypeDocument enum value with a unique, sorted
 * Name.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;
using Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;
using Dravotra.WooStokCarLoss.Core.Models.Enums;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    [Categorie("Patrimoine", "Patrimoine", EDravotraTool.WooStokProtection)]
    [Categorie("ParcAuto", "Parc Auto", EDravotraTool.WooStokParcAuto)]
    [Parameters("Type de document", "DocumentType", EDravotraTool.WooStokProtection, EDravotraTool.WooStokParcAuto)]
    [Supprimer()]
    [Ajouter()]
    public class DocumentType : AbstractDataObject
    {
        public TypeDocument TypeDocument { get; set; }

        [UniqueField(0)]
        [SortOn(0)]
        public override string Name { get => base.Name; set => base.Name = value; }

        /// <summary>
        /// Starts empty and has no JsonIgnore, so serializing a DocumentType includes its Documents
        /// list.
        /// </summary>
        public List<Document> Documents { get; set; } = new List<Document>();

    }
}
