/*
 * Three colour strings, a named colour or a hex code, in reassignable static fields.
 */
namespace Dravotra.WooStokCarLoss.Core.Constantes
{
    public static class PatrimoineIndicateurColorsConstante
    {
        public static string controle = "lightgreen";

        public static string aControle = "yellow";

        public static string NonControle = "#FF5A5A";
    }
}
