/*
 * Holds one display rule for a catalogue tag subfield, stored as a compact text form such as
 * "b|~ac|(@)|[@]|": the subfield letter, an optional condition on other subfields, and the text
 * placed before and after the data. ParseFormatString splits that string into the fields with
 * GetFormatType, SplitIfElse and SplitFormat. ToString writes the same layout back, so a parsed
 * string with a lower-case subfield and a trailing separator comes back unchanged.
 * BuildDescription turns the fields into readable text, and the properties let a caller edit the
 * fields between those calls.
 */
using System;
using System.Linq;
using System.Text;

namespace Talratix.Cataloguing
{
    public class TagFormat
    {
        #region - Constants -

        /// <summary>
        /// Parsing compares these markers one character at a time and skips a separator with a
        /// fixed offset of one, so each must stay a single character.
        /// </summary>
        private string FORMAT_SEPARATOR = "|";
        private string FORMAT_DATA = "@";
        private string FORMAT_IF_SUBFIELD = "~";
        private string FORMAT_IF_LAST = "`";
        private string FORMAT_LEADING = "&";
        private string FORMAT_TRAILING = "#";

        #endregion

        #region - Fields -

        /// <summary>
        /// Holds the subfield letter in lower case, '&amp;' or '#' for the start and end rows, or '
        /// ' after parsing an empty string.
        /// </summary>
        private char subfield;
        private TagFormatType formatType;
        /// <summary>
        /// The subfield codes tested by a conditional rule; empty for Standard rules.
        /// </summary>
        private string ifSubfields;
        /// <summary>
        /// Standard rules also use ifBefore and ifAfter, while the else pair is set only for
        /// conditional rules.
        /// </summary>
        private string ifBefore;
        private string ifAfter;
        private string elseBefore;
        private string elseAfter;

        #endregion

        #region - Constructor(s) -

        public TagFormat()
        {
            // An empty string sets every field to its default, so a new instance never holds null
            // strings.
            this.ParseFormatString(string.Empty);
        }

        public TagFormat(string formatString)
        {
            this.ParseFormatString(formatString);
        }

        #endregion

        #region - Properties -

        public char Subfield
        {
            get { return this.subfield; }
            // Lower-cases to match what ParseFormatString stores, so 'B' is kept as 'b'.
            set { this.subfield = value.ToString().ToLower()[0]; }
        }

        public TagFormatType FormatType
        {
            get { return this.formatType; }
            set { this.formatType = value; }
        }

        public string IfSubfields
        {
            get { return this.ifSubfields; }
            // These setters trim, but ParseFormatString writes the fields directly, so parsed text
            // such as ", " keeps its spaces.
            set { this.ifSubfields = value.Trim(); }
        }

        public string IfBefore
        {
            get { return this.ifBefore; }
            set { this.ifBefore = value.Trim(); }
        }

        public string IfAfter
        {
            get { return this.ifAfter; }
            set { this.ifAfter = value.Trim(); }
        }

        public string ElseBefore
        {
            get { return this.elseBefore; }
            set { this.elseBefore = value.Trim(); }
        }

        public string ElseAfter
        {
            get { return this.elseAfter; }
            set { this.elseAfter = value.Trim(); }
        }

        public bool IsStart
        {
            // Start and end rows carry no data, so BuildDescription leaves out the DATA
            // placeholder for them.
            get { return this.subfield.ToString().Equals(this.FORMAT_LEADING); }
        }

        public bool IsEnd
        {
            get { return this.subfield.ToString().Equals(this.FORMAT_TRAILING); }
        }

        #endregion

        #region - Method(s) -

