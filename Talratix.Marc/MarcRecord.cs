/*
 * Models one MARC record as a leader, a list of control fields and a list of data fields. It
 * converts records to and from MARCXML through the Serializer helper, and reads raw MARC21 text.
 * FromMarc21 parses the leader, then the directory, then cuts each field out of the data area by
 * the directory offsets. Tags 000–009 become ControlField objects; every other tag becomes a
 * DataField with indicators and subfields. The XML constructor and FromXml deserialize a temporary
 * record and copy its members into this one.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Utilities;
using Talratix.XMLSerializer;
using System.Text;

namespace Talratix.Marc
{
    [Serializable]
    [XmlRoot("record", Namespace = "http://www.loc.gov/MARC21/slim", IsNullable = true)]
    public class MarcRecord
    {
        #region Variable declarations
        private string systemId;
        private LeaderField leader;
        /// <summary>
        /// These initializers also run for the XML constructor, so it starts with empty lists
        /// before FromXml replaces them.
        /// </summary>
        private List<ControlField> controlFields = new List<ControlField>();
        private List<DataField> dataFields = new List<DataField>();
        #endregion

        #region Constructors
        public MarcRecord()
        {
            this.systemId = null;
            this.leader = new LeaderField();
            this.controlFields = new List<ControlField>();
            this.dataFields = new List<DataField>();
        }

        public MarcRecord(string xml)
        {
            this.FromXml(xml);
        }
        #endregion

        #region Properties
        [XmlAttribute("id", DataType = "ID")]
        public string SystemId
        {
            get { return this.systemId; }
            set { this.systemId = value; }
        }

        [XmlElement("leader")]
        public LeaderField Leader
        {
            get { return this.leader; }
            set { this.leader = value; }
        }

        [XmlElement("controlfield")]
        public List<ControlField> ControlFields
        {
            get { return this.controlFields; }
            set { this.controlFields = value; }
        }

        [XmlElement("datafield")]
        public List<DataField> DataFields
        {
            get { return this.dataFields; }
            set { this.dataFields = value; }
        }
        #endregion

        #region Static Property
        [XmlIgnore]
        public static string NamespacePrefix
        {
            get { return "mx"; }
        }

        [XmlIgnore]
        public static string Namespace
        {
            get
            {
                // Reads the namespace from this class's own XmlRoot attribute, so ToXml uses
                // whatever namespace that attribute declares.
                XmlRootAttribute xmlRootInformation = (XmlRootAttribute)(typeof(MarcRecord)).GetCustomAttributes(typeof(XmlRootAttribute), false)[0];
                return xmlRootInformation.Namespace;
            }
        }

        [XmlIgnore]
        public static string ElementName
        {
            get
            {
                XmlRootAttribute xmlRootInformation = (XmlRootAttribute)(typeof(MarcRecord)).GetCustomAttributes(typeof(XmlRootAttribute), false)[0];
                return xmlRootInformation.ElementName;
            }
        }
        #endregion

        #region Methods

        #region IXMLSerializable Methods
        public string ToXml()
        {
            Dictionary<string, string> namespaces = new Dictionary<string, string>();
            // Binds the "mx" prefix to the record namespace in the output.
            namespaces.Add(NamespacePrefix, Namespace);

            return Serializer<MarcRecord>.ToXml(this, namespaces);
        }
        public void FromXml(string xml)
        {
            MarcRecord marcRecord = Serializer<MarcRecord>.FromXml(xml);
            // Copies the members of a freshly deserialized record into this instance; the lists
            // are taken over by reference, not copied item by item.
            this.ControlFields = marcRecord.ControlFields;
            this.DataFields = marcRecord.DataFields;
            this.Leader = marcRecord.Leader;
            this.SystemId = marcRecord.SystemId;
        }
        #endregion

        #region ISerializable Methods
        /// <summary>
        /// Translates a standard MARC21 record into a mx:record document
        /// </summary>
        /// <param name="marcRecord">
        /// Raw MARC21 record as a string
        /// </param>
        public void FromMarc21(string marcRecord)
        {
            // Null or empty input leaves the record unchanged; otherwise the leader is replaced
            // while parsed fields are appended to any already held. Directory starts and lengths
            // are applied as byte offsets into the UTF-8 bytes of the text from BaseAddress on.
            // With base address 205 and entry "245005400012", bytes 12 to 65 of that array are
            // decoded as field 245, and a range past the end makes Array.Copy throw.
            if (!string.IsNullOrEmpty(marcRecord))
            {
                // Initialize leader object
                this.leader = new LeaderField(marcRecord.Substring(0, 24));
                
                // Build directory object
                MarcDirectory directory = new MarcDirectory(marcRecord);

                // Get the UTF-8 bytes of the field data, starting at the base address
                byte[] utf8Result = Encoding.UTF8.GetBytes(marcRecord.Substring(this.leader.BaseAddress));

                // Process information from the directory entry. (The information will be parsed out for each field and processed accordingly.)
                foreach (MarcDirectoryItem directoryItem in directory.Items)
                {
                    // Get the number of bytes returned for the directory entry.
                    byte[] directoryTempByte = new byte[directoryItem.FieldLength];
                    // Copy the bytes of the field.
                    Array.Copy(utf8Result, directoryItem.StartingPosition, directoryTempByte, 0, directoryItem.FieldLength);
                    // Get the actual character string of data (for utf-8 encoding).
                    string fieldData = Encoding.UTF8.GetString(directoryTempByte);
                    // Get the directory field tag (to determine if data field or control field)
                    string tag = directoryItem.Tag;
                    // The tag is read as a number, so "008" becomes 8 and is routed as a control
                    // field while "245" is a data field; a non-numeric tag makes int.Parse throw.
                    int tagNumber = int.Parse(tag);
                    if (tagNumber >= 0 && tagNumber <= 9)
                    {
                        this.ProcessControlField(tag.ToString(), fieldData);
                    }
                    else
                    {
                        this.ProcessDataField(tag.ToString(), fieldData);
                    }
                }
            }
        }

        private void ProcessDataField(string tag, string fieldData)
        {
            // The first two characters are the indicators; data shorter than two characters throws
            // IndexOutOfRangeException.
            char tempIndicatorChar = fieldData[0];
            string indicator1 = tempIndicatorChar.ToString();
            tempIndicatorChar = fieldData[1];
            string indicator2 = tempIndicatorChar.ToString();
            fieldData = fieldData.Remove(0, 2); // Remove indicators

            DataField dataField = new DataField(tag, indicator1, indicator2);

            // Splitting on the subfield delimiter leaves an empty piece before the first
            // delimiter, which is skipped; each other piece is a one-character code followed by
            // its text. For example, indicators "10", then "aTitle" and "cName" each after a
            // delimiter, then the field terminator, give subfields a = "Title" and c = "Name".
            foreach (string subFieldData in fieldData.Split((char)MarcControlCharacters.StartOfSubfield))
            {
                if (!string.IsNullOrEmpty(subFieldData))
                {
                    char tempCode = subFieldData[0];
                    string subFieldCode = tempCode.ToString();
                    string subFieldValue = subFieldData.Substring(1);
                    // The field terminator appears only on the last piece; it is stripped so it
                    // does not end up in the value.
                    if (subFieldValue.EndsWith(((char)MarcControlCharacters.FieldTerminator).ToString()))
                    {
                        subFieldValue = subFieldValue.Remove(subFieldValue.Length - 1);
                    }
                    dataField.SubFields.Add(new SubField(subFieldCode, subFieldValue));
                }
            }

            this.dataFields.Add(dataField);
        }

        private void ProcessControlField(string tag, string fieldData)
        {
            string value = string.Empty;
            // Copies characters up to the first field terminator and drops the rest; data with no
            // terminator is taken whole.
            foreach (char token in fieldData)
            {
                // Stop at End of field, excluded from value
                if (token == (char)MarcControlCharacters.FieldTerminator)
                {
                    break;
                }

                value += token;
            }

            // Goes through the Tag setter, so the tag is checked again and stored padded to three
            // characters.
            ControlField controlField = new ControlField(tag, value);
            this.controlFields.Add(controlField);
        }
        #endregion
        #endregion
    }
}
