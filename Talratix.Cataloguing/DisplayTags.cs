/*
 * Reads four space-separated tag lists from a CatalogueDisplayTags record and turns them into
 * DisplayTag lists, one for each of four display lines. The constructor only prepares the
 * connection and empty lists; nothing is filled until Load runs the query and passes each line's
 * raw text through ParseDisplayTag. Lookups then take a tag as text and compare it with each
 * stored tag number written as three digits, telling whether the tag is shown at all and on which
 * line.
 */
using Talratix.Business;
using Talratix.Data;
using System.Collections.Generic;
using Talratix.Utilities;

namespace Talratix.Cataloguing
{
    public class DisplayTags
    {
        /// <summary>
        /// Data record whose query supplies the four raw tag list strings; its connection string is
        /// set once in the constructor.
        /// </summary>
        private CatalogueDisplayTags displayTags;
        private List<DisplayTag> line1DisplayTags;
        private List<DisplayTag> line2DisplayTags;
        private List<DisplayTag> line3DisplayTags;
        private List<DisplayTag> line4DisplayTags;

        public DisplayTags(string localConnection)
        {
            displayTags = new CatalogueDisplayTags();
            displayTags.ConnectionString = localConnection;
            line1DisplayTags = new List<DisplayTag>();
            line2DisplayTags = new List<DisplayTag>();
            line3DisplayTags = new List<DisplayTag>();
            line4DisplayTags = new List<DisplayTag>();
        }

        public List<DisplayTag> Line1DisplayTags
        {
            get { return line1DisplayTags; }
        }
        public List<DisplayTag> Line2DisplayTags
        {
            get { return line2DisplayTags; }
        }
        public List<DisplayTag> Line3DisplayTags
        {
            get { return line3DisplayTags; }
        }
        public List<DisplayTag> Line4DisplayTags
        {
            get { return line4DisplayTags; }
        }

        /// <summary>
        /// The lists are never cleared here, so calling Load a second time appends every tag again.
        /// </summary>
        public void Load()
        {
            displayTags.Query.Load();
            this.ParseDisplayTag(displayTags.TagListLine1, CatalogueDisplayLineType.Line1);
            this.ParseDisplayTag(displayTags.TagListLine2, CatalogueDisplayLineType.Line2);
            this.ParseDisplayTag(displayTags.TagListLine3, CatalogueDisplayLineType.Line3);
            this.ParseDisplayTag(displayTags.TagListLine4, CatalogueDisplayLineType.Line4);
        }

        public bool IsDisplayTag(string tag)
        {
            // Tag numbers are zero-padded to three digits before comparing, so a stored tag 45
            // matches "045" but not "45".
            return (line1DisplayTags.Exists(f => f.Tag.ToString("000").Equals(tag)) ||
                    line2DisplayTags.Exists(f => f.Tag.ToString("000").Equals(tag)) ||
                    line3DisplayTags.Exists(f => f.Tag.ToString("000").Equals(tag)) ||
                    line4DisplayTags.Exists(f => f.Tag.ToString("000").Equals(tag)));
        }

        /// <summary>
        /// Lines are searched from 1 to 4 and the first hit wins, so a tag listed on two lines
        /// reports the lower line; a tag on no line gives None.
        /// </summary>
        public CatalogueDisplayLineType GetDisplayLine(string tag)
        {
            CatalogueDisplayLineType line = CatalogueDisplayLineType.None;
            if (line1DisplayTags.Exists(f => f.Tag.ToString("000").Equals(tag)))
            {
                line = CatalogueDisplayLineType.Line1;
            }
            else if (line2DisplayTags.Exists(f => f.Tag.ToString("000").Equals(tag)))
            {
                line = CatalogueDisplayLineType.Line2;
            }
            else if (line3DisplayTags.Exists(f => f.Tag.ToString("000").Equals(tag)))
            {
                line = CatalogueDisplayLineType.Line3;
            }
            else if (line4DisplayTags.Exists(f => f.Tag.ToString("000").Equals(tag)))
            {
                line = CatalogueDisplayLineType.Line4;
            }
            return line;
        }

        /// <summary>
        /// Each space-separated token is either a bare number such as "245" or a number followed by
        /// parenthesised separators such as "245(-,/)"; the parsed DisplayTag is added to the list
        /// chosen by displayLine.
        /// </summary>
        private void ParseDisplayTag(string displayTag, CatalogueDisplayLineType displayLine)
        {
            foreach (string tag in displayTag.Split(' '))
            {
                int openParen = tag.IndexOf("(");
                DisplayTag display = null;
                if (openParen >= 0)
                {
                    string parameters = tag.Substring(openParen + 1);
                    int closeParen = parameters.IndexOf(")");
                    // The text up to ")" (or the end of the token) is read: "245(-,/)" yields "-"
                    // and "/", and "245(,)" two empty separators.
                    parameters = parameters.Substring(0, closeParen < 0 ? parameters.Length : closeParen);
                    string[] sep = parameters.Split(',');
                    // Only exactly two comma-separated values set the separators; "245(-)" or
                    // "245(-,/,x)" gives a tag built from the number alone.
                    if (sep.Length.Equals(2))
                    {
                        // Because tokens are split on spaces, a separator cannot hold a literal
                        // space; a lone double quote is replaced by a space instead.
                        if (sep[0].Equals("\"")) { sep[0] = " "; }
                        if (sep[1].Equals("\"")) { sep[1] = " "; }
                        display = new DisplayTag(tag.Substring(0, openParen).ConvertToInt32().Value, sep[0], sep[1]);
                    }
                    else
                    {
                        display = new DisplayTag(tag.Substring(0, openParen).ConvertToInt32().Value);
                    }
                }
                else
                {
                    display = new DisplayTag(tag.ConvertToInt32().Value);
                }
                // A displayLine outside Line1 to Line4, such as None, parses the token but stores
                // it in no list.
                switch (displayLine)
                {
                    case CatalogueDisplayLineType.Line1:
                        line1DisplayTags.Add(display);
                        break;
                    case CatalogueDisplayLineType.Line2:
                        line2DisplayTags.Add(display);
                        break;
                    case CatalogueDisplayLineType.Line3:
                        line3DisplayTags.Add(display);
                        break;
                    case CatalogueDisplayLineType.Line4:
                        line4DisplayTags.Add(display);
                        break;
                }
            }
        }
    }
}