        /// <summary>
        /// Replaces every field from the string, so no value from an earlier parse survives. A
        /// non-empty string needs at least three characters, or Substring throws.
        /// </summary>
        public void ParseFormatString(string formatString)
        {
            if (!string.IsNullOrEmpty(formatString))
            {
                int sepLen = this.FORMAT_SEPARATOR.Length;

                // Takes the subfield from position 0 and then drops it along with the separator
                // after it. This assumes the subfield is one character.
                this.subfield = formatString.Substring(0, 1).ToLower()[0];
                formatString = formatString.Substring(sepLen + 1);

                string firstChar = formatString.Substring(0, 1).ToLower();

                // Only the two condition markers start a conditional rule; anything else is
                // treated as before/after text for a Standard rule.
                if (firstChar.Equals(this.FORMAT_IF_SUBFIELD) ||
                    firstChar.Equals(this.FORMAT_IF_LAST))
                {
                    this.formatType = this.GetFormatType(firstChar);

                    int codeLen = 0;

                    switch (this.formatType)
                    {
                        case TagFormatType.IfSubfield:
                            codeLen = this.FORMAT_IF_SUBFIELD.Length;
                            break;
                        case TagFormatType.IfLast:
                            codeLen = this.FORMAT_IF_LAST.Length;
                            break;
                        default:
                            break;
                    }

                    // Finds the separator that ends the subfield list. Without one, indexOfSep is
                    // -1 and the Substring call throws. Example: "~ac|(@)|[@]|" gives indexOfSep
                    // 3, ifSubfields "ac", and the text left over is "(@)|[@]|".
                    int indexOfSep = formatString.IndexOf(this.FORMAT_SEPARATOR);

                    this.ifSubfields = formatString.Substring(codeLen, indexOfSep - codeLen);
                    formatString = formatString.Substring(codeLen + this.ifSubfields.Length + sepLen);

                    string ifFormat = null;
                    string elseFormat = null;

                    // The leftover text splits into "(@)" and "[@]", and each of those splits at
                    // the data marker into "(" and ")", then "[" and "]".
                    this.SplitIfElse(formatString, out ifFormat, out elseFormat);

                    this.SplitFormat(ifFormat, out this.ifBefore, out this.ifAfter);
                    this.SplitFormat(elseFormat, out this.elseBefore, out this.elseAfter);
                }
                else
                {
                    // Drops the trailing separator so that it does not become part of the
                    // after-text. "a|, @.|" gives before ", " and after ".".
                    if (formatString.EndsWith(this.FORMAT_SEPARATOR))
                    {
                        formatString = formatString.Substring(0, formatString.LastIndexOf(this.FORMAT_SEPARATOR));
                    }

                    this.SplitFormat(formatString, out this.ifBefore, out this.ifAfter);

                    this.ifSubfields = string.Empty;
                    this.formatType = TagFormatType.Standard;
                    this.elseBefore = string.Empty;
                    this.elseAfter = string.Empty;
                }
            }
            else
            {
                this.subfield = ' ';
                this.formatType = TagFormatType.Standard;
                this.ifSubfields = string.Empty;
                this.ifBefore = string.Empty;
                this.ifAfter = string.Empty;
                this.elseBefore = string.Empty;
                this.elseAfter = string.Empty;
            }
        }

