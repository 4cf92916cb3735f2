/*
 * Loads SIP2 vendor instances and their message definitions from the database and carries them as
 * an XML-serializable list. SIP2Instances.ReadFromDB creates a SIP2Instance for the requested id
 * and fills its description through ReadVendorFromDB. It then asks that instance to load its
 * messages, and adds the instance to the shared vendors list only when both steps succeed.
 * SIP2Instance.ReadMessagesFromDB walks every message row for its ID, keeps the messages whose
 * fields load, and gathers all failures into one newline-separated error text. The static XML
 * helpers hand a whole list to the generic Serializer for this type.
 */
using System;
using System.Collections.Generic;

using Talratix.Business;
using Talratix.Data.Core;
using Talratix.SIP2;
using Talratix.XMLSerializer;

namespace Talratix.SIP2.Parameters
{
    /// <summary>
    /// {BO}<para>Holds a list of SIP2 vendors</para>
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute("SIP2Vendors", Namespace = "", IsNullable = false)]
    public class SIP2Instances
    {
        #region Private variables
        /// <summary>
        /// Backing list for Vendor. ReadFromDB appends to it, so it grows across calls until it is
        /// replaced through the setter.
        /// </summary>
        private List<SIP2Instance> vendors;

        #endregion

        #region Constructors

        public SIP2Instances()
        {
            vendors = new List<SIP2Instance>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each entry is written as a SIP2Vendor element directly under the SIP2Vendors root, with
        /// no wrapping list element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SIP2Vendor", typeof(SIP2Instance))]
        public List<SIP2Instance> Vendor
        {
            get { return vendors; }
            set { vendors = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Read an XML package and return object
        /// </summary>
        /// <param name="Xml">The XML package: package.ToXml</param>
        /// <returns>The package object</returns>
        public static SIP2Instances FromXml(string Xml)
        {
            return Serializer<SIP2Instances>.FromXml(Xml);
        }

        /// <summary>
        /// Write the package to a file
        /// </summary>
        /// <param name="vendors">SIP2Instances object</param>
        /// <param name="Path">Output path</param>
        public static void WriteXml(SIP2Instances vendors, string Path)
        {
            Serializer<SIP2Instances>.Save(vendors, Path);
        }

        /// <summary>
        ///  Serialize package to XML string
        /// </summary>
        /// <param name="vendors">A SIP2Instances object</param>
        /// <returns>XML package string</returns>
        public static string ToXml(SIP2Instances vendors)
        {
            return Serializer<SIP2Instances>.ToXml(vendors);
        }

        /// <summary>
        /// Return the SIP2 instance description for a given SIP2 instance id.
        /// </summary>
        /// <param name="localConnectString"></param>
        /// <param name="instanceId"></param>
        /// <returns></returns>
        public static string GetInstanceDescription(string localConnectString, int instanceId)
        {
            // Looks up by instance id only. When Load reports no row the result is String.Empty,
            // so a missing instance and one with an empty description look the same to the caller.
            Sip2Instances sip2Instance = new Sip2Instances();
            sip2Instance.ConnectionString = localConnectString;
            sip2Instance.Where.InstanceID.Value = instanceId;
            if (sip2Instance.Query.Load())
            {
                return sip2Instance.Description;
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Read Vendor input form DB
        /// </summary>
        /// <param name="connectStringLOCAL"></param>
        /// <param name="instanceID"></param>
        /// <returns></returns>
        public bool ReadFromDB(string connectStringLOCAL, int instanceID, out SIP2Instance vendor, out string message)
        {
            // returnValue stays false here: the success path returns true directly, and both
            // failure paths end with false.
            bool returnValue = false;
            message = string.Empty;
            // The out vendor is created before any lookup, so the caller gets an object with the
            // requested ID even when the method returns false.
            vendor = new SIP2Instance();
            vendor.ID = instanceID;

            if (ReadVendorFromDB(connectStringLOCAL, vendor))
            {
                // On failure, message holds the text from ReadMessagesFromDB and the vendor is not
                // added to the list.
                if (vendor.ReadMessagesFromDB(connectStringLOCAL, out message))
                {
                    // Only a vendor whose description and messages both loaded reaches the shared
                    // list.
                    vendors.Add(vendor);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Set only when the instance row itself is missing; message failures keep the text
                // they produced.
                message = "Not found";
            }
            return returnValue;
        }
        /// <summary>
        /// Fills only the Description of the given vendor, filtering on vendor.ID, and reports
        /// whether a row was found; the vendor's messages are untouched.
        /// </summary>
        private bool ReadVendorFromDB(string connectStringLOCAL, SIP2Instance vendor)
        {
            bool returnValue = false;
            Sip2Instances sip2Instances = new Sip2Instances();
            sip2Instances.ConnectionString = connectStringLOCAL;

            sip2Instances.Clear();
            sip2Instances.Where.InstanceID.Value = vendor.ID; 
            if (sip2Instances.Query.Load())
            {
                vendor.Description = sip2Instances.Description;
                returnValue = true;
            }
            return returnValue;
        }

        #endregion
    }

    /// <summary>
    /// {BO}<para>Holds a single SIP2 vendor</para>
    /// </summary>
    public class SIP2Instance
    {
        #region Private variables
        private int id;
        private string description;
        private List<SIP2InstanceMessage> messages;
        #endregion

        #region Constructors

        public SIP2Instance()
        {
            id = 0;
            description = "";
            messages = new List<SIP2InstanceMessage>();
        }

        #endregion

        #region Properties

        [System.Xml.Serialization.XmlAttribute()]
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string Description
        {
            get { return description; }
            // Trimmed on set, so the value must not be null.
            set { description = value.Trim(); }
        }

        [System.Xml.Serialization.XmlElementAttribute("SIP2VendorMessage", typeof(SIP2InstanceMessage))]
        public List<SIP2InstanceMessage> Messages
        {
            get { return messages; }
            set { messages = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Read vendor messages from db
        /// </summary>
        /// <param name="connectStringLOCAL"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public bool ReadMessagesFromDB(string connectStringLOCAL, out string errorMessage)
        {
            // Set when a row with message number 98 is seen. Without one, the whole read fails
            // even if every other message loaded.
            bool messageExists = false;
            errorMessage = string.Empty;
            Sip2InstanceMessages sip2InstanceMessages = new Sip2InstanceMessages();
            sip2InstanceMessages.ConnectionString = connectStringLOCAL;

            sip2InstanceMessages.Clear();
            sip2InstanceMessages.Where.InstanceID.Value = this.ID;
            if (sip2InstanceMessages.Query.Load())
            {
                do
                {
                    string message = string.Empty;
                    SIP2InstanceMessage sip2InstanceMessage = new SIP2InstanceMessage();
                    sip2InstanceMessage.Number = sip2InstanceMessages.MessageNumber.Value;
                    // The check runs before the field read, so a message 98 whose fields fail
                    // still counts as present. It is still left out of Messages, and its error is
                    // reported.
                    if (sip2InstanceMessage.Number.Equals(98))
                    {
                        messageExists = true;
                    }
                    // Fields are read with this instance's ID. A message is kept only when that
                    // read succeeds; otherwise its text is appended to errorMessage on a new line.
                    if (sip2InstanceMessage.ReadFieldsFromDB(connectStringLOCAL, ID, out message))
                    {
                        messages.Add(sip2InstanceMessage);
                    }
                    else
                    {
                        if (errorMessage.Equals(string.Empty))
                        {
                            errorMessage = message;
                        }
                        else
                        {
                            errorMessage = errorMessage + Environment.NewLine + message;
                        }
                    }
                }
                while (sip2InstanceMessages.MoveNext());

                if (!messageExists)
                {
                    if (errorMessage.Equals(string.Empty))
                    {
                        errorMessage = "Message=98 - Status response message not defined";
                    }
                    else
                    {
                        errorMessage = errorMessage + Environment.NewLine + "Message=98 - Status response message not defined";
                    }
                }

                // Example: rows 23 and 98 where 23's fields fail leave Messages holding only 98
                // and errorMessage holding 23's text, and the method returns false.
                if (errorMessage.Equals(string.Empty))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // Reached only when the query loads no message rows for this ID.
            errorMessage = "No messages defined";
            return false;
        }
        #endregion
    }
}
