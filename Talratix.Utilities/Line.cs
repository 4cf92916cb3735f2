using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Talratix.Utilities
{
    /// <summary>
    /// One line of a comma-separated file: Fields are written in order, a field holding a comma,
    /// quote or line break is quoted with its quotes doubled.
    /// </summary>
    public class Line
    {
        private List<String> fields = new List<String>();

        public List<String> Fields
        {
            get { return fields; }
        }

        public void WriteLine(StreamWriter streamWriter)
        {
            StringBuilder line = new StringBuilder();
            for (Int32 i = 0; i < fields.Count; i++)
            {
                if (i > 0)
                    line.Append(',');

                String field = fields[i] ?? String.Empty;
                if (field.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                    line.Append('"').Append(field.Replace("\"", "\"\"")).Append('"');
                else
                    line.Append(field);
            }

            streamWriter.WriteLine(line.ToString());
        }
    }
}