        /// <summary>
        /// Builds a readable line in which spaces are shown as dots and the data as DATA. Example:
        /// "b|~ac|(@)|[@]|" gives "If either c or a appear before B:   (DATA)   Else:   [DATA]".
        /// </summary>
        public string BuildDescription()
        {
            StringBuilder sb = new StringBuilder();

            string dataText = string.Empty;

            if (!this.IsStart && !this.IsEnd)
                dataText = "DATA";

            switch (this.formatType)
            {
                case TagFormatType.Standard:
                    sb.Append("Format:   ");
                    sb.Append(this.FillSpaces(this.ifBefore));
                    sb.Append(dataText);
                    sb.Append(this.FillSpaces(this.ifAfter));
                    break;
                case TagFormatType.IfSubfield:
                case TagFormatType.IfLast:

                    // A single code is named directly; any other length is joined as a list.
                    if (this.ifSubfields.Length.Equals(1))
                    {
                        sb.Append("If " + this.ifSubfields);
                    }
                    else
                    {
                        StringBuilder sfSb = new StringBuilder();

                        // Walks the codes from last to first and puts " or " before the first
                        // code. "abc" becomes "c, b or a". An empty list adds nothing and leaves
                        // just "If either ".
                        for (int i = this.ifSubfields.Length - 1; i >= 0; i--)
                        {
                            if (sfSb.Length > 0)
                            {
                                if (i.Equals(0))
                                {
                                    sfSb.Append(" or ");
                                }
                                else
                                {
                                    sfSb.Append(", ");
                                }
                            }

                            sfSb.Append(this.ifSubfields[i]);
                        }

                        sb.Append("If either " + sfSb.ToString());
                    }

                    // The verb follows the number of codes only for IfSubfield; the IfLast text is
                    // the same for one code or many.
                    switch (this.formatType)
                    {
                        case TagFormatType.IfSubfield:
                            if (this.ifSubfields.Length.Equals(1))
                            {
                                sb.Append(" appears before ");
                            }
                            else
                            {
                                sb.Append(" appear before ");
                            }
                            break;
                        case TagFormatType.IfLast:
                            sb.Append(" is the last subfield before ");
                            break;
                    }

                    // The subfield is upper-cased only in this description; the field itself stays
                    // lower case.
                    sb.Append(this.subfield.ToString().ToUpper() + ":   ");
                    sb.Append(this.FillSpaces(this.ifBefore));
                    sb.Append(dataText);
                    sb.Append(this.FillSpaces(this.ifAfter));
                    sb.Append("   Else:   ");
                    sb.Append(this.FillSpaces(this.elseBefore));
                    sb.Append(dataText);
                    sb.Append(this.FillSpaces(this.elseAfter));
                    break;
                default:
                    break;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Writes the fields in the order ParseFormatString reads them. Every segment is closed
        /// with a separator, and the data marker is always written, even when the before and after
        /// text are empty, so the default instance gives " |@|".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(this.subfield);
            sb.Append(this.FORMAT_SEPARATOR);

            if (this.formatType == TagFormatType.IfSubfield || this.formatType == TagFormatType.IfLast)
            {
                sb.Append(this.GetFormatCode(this.formatType));
                sb.Append(this.ifSubfields);
                sb.Append(this.FORMAT_SEPARATOR);
            }

            sb.Append(this.ifBefore);
            sb.Append(this.FORMAT_DATA);
            sb.Append(this.ifAfter);
            sb.Append(this.FORMAT_SEPARATOR);

            // The else segment is written only for conditional rules, which matches what
            // SplitIfElse expects when the string is parsed again.
            if (this.formatType == TagFormatType.IfSubfield || this.formatType == TagFormatType.IfLast)
            {
                sb.Append(this.elseBefore);
                sb.Append(this.FORMAT_DATA);
                sb.Append(this.elseAfter);
                sb.Append(this.FORMAT_SEPARATOR);
            }

            return sb.ToString();
        }

        #endregion

        #region - Helper(s) -

        /// <summary>
        /// Reads only the first character of code and falls back to Standard, so an unknown code
        /// never fails here.
        /// </summary>
        private TagFormatType GetFormatType(string code)
        {
            TagFormatType f = TagFormatType.Standard;

            if (code.Substring(0, 1).Equals(this.FORMAT_IF_SUBFIELD))
            {
                f = TagFormatType.IfSubfield;
            }
            else if (code.Substring(0, 1).Equals(this.FORMAT_IF_LAST))
            {
                f = TagFormatType.IfLast;
            }
            else
            {
                f = TagFormatType.Standard;
            }

            return f;
        }

        /// <summary>
        /// The inverse of GetFormatType; Standard gets an empty code, so ToString writes no
        /// condition for it.
        /// </summary>
        private string GetFormatCode(TagFormatType formatType)
        {
            string s = string.Empty;

            switch (formatType)
            {
                case TagFormatType.IfSubfield:
                    s = this.FORMAT_IF_SUBFIELD;
                    break;
                case TagFormatType.IfLast:
                    s = this.FORMAT_IF_LAST;
                    break;
                default:
                    break;
            }

            return s;
        }

        /// <summary>
        /// Splits at the first separator only. Text without a separator leaves both parts empty, so
        /// the conditional rule gets no before or after text.
        /// </summary>
        private void SplitIfElse(string ifElse, out string ifFormatting, out string elseFormatting)
        {
            ifFormatting = string.Empty;
            elseFormatting = string.Empty;

            int indexOfSep = ifElse.IndexOf(this.FORMAT_SEPARATOR);

            if (!indexOfSep.Equals(-1))
            {
                ifFormatting = ifElse.Substring(0, indexOfSep);
                elseFormatting = ifElse.Substring(indexOfSep + 1);

                // Strips one trailing separator so the parts come out the same whether or not the
                // stored string ends with one.
                if (ifFormatting.EndsWith(this.FORMAT_SEPARATOR))
                {
                    ifFormatting = ifFormatting.Substring(0, ifFormatting.LastIndexOf(this.FORMAT_SEPARATOR));
                }

                if (elseFormatting.EndsWith(this.FORMAT_SEPARATOR))
                {
                    elseFormatting = elseFormatting.Substring(0, elseFormatting.LastIndexOf(this.FORMAT_SEPARATOR));
                }
            }
        }

        /// <summary>
        /// Splits at the first data marker. When there is no marker, both outputs are empty rather
        /// than the whole text.
        /// </summary>
        private void SplitFormat(string formatting, out string before, out string after)
        {
            before = string.Empty;
            after = string.Empty;

            int indexOfData = formatting.IndexOf(this.FORMAT_DATA);

            if (!indexOfData.Equals(-1))
            {
                before = formatting.Substring(0, indexOfData);
                after = formatting.Substring(indexOfData + this.FORMAT_DATA.Length);
            }
        }

        /// <summary>
        /// Shows spaces as dots so that leading and trailing spaces in the before/after text can be
        /// seen in the description.
        /// </summary>
        private string FillSpaces(string value)
        {
            return value.Replace(" ", ".");
        }

        #endregion
    }
}
