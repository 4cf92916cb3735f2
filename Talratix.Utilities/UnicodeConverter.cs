/*
 * Both methods walk the string one UTF-16 unit at a time, so a character beyond the basic plane
 * becomes two escapes, one per surrogate, and decoding puts the pair back together. Because '{' is
 * always escaped on the way out, any "{U+" in encoded text starts an escape, which keeps the round
 * trip exact.
 */
using System;
using System.Globalization;
using System.Text;

namespace Talratix.Utilities
{
    /// <summary>
    /// Stores text in plain ASCII: FromUnicode writes each character outside printable ASCII,
    /// and '{' itself, as "{U+XXXX}" (its UTF-16 code in hex); ToUnicode reads them back.
    /// </summary>
    public static class UnicodeConverter
    {
        private const String PREFIX = "{U+";

        public static String FromUnicode(String text)
        {
            // Null and empty input come back unchanged.
            if (String.IsNullOrEmpty(text))
                return text;

            StringBuilder result = new StringBuilder(text.Length);
            foreach (Char c in text)
            {
                // Tab, CR and LF pass through as they are. DEL (0x7F) lies above '~' and is
                // escaped. For example, 'é' (0xE9) becomes "{U+00E9}".
                if (c > '~' || c == '{' || (c < ' ' && c != '\t' && c != '\r' && c != '\n'))
                    result.Append(PREFIX).Append(((Int32)c).ToString("X4")).Append('}');
                else
                    result.Append(c);
            }

            return result.ToString();
        }

        public static String ToUnicode(String text)
        {
            if (String.IsNullOrEmpty(text))
                return text;

            StringBuilder result = new StringBuilder(text.Length);
            Int32 i = 0;
            while (i < text.Length)
            {
                Int32 code;
                // A match needs the prefix, then exactly four hex digits, then a closing brace.
                // Anything short of that, such as a trailing "{U+12", is copied one character at a
                // time.
                if (String.CompareOrdinal(text, i, PREFIX, 0, PREFIX.Length) == 0
                    && i + PREFIX.Length + 5 <= text.Length
                    && text[i + PREFIX.Length + 4] == '}'
                    && Int32.TryParse(text.Substring(i + PREFIX.Length, 4), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out code))
                {
                    result.Append((Char)code);
                    i += PREFIX.Length + 5;
                }
                else
                {
                    result.Append(text[i]);
                    i++;
                }
            }

            return result.ToString();
        }
    }
}
