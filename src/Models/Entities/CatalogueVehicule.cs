/*
 * Catalogue entry for a vehicle model, with brand, model, vehicle type, a nullable manufacturer
 * reference, an optional category and five optional control-sheet templates. It also links to
 * documents, vehicles, rental packages and motorisation links. The two helper methods read the
 * Vehicules and Categorie navigations, so callers must load them first.
 */
using Dravotra.WooStokCarLoss.Core.Attributes.Parameters;
using Dravotra.WooStokCarLoss.Core.Models.Entities.DocumentLinks;
using Dravotra.WooStokCarLoss.Core.Models.Enums;
using Nabu.Data.Models;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.Json.Serialization;

namespace Dravotra.WooStokCarLoss.Core.Models.Entities
{
    public class CatalogueVehicule : AbstractDataObject, IHasDocumentLink
    {
        #region PopriétéCatalogue
        public string Marque { get; set; }
        public string Modele { get; set; }
        public TypeVehicule TypeVehicule { get; set; }
        /// <summary>
        /// Référence constructeur pour align avec DataSource
        /// </summary>
        public double? RefContructeur { get; set; }

        #region Relation ModèleFiche
        /// <summary>
        /// Nullable, so a model may have no category; GetLongName still requires Categorie to be
        /// present.
        /// </summary>
        public string? CategorieId { get; set; }

        [ForeignKey("CategorieId")]
        [JsonIgnore]
        public virtual Categorie Categorie { get; set; }
        /// <summary>
        /// Each of the five template ids is optional and points to its own ModeleFicheControle, one
        /// per kind of control sheet.
        /// </summary>
        public string? ModeleEtatDesLieuxId { get; set; }
        [ForeignKey("ModeleEtatDesLieuxId")]
        [JsonIgnore]
        public virtual ModeleFicheControle ModeleEtatDesLieux { get; set; }

        public string? ModeleControleTechniqueId { get; set; }
        [ForeignKey("ModeleControleTechniqueId")]
        [JsonIgnore]
        public virtual ModeleFicheControle ModeleControleTechnique { get; set; }

        public string? ModeleControleKilometriqueId { get; set; }
        [ForeignKey("ModeleControleKilometriqueId")]
        [JsonIgnore]
        public virtual ModeleFicheControle ModeleControleKilometrique { get; set; }

        public string? ModeleControlePeriodiqueId { get; set; }
        [ForeignKey("ModeleControlePeriodiqueId")]
        [JsonIgnore]
        public virtual ModeleFicheControle ModeleControlePeriodique { get; set; }

        public string? ModeleControleAntiPollutionId { get; set; }
        [ForeignKey("ModeleControleAntiPollutionId")]
        [JsonIgnore]
        public virtual ModeleFicheControle ModeleControleAntiPollution { get; set; }

        #endregion
        #endregion

        #region Document n' Véhicule
        /// <summary>
        /// These collections are not initialized, so each is null until it is loaded or assigned.
        /// </summary>
        [JsonIgnore]
        public virtual List<DocumentCatalogueVehiculeLink> DocumentCatalogueVehiculeLinks { get; set; }
        [JsonIgnore]
        public virtual List<Vehicule> Vehicules { get; set; }
        [JsonIgnore]
        public virtual List<ForfaitLocationVehicule> ForfaitLocationVehicules { get; set; }

        [JsonIgnore]
        public virtual List<MotorisationModeleVehiculeLink> MotorisationModeleVehiculeLinks { get; set; }

        #endregion
        /// <summary>
        /// True when no linked vehicle is both not deleted and enabled; a loaded but empty list
        /// also gives true.
        /// </summary>
        public bool IsRemovable()
        {
            return !Vehicules.Any(e => e.Deleted == false && e.Enabled == true);
        }
        /// <summary>
        /// Joins category name, model and brand in that order, for example "C, Mo, Ma"; brand comes
        /// last here, unlike in CatalogueEquipement.
        /// </summary>
        public string GetLongName()
        {
            return $"{Categorie.Name}, {Modele}, {Marque}";
        }
    }
}
