using System;
using System.Globalization;

namespace Talratix.Utilities
{
    public static class StringUtilities
    {
        /// <summary>
        /// True for a string of digits only (so "000" is valid) that fits an Int32.
        /// </summary>
        public static Boolean IsValidPositiveInteger(this String value)
        {
            if (String.IsNullOrEmpty(value))
                return false;

            foreach (Char c in value)
            {
                if (c < '0' || c > '9')
                    return false;
            }

            Int32 result;
            return Int32.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out result);
        }

        /// <summary>
        /// The Int32 the string holds; null when it holds none.
        /// </summary>
        public static Int32? ConvertToInt32(this String value)
        {
            Int32 result;
            if (Int32.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;

            return null;
        }
    }
}
