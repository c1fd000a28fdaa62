/*
 * Converts text to and from Base64 through UTF-8 bytes, so GetStringFromBase64 reverses GetBase64.
 */
using System.Text;

namespace Dravotra.WooStokCarLoss.Core.Helpers
{
    public static class Base64Helper
    {
        public static string GetBase64(string str)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(str));
        }

        public static string GetStringFromBase64(string base64Str)
        {
            // Throws FormatException when the input is not valid Base64.
            var bytes = Convert.FromBase64String(base64Str);
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
