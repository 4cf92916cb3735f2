/*
 * Builds a display name from a surname plus optional title, given name and initials, trimming each
 * and dropping blank ones.
 */
using System;
using System.Text;

namespace Talratix.Utilities
{
    public static class Format
    {
        /// <summary>
        /// "Surname, Title GivenName Initials", leaving out the parts that are empty, e.g.
        /// "Smith, Mr John A".
        /// </summary>
        public static String FormatBorrowerName(String surname, String givenName, String initials, String title)
        {
            StringBuilder rest = new StringBuilder();
            foreach (String part in new String[] { title, givenName, initials })
            {
                // Null, empty and all-blank parts are skipped, so no extra spaces appear.
                if (!String.IsNullOrEmpty(part) && part.Trim().Length > 0)
                {
                    if (rest.Length > 0)
                        rest.Append(' ');
                    rest.Append(part.Trim());
                }
            }

            String name = surname == null ? String.Empty : surname.Trim();
            // The comma appears only when both sides are non-empty: a lone surname gives "Smith",
            // and no surname gives "Mr John".
            if (name.Length > 0 && rest.Length > 0)
                return name + ", " + rest.ToString();

            return name + rest.ToString();
        }
    }
}
