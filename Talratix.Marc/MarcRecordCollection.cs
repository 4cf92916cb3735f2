/*
 * Wraps a list of MarcRecord objects as a MARCXML collection element, serialized and deserialized
 * through the Serializer helper with the "mx" prefix. The XML constructor and FromXml deserialize
 * into a temporary collection and take over its record list.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using System.Collections.Generic;
using Talratix.XMLSerializer;
using System.Xml.Schema;

namespace Talratix.Marc
{
    [Serializable]
    [XmlRoot("collection", Namespace = "http://www.loc.gov/MARC21/slim", IsNullable = true)]
    public class MarcRecordCollection
    {
        #region Variable declarations
        private string systemId;
        private List<MarcRecord> records;
        #endregion

        #region Constructors

        public MarcRecordCollection()
        {
            this.systemId = null;
            this.records = new List<MarcRecord>();
        }

        public MarcRecordCollection(string xml)
        {
            this.FromXml(xml);
        }
        #endregion

        [XmlAttribute("id", DataType = "ID")]
        public string SystemId
        {
            get { return this.systemId; }
            set { this.systemId = value; }
        }

        [XmlElement("record", IsNullable = true)]
        public List<MarcRecord> Records
        {
            get { return this.records; }
            set { this.records = value; }
        }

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
                // Read from MarcRecord's XmlRoot attribute, which declares the same namespace as
                // this class.
                XmlRootAttribute xmlRootInformation = (XmlRootAttribute)(typeof(MarcRecord)).GetCustomAttributes(typeof(XmlRootAttribute), false)[0];
                return xmlRootInformation.Namespace;
            }
        }

        [XmlIgnore]
        public static string ElementName
        {
            get
            {
                // Returns the element name declared on MarcRecord's XmlRoot, which is "record".
                XmlRootAttribute xmlRootInformation = (XmlRootAttribute)(typeof(MarcRecord)).GetCustomAttributes(typeof(XmlRootAttribute), false)[0];
                return xmlRootInformation.ElementName;
            }
        }

        #region Methods

        #region IXMLSerializable Methods
        public string ToXml()
        {
            // Looks only at attributes declared on the runtime type itself, because inherit is
            // false, and takes the first XmlRoot found.
            XmlRootAttribute xmlRootInformation = (XmlRootAttribute)(this.GetType()).GetCustomAttributes(typeof(XmlRootAttribute), false)[0];
            Dictionary<string, string> namespaces = new Dictionary<string, string>();
            namespaces.Add(NamespacePrefix, xmlRootInformation.Namespace);
            return Serializer<MarcRecordCollection>.ToXml(this, namespaces);
        }

        public void FromXml(string xml)
        {
            MarcRecordCollection marcRecordCollection = Serializer<MarcRecordCollection>.FromXml(xml);
            // Only the record list is taken over; SystemId keeps its current value, which is null
            // after the XML constructor.
            this.Records = marcRecordCollection.records;
        }
        #endregion
        #endregion
    }
}
