/*
 * Catalogue entry for an equipment model, with its category, designation, brand, optional
 * control-sheet templates, price, usage duration and management flags. It also links to documents,
 * equipment instances and tool-kit models. IsRemovable and GetLongName read the Equipements and
 * Categorie navigations, so those must be loaded before either is called.
 */
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;
using Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;
using Nabu.Data.Models;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public class CatalogueEquipement : AbstractDataObject, IHasDocumentLink
    {
        public string CategorieId { get; set; }
        [ForeignKey("CategorieId")]
        [JsonIgnore]
        public virtual Categorie Categorie { get; set; }

        public string Designation { get; set; }

        public string Marque { get; set; }


        public string? ModeleFicheBasiqueId { get; set; }
        [ForeignKey("ModeleFicheBasiqueId")]
        [JsonIgnore]
        public virtual ModeleFicheControle ModeleFicheBasique { get; set; }

        public string? ModeleFicheRevisionId { get; set; }
        [ForeignKey("ModeleFicheRevisionId")]
        [JsonIgnore]
        public virtual ModeleFicheControle ModeleFicheRevision { get; set; }


        public float PrixMoyen { get; set; }
        public int DureeUtilisation { get; set; }


        public bool GestionNumeroSerie { get; set; }
        public bool GestionNumeroPatrimoine { get; set; }
        public bool IsEquipementVehicule { get; set; }
        public bool KitOutillage { get; set; }
        public bool CanRent { get; set; }

        [JsonIgnore]
        public virtual List<DocumentCatalogueEquipementLink> DocumentCatalogueEquipementLinks { get; set; }
        [JsonIgnore]
        public virtual List<Equipement> Equipements { get; set; }

        [JsonIgnore]
        public virtual List<ModeleKitOutillage> ModeleKitOutillages { get; set; }

        /// <summary>
        /// True when no equipment is both not deleted and enabled; for example, one deleted item
        /// plus one disabled item still gives true. Equipements must be non-null, since Any throws
        /// on a null source.
        /// </summary>
        public bool IsRemovable()
        {
            return !Equipements.Any(e => e.Deleted == false && e.Enabled == true);
        }
        /// <summary>
        /// Needs Categorie and Categorie.Famille loaded; joins family name, category name,
        /// designation and brand with commas, giving for example "F, C, D, M".
        /// </summary>
        public string GetLongName()
        {
            return $"{Categorie.Famille.Name}, {Categorie.Name}, {Designation}, {Marque}";
        }

        public bool CanUpdateUserPhoneNumber { get; set; }
        public string? ChampComplementaire1 { get; set; }
        public string? ChampComplementaire2 { get; set; }
        public string? ChampComplementaire3 { get; set; }

    }
}
