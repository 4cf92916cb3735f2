/*
 * Holds one MARC control field as a tag and a text value for XML serialization, with the tag as an
 * attribute and the value as element text. A tag is accepted only when its converted number is
 * between 0 and 9, and it is stored padded to three characters.
 */
using System;
using System.Xml.Serialization;
using Talratix.Utilities;

namespace Talratix.Marc
{
    [Serializable]
    public class ControlField
    {
        private string systemId;
        private string tag;
        private string value;

        /// <summary>
        /// Sets the fields directly, so the Tag setter's checks do not run for this default "000"
        /// tag.
        /// </summary>
        private ControlField()
        {
            this.systemId = null;
            this.tag = "000";
            this.value = string.Empty;
        }

        public ControlField(string tag, string value)
        {
            this.systemId = null;
            this.Tag = tag;
            // The value is stored exactly as given, with no check or trimming.
            this.value = value;
        }

        [XmlAttribute("id", DataType = "ID")]
        public string SystemId
        {
            get { return this.systemId; }
            set { this.systemId = value;  }
        }

        [XmlAttribute("tag")]
        public string Tag
        {
            get { return this.tag; }
            set 
            {
                // Only tags whose converted number is in 0–9 are kept, and they are left-padded
                // with zeros, so "5" is stored as "005" while a tag converting to 12 throws.
                if (value.IsValidPositiveInteger())
                {
                    Int32 intValue = value.ConvertToInt32().Value;
                    if (intValue >= 0 && intValue <= 9)
                    {
                        this.tag = value.PadLeft(3, '0');
                    }
                    else
                    {
                        throw new MarcException("Control field tag must be between 000 and 009");
                    }
                }
                else
                {
                    throw new MarcException("Invalid control field tag: " + value);
                }
            }
        }

        [XmlText]
        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
    }
}
