/*
 * Holds the TagFormat entries parsed from one packed format string and answers lookups over them.
 * The constructor unpacks the string with TalratixStringList into one TagFormat per item, and Add
 * can append more later. Queries match by subfield character or by the start and end flags, and
 * each lookup that returns a format gives the first match or null.
 */
using System;
using System.Collections.Generic;
using Talratix.Utilities;

namespace Talratix.Cataloguing
{
    public class TagFormats
    {
        private List<TagFormat> formats;

        public TagFormats(string formatStringList)
        {
            formats = new List<TagFormat>();
            List<string> formatList = TalratixStringList.FromTalratixStringList(formatStringList);
            TagFormat format;
            foreach (string formatString in formatList)
            {
                format = new TagFormat(formatString);
                formats.Add(format);
            }
        }

        public void Add(TagFormat format)
        {
            formats.Add(format);
        }

        public bool SubfieldExists(char subfield)
        {
            return formats.Exists(f => f.Subfield.Equals(subfield));
        }

        /// <summary>
        /// Only the first character of the string is tested, so "ab" checks subfield 'a'; null or
        /// empty gives false.
        /// </summary>
        public bool SubfieldExists(string subfield)
        {
            bool exists = false;
            if (!string.IsNullOrEmpty(subfield))
            {
                exists = this.SubfieldExists(subfield[0]);
            }
            return exists;
        }

        public bool HasStartFormat()
        {
            return formats.Exists(f => f.IsStart);
        }

        public bool HasEndFormat()
        {
            return formats.Exists(f => f.IsEnd);
        }

        /// <summary>
        /// Returns the first format with this subfield, or null when none exists.
        /// </summary>
        public TagFormat GetFormat(char subfield)
        {
            TagFormat foundFormat = null;
            if (this.SubfieldExists(subfield))
            {
                foundFormat = formats.Find(f => f.Subfield.Equals(subfield));
            }
            return foundFormat;
        }

        public TagFormat GetFormat(string subfield)
        {
            TagFormat foundFormat = null;
            if (!string.IsNullOrEmpty(subfield))
            {
                foundFormat = this.GetFormat(subfield[0]);
            }
            return foundFormat;
        }

        /// <summary>
        /// Returns the first entry flagged as start, or null if none is.
        /// </summary>
        public TagFormat GetStartFormat()
        {
            return formats.Find(f => f.IsStart);
        }

        public TagFormat GetEndFormat()
        {
            return formats.Find(f => f.IsEnd);
        }
    }
}
