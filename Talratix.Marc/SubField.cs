/*
 * Stores one subfield of a data field as a code attribute plus text for MARCXML;
 * MarcRecord.ProcessDataField creates these from raw MARC data.
 */
using System;
using System.Xml.Serialization;

namespace Talratix.Marc
{
    [Serializable]
    public class SubField
    {
        private string systemId;
        private string code;
        private string value;

        #region Constructors
        private SubField()
        {
            this.systemId = null;
            this.code = string.Empty;
            this.value = string.Empty;
        }

        /// <summary>
        /// Code and value are stored as given, with no checks.
        /// </summary>
        public SubField(string code, string value)
        {
            this.systemId = null;
            this.code = code;
            this.value = value;
        }
        #endregion end Constructors

        [XmlAttribute("id", DataType = "ID")]
        public string SystemId
        {
            get { return this.systemId; }
            set { this.systemId = value; }
        }

        [XmlAttribute("code")]
        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }

        [XmlText]
        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        private string ProcessCode(string code)
        {
            // Null or empty codes throw; a longer code is cut to its first character, so "ab"
            // becomes "a".
            if (string.IsNullOrEmpty(code) || code.Length <= 0)
            {
                throw new MarcException("The subfield code is invalid");
            }
            
            // remove any delimeters
            code = code.Substring(0, 1);
            
            return code;
        }
    }
}
