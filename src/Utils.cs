/*
 * Formats integers with comma grouping and no decimals in every culture, so 1500 gives "1,500".
 */
using System.Globalization;

namespace BrivaVia.Skorepina
{
    /// <summary>Formatting shared by the pop-ups.</summary>
    public static class Utils
    {
        public static string GetFormatedAmount(int amount)
        {
            return amount.ToString("N0", CultureInfo.InvariantCulture);
        }
    }
}
