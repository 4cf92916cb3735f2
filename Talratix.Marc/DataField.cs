using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Talratix.Utilities;

namespace Talratix.Marc
{
    /// <summary>
    /// Represents a variable-length data field in a MARC record.
    /// </summary>
    [Serializable()]
    public class DataField
    {
        private string systemId;
        private string tag;
        private string indicator1;
        private string indicator2;
        private List<SubField> subFields;

        /// <summary>
        /// Create a new instance of a data field.
        /// </summary>
        private DataField()
        {
            systemId = null;
            tag = "000";
            indicator1 = " ";
            indicator2 = " ";
            subFields = new List<SubField>();
        }

        /// <summary>
        /// Create a new instance of a data field.
        /// </summary>
        /// <param name="tag">The data field tag.</param>
        /// <param name="indicator1">The data field's indicator 1.</param>
        /// <param name="indicator2">The data field's indicator 2.</param>
        public DataField(string tag, string indicator1, string indicator2)
        {
            systemId = null;
            // Assigning through the properties runs tag validation and indicator trimming, so a
            // bad tag throws here.
            Tag = tag;
            Indicator1 = indicator1;
            Indicator2 = indicator2;
            subFields = new List<SubField>();
        }

        /// <summary>
        /// Gets the data field's system generated ID.
        /// </summary>
        [XmlAttribute("id", DataType = "ID")]
        public string SystemId
        {
            get
            {
                return systemId;
            }

            set
            {
                systemId = value;
            }
        }

        /// <summary>
        /// Gets the data field's tag.
        /// </summary>
        [XmlAttribute("tag")]
        public string Tag
        {
            get
            {
                return tag;
            }

            set
            {
                if (StringUtilities.IsValidPositiveInteger(value) == true)
                {
                    int val = StringUtilities.ConvertToInt32(value).Value;

                    // The check reads a static flag, so switching it off affects every DataField
                    // in the process, not just this instance.
                    if (enforceTagRange == true)
                    {
                        if (val >= 10 && val <= 999)
                        {
                            // Padding stores the tag as at least three digits, so "10" becomes
                            // "010"; longer strings are kept as given.
                            tag = value.PadLeft(3, '0');
                        }
                        else
                        {
                            throw new MarcException("Data field tag must be between 010 and 999");
                        }
                    }
                    else
                    {
                        // With range checking off, any value that passes the positive-integer
                        // check is accepted and padded, so tags below 010 become possible.
                        tag = value.PadLeft(3, '0');
                    }
                }
                else
                {
                    // Anything that fails the positive-integer check is rejected before any range
                    // check.
                    throw new MarcException("Invalid data field tag: " + value);
                }
            }
        }

        /// <summary>
        /// Gets the data field's indicator 1.
        /// </summary>
        [XmlAttribute("ind1")]
        public string Indicator1
        {
            get
            {
                return indicator1;
            }

            set
            {
                indicator1 = ProcessIndicator(value);
            }
        }

        /// <summary>
        /// Gets the data field's indicator 2.
        /// </summary>
        [XmlAttribute("ind2")]
        public string Indicator2
        {
            get
            {
                return indicator2;
            }

            set
            {
                indicator2 = ProcessIndicator(value);
            }
        }

        /// <summary>
        /// Gets the list of subfields in this data field.
        /// </summary>
        [XmlElement("subfield")]
        public List<SubField> SubFields
        {
            get
            {
                return subFields;
            }

            // The list is stored by reference, and null is not replaced with an empty list.
            set
            {
                subFields = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the data field tag range is enforced.
        /// </summary>
        [XmlIgnore]
        public static bool EnforceTagRange
        {
            get
            {
                return enforceTagRange;
            }

            set
            {
                enforceTagRange = value;
            }
        }

        /// <summary>
        /// Ensures the indicator is never null or empty.
        /// </summary>
        /// <param name="indicator">The indicator the process.</param>
        /// <returns>A valid indicator.</returns>
        private string ProcessIndicator(string indicator)
        {
            // Null or empty indicators become a single blank, which is the value the private
            // constructor also uses.
            if(String.IsNullOrEmpty(indicator) == true || indicator.Length <= 0)
            {
                indicator = " ";
            }
            else
            {
                // Only the first character is kept, so "ab" is stored as "a" and no error is
                // raised.
                indicator = indicator.Substring(0, 1);
            }

            return indicator;
        }

        /// <summary>
        /// Whether to enforce the tag range on data field objects or not.
        /// </summary>
        private static bool enforceTagRange = true;
    }
}
