/*
 * Base entity for the form types, derived from AbstractDataObject and IHasDocumentLink. It holds a
 * Conforme flag that starts true, a ContreVisite flag and an Avancement value. Its document and
 * action link lists are kept out of JSON.
 */
using Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities.Fiches
{
    public class FicheSaisie : AbstractDataObject, IHasDocumentLink
    {
        public bool Conforme { get; set; } = true;
        public bool ContreVisite { get; set; }

        public Avancement Avancement { get; set; }

        [JsonIgnore]
        public virtual List<DocumentFicheSaisieLink>? DocumentFicheSaisieLinks { get; set; }

        [JsonIgnore]
        public virtual List<ActionFicheSaisieLink>? ActionFicheSaisieLinks { get; set; }
    }
}
