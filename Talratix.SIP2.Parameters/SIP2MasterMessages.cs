/*
 * Describes the master catalogue of SIP2 messages and their fields as read from XML, writes it
 * into the database and answers lookups against it. SIP2MasterMessages is the XML root holding
 * SIP2MasterMessage entries, each with its own SIP2MasterField list, and its static methods either
 * serialize the whole set or query single values from the database. SIP2MasterMessage.WriteToDB
 * stores one message row and then has each field store its own row under that message number, so
 * field rows depend on the message's Number. GetFieldType turns a stored field type into the
 * SIP2Parameter.ParameterType used by the parameter classes.
 */
using System;
using System.Collections.Generic;

using Talratix.Business;
using Talratix.Data.Core;
using Talratix.XMLSerializer;

namespace Talratix.SIP2.Parameters
{
    /// <summary>
    /// {BO}<para>Holds a list of SIP2 messages found in master XML file</para>
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute("SIP2MasterMessages", Namespace = "", IsNullable = false)]
    public class SIP2MasterMessages
    {
        #region Private variables
        private List<SIP2MasterMessage> message;

        #endregion

        #region Constructors

        public SIP2MasterMessages()
        {
            message = new List<SIP2MasterMessage>();
       }

        #endregion

        #region Properties

        /// <summary>
        /// Entries are serialized as repeated SIP2MasterMessage elements directly under the root,
        /// with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SIP2MasterMessage", typeof(SIP2MasterMessage))]
        public List<SIP2MasterMessage> Message
        {
            get { return message; }
            set { message = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Read a XML package and return object
        /// </summary>
        /// <param name="Xml">The XML package: package.ToXml</param>
        /// <returns>The package object</returns>
        public static SIP2MasterMessages FromXml(string Xml)
        {
            return Serializer<SIP2MasterMessages>.FromXml(Xml);
        }

        /// <summary>
        /// Write the package to a file
        /// </summary>
        /// <param name="message">A SIP2MasterMessages object</param>
        /// <param name="Path">Output path</param>
        public static void WriteXml(SIP2MasterMessages message, string Path)
        {
            Serializer<SIP2MasterMessages>.Save(message, Path);
        }

        /// <summary>
        ///  Serialize package to XML string
        /// </summary>
        /// <param name="message">A SIP2MasterMessages object</param>
        /// <returns>XML string</returns>
        public static string ToXml(SIP2MasterMessages message)
        {
            return Serializer<SIP2MasterMessages>.ToXml(message);
        }

        /// <summary>
        /// Get SIP2 message name for passed SIP2 message number
        /// </summary>
        /// <param name="localConnectString"></param>
        /// <param name="messageNumber"></param>
        /// <returns></returns>
        public static string GetMessageName(string localConnectString, int messageNumber)
        {
            // Returns the stored Description for the message number, or String.Empty when no row
            // loads. The value comes from the database, not from the in-memory list.
            Sip2MasterMessages sip2MasterMessages = new Sip2MasterMessages();
            sip2MasterMessages.ConnectionString = localConnectString;
            sip2MasterMessages.Where.MessageNumber.Value = messageNumber;
            if (sip2MasterMessages.Query.Load())
            {
                return sip2MasterMessages.Description;
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Get the SIP2 parameter type for passed SIP2 message number and field name
        /// </summary>
        /// <param name="localConnectString"></param>
        /// <param name="messageNumber"></param>
        /// <returns></returns>
        public static SIP2Parameter.ParameterType GetFieldType(string localConnectString, int messageNumber, string fieldName)
        {
            // paramtype holds the stored field type; paramParameterType is what the caller
            // receives.
            SIP2MasterField.FieldType paramtype;
            SIP2Parameter.ParameterType paramParameterType;
            Sip2MasterFields sip2MasterFields = new Sip2MasterFields();
            sip2MasterFields.ConnectionString = localConnectString;
            sip2MasterFields.Clear();
            sip2MasterFields.Where.MessageNumber.Value = messageNumber;
            sip2MasterFields.Where.Name.Value = fieldName;
            // Both the message number and the field name must match. When no row loads, the field
            // is treated as System.
            if (sip2MasterFields.Query.Load())
            {
                // The stored integer is cast straight to FieldType, so a value outside the enum is
                // not rejected and falls to the default branch.
                paramtype = (SIP2MasterField.FieldType)sip2MasterFields.Type.Value;
                switch (paramtype)
                {
                    case SIP2MasterField.FieldType.Patron:
                        {
                            paramParameterType = SIP2Parameter.ParameterType.Patron;
                            break;
                        }

                    case SIP2MasterField.FieldType.Item:
                        {
                            paramParameterType = SIP2Parameter.ParameterType.Item;
                            break;
                        }

                    // SystemDefined, Other and any unlisted value all map to System. Example: a
                    // stored Type of 1 gives Item, while 2 or 3 give System.
                    default:
                        {
                            paramParameterType = SIP2Parameter.ParameterType.System;
                            break;
                        }
                }
            }
            else
            {
                paramParameterType = SIP2Parameter.ParameterType.System;
            }

            return paramParameterType;
        }

        #endregion
    }

    /// <summary>
    /// {BO}<para>Holds a SIP2 message</para>
    /// </summary>
    public class SIP2MasterMessage
    {
        #region Enumerated types

        public enum MessageType
        {
            Request = 0,    // Request message from client
            Response = 1    // Response message from SIP2 server for a given SIP2 client request
        }
        #endregion

        #region Private variables
        private int number;
        private string description;
        private MessageType type;
        /// <summary>
        /// Number of the response message paired with a request. WriteToDB sets it, and it is 0 for
        /// responses.
        /// </summary>
        private int messagePartner;
        private List<SIP2MasterField> fields;

        // Messages with their partners
        private Dictionary<int, int> messagePartners =  new Dictionary<int, int>() 
            {
                {1, 24 },
                {9, 10 },
                {11, 12 },
                {15, 16 },
                {17, 18 },
                {23, 24 },
                {29, 30 },
                {35, 36 },
                {37, 38 },
                {63, 64 },
                {65, 66 },
                {93, 94 },
                {99, 98 }
            };

        #endregion

        #region Constructors

        public SIP2MasterMessage()
        {
            number = 0;
            description = "";
            type = MessageType.Request;
            messagePartner = 0;
            fields = new List<SIP2MasterField>();
         }

        #endregion

        #region Properties

        [System.Xml.Serialization.XmlAttribute()]
        public int Number
        {
            get { return number; }
            set { number = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string Description
        {
            get { return description; }
            set { description = value.Trim(); }
        }

        /// <summary>
        /// WriteToDB overwrites this from messagePartners before storing it, so a Type read from
        /// XML is not what reaches the database.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public MessageType Type
        {
            get { return type; }
            set { type = value; }
        }

        [System.Xml.Serialization.XmlArray("SIP2MasterField")]
        [System.Xml.Serialization.XmlArrayItem("SIP2MasterField", typeof(SIP2MasterField))]
        public List<SIP2MasterField> Fields
        {
            get { return fields; }
            set { fields = value; }
        }

        // Properties that are not loaded from the XML file
        public Dictionary<int, int> MessagePartners
        {
            // Returns the same dictionary instance the object uses, so changes made through this
            // property affect WriteToDB. Keys are request numbers and values are their response
            // numbers; two keys, 1 and 23, both map to 24.
            get { return messagePartners; } 
        }

        #endregion

        #region Methods

        /// <summary>
        /// Add a SIP2MasterMessage into the db
        /// </summary>
        /// <param name="ConnectionStringLOCAL"></param>
        public void WriteToDB(string ConnectionStringLOCAL)
        {
            // One data object is used for the message row; each field creates its own inside
            // SIP2MasterField.WriteToDB.
            Sip2MasterMessages sip2MasterMessages = new Sip2MasterMessages();
            sip2MasterMessages.ConnectionString = ConnectionStringLOCAL;

            try
            {
                sip2MasterMessages.Clear();
                sip2MasterMessages.AddNew();
                sip2MasterMessages.MessageNumber = this.Number;
                sip2MasterMessages.Description = this.Description;
                // Membership in messagePartners decides the type: a key is a Request with its
                // mapped partner, and anything else is a Response with partner 0. Example: Number
                // 99 gives Request with partner 98, while Number 98 gives Response with partner 0.
                if (messagePartners.ContainsKey(this.Number))
                {
                    // TryGetValue writes straight into the messagePartner field, and type is
                    // updated as well, so the object keeps the derived values after the call.
                    messagePartners.TryGetValue(this.Number, out messagePartner);
                    type = MessageType.Request;
                }
                else
                {
                    type = MessageType.Response;
                    messagePartner = 0;
                }
                sip2MasterMessages.Type = (int)type;
                sip2MasterMessages.MessagePartner = messagePartner;
                sip2MasterMessages.Save();
                // The message row is committed before any field is written, so an exception from a
                // field write reaches the catch below after this commit.
                sip2MasterMessages.Commit();

                // Save the SIP2MasterFields list
                for (int i = 0; i < this.Fields.Count; i++)
                {
                    SIP2MasterField sip2MasterField = this.Fields[i];
                    // Fields are written in list order, each tagged with this message's number.
                    sip2MasterField.WriteToDB(ConnectionStringLOCAL, this.number);
                }
            }
            catch
            {
                // Rolls back through the message data object, then rethrows the original exception
                // unchanged.
                sip2MasterMessages.Rollback();
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Describes one field of a master message; its Type is the value GetFieldType later maps to a
    /// parameter type.
    /// </summary>
    public class SIP2MasterField
    {
        #region Enumerated types

        public enum FieldType
        {
          Patron = 0,       // Field from patron record 
          Item = 1,         // Field from item record
          SystemDefined = 2,// System field. Eg, login username/password, date/time etc.
          Other = 3         // Other. To be used only if it cannot be determined by items above (rare)
        }
      #endregion

        #region Private variables
        private string name;
        private string description;
        private FieldType type;

        #endregion

        #region Constructors

        public SIP2MasterField()
        {
            name = "";
            description = "";
            // New fields default to SystemDefined, which GetFieldType maps to System.
            type = FieldType.SystemDefined;
        }

        #endregion

        #region Properties

        [System.Xml.Serialization.XmlAttribute()]
        public string Name
        {
            get { return name; }
            // Trimmed on set, so the name must not be null. GetFieldType matches on this stored
            // name.
            set { name = value.Trim(); }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string Description
        {
            get { return description; }
            set { description = value.Trim(); }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public FieldType Type
        {
            get { return type; }
            set { type = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Add a SIP2MasterField into the db
        /// </summary>
        /// <param name="ConnectionStringLOCAL"></param>
        /// <returns></returns>
        public void WriteToDB(string ConnectionStringLOCAL, int number)
        {
            // Writes a single row keyed by the given message number rather than by anything stored
            // on the field itself.
            Sip2MasterFields sip2MasterFields = new Sip2MasterFields();
            sip2MasterFields.ConnectionString = ConnectionStringLOCAL;

            try
            {
                sip2MasterFields.Clear();
                sip2MasterFields.AddNew();
                sip2MasterFields.MessageNumber = number;
                sip2MasterFields.Name = this.Name;
                sip2MasterFields.Description = this.Description;
                // Stored as the enum's integer value, which GetFieldType casts back.
                sip2MasterFields.Type = (int)this.Type;
                sip2MasterFields.Save();
                sip2MasterFields.Commit();
            }
            catch
            {
                // Rolls back and rethrows, so SIP2MasterMessage.WriteToDB sees the same exception
                // in its own catch.
                sip2MasterFields.Rollback();
                throw;
            }
        }
        #endregion
    }
}
