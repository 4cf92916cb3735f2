using System;
using System.Collections.Generic;
using System.Text;

namespace Talratix.Utilities
{
    /// <summary>
    /// A list of strings kept in one string: items separated by commas (or blanks), an item holding
    /// a comma, blank or quote written in double quotes with its quotes doubled, e.g.
    /// "a,""b c"",d" for a / "b c" / d.
    /// </summary>
    public static class TalratixStringList
    {
        public static List<String> FromTalratixStringList(String value)
        {
            List<String> list = new List<String>();
            if (String.IsNullOrEmpty(value))
                return list;

            Int32 i = SkipBlanks(value, 0);
            while (i < value.Length)
            {
                StringBuilder item = new StringBuilder();
                if (value[i] == '"')
                {
                    i++;
                    while (i < value.Length)
                    {
                        if (value[i] == '"')
                        {
                            if (i + 1 < value.Length && value[i + 1] == '"')
                            {
                                item.Append('"');
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        item.Append(value[i]);
                        i++;
                    }
                }
                else
                {
                    while (i < value.Length && value[i] > ' ' && value[i] != ',')
                    {
                        item.Append(value[i]);
                        i++;
                    }
                }
                list.Add(item.ToString());

                i = SkipBlanks(value, i);
                if (i < value.Length && value[i] == ',')
                {
                    // A trailing comma ends the list with an empty item.
                    if (i + 1 == value.Length)
                        list.Add(String.Empty);
                    i = SkipBlanks(value, i + 1);
                }
            }

            return list;
        }

        private static Int32 SkipBlanks(String value, Int32 i)
        {
            while (i < value.Length && value[i] <= ' ')
                i++;
            return i;
        }
    }
}
