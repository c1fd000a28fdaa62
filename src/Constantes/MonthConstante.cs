/*
 * French month names as compile-time string constants, one per month; const values are baked into
 * calling code at build time, so changing one needs those callers rebuilt.
 */
namespace Dravotra.WooStokCarLoss.Core.Constantes;

public static class MonthConstante
{
    public const string January = "Janvier";
    public const string February = "Février";
    public const string March = "Mars";
    public const string April = "Avril";
    public const string May = "Mai";
    public const string June = "Juin";
    public const string July = "Juillet";
    public const string August = "Août";
    public const string September = "Septembre";
    public const string October = "Octobre";
    public const string November = "Novembre";
    public const string December = "Décembre";
}
