/*
 * Extension helpers for calendar-day comparison, month and year truncation, French month names and
 * reservation half-day times. IsToday and IsDefault both delegate to IsSameDay; TargetMonthString
 * and GetNameMonth both go through GetMonthString. Every DateTime built here has Kind Unspecified,
 * and no time-zone conversion is done.
 */
namespace Dravotra.WooStokCarLoss.Core.Helpers
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// Equals DateTime.MinValue.
        /// </summary>
        private static readonly DateTime DateTimeDefault = new();

        public static bool IsToday(this DateTime dateTime)
        {
            // Compares with local DateTime.Now without converting Kind, so a UTC value is judged
            // against the local day.
            return IsSameDay(dateTime, DateTime.Now);
        }

        public static bool IsDefault(this DateTime dateTime)
        {
            // True for any time on the first day of year 1, not only the exact default value.
            return IsSameDay(dateTime, DateTimeDefault);
        }

        public static bool IsSameDay(this DateTime innerDateTime, DateTime dateTime)
        {
            // Only year, month and day count: 00:01 and 23:59 of one day are equal, and Kind is
            // ignored.
            return innerDateTime.Year == dateTime.Year && innerDateTime.Month == dateTime.Month && innerDateTime.Day == dateTime.Day;
        }

        public static DateTime TargetMonth(this DateTime d)
        {
            return new DateTime(d.Year, d.Month, 1);
        }

        public static DateTime TargetYear(this DateTime d)
        {
            return new DateTime(d.Year, 1, 1);
        }

        public static string TargetMonthString(this DateTime d)
        {
            return $"{GetMonthString(d.Month)} {d.Year}";
        }

        private static string GetMonthString(int nb)
        {
            switch (nb)
            {
                case 1:
                    return "Janvier";
                case 2:
                    return "Février";
                case 3:
                    return "Mars";
                case 4:
                    return "Avril";
                case 5:
                    return "Mai";
                case 6:
                    return "Juin";
                case 7:
                    return "Juillet";
                case 8:
                    return "Août";
                case 9:
                    return "Septembre";
                case 10:
                    return "Octobre";
                case 11:
                    return "Novembre";
                case 12:
                    return "Décembre";
                default:
                    // Reachable only through GetNameMonth, since DateTime.Month is always 1 to 12.
                    throw new NotSupportedException("Nombre du mois non géré");
            }
        }

        public static string GetNameMonth(int moisAffiche)
        {
            return GetMonthString(moisAffiche);
        }

        public static DateTime FormatReservation(this DateTime d, bool isMorning)
        {
            // Morning gives 02:00, otherwise 14:00; the source time and Kind are dropped.
            return new DateTime(d.Year, d.Month, d.Day, isMorning ? 2 : 14, 0, 0);
        }
    }
}
