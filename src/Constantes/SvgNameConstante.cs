/*
 * Two SVG file names kept as shared string constants.
 */
namespace Dravotra.WooStokCarLoss.Core.Constantes;

public static class SvgNameConstante
{
    public const string LieudeStockage = "lieuStockage-base.svg";
    public const string TypeContrat = "typeContrat-base.svg";

}
