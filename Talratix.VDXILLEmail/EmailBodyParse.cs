using System;
using System.Collections.Generic;
using System.IO;

namespace Talratix.VDXILLEmail
{
    /// <summary>Parses a message to determine what parts of it refer to an email attribute.</summary>
    /// <remarks>Field : Value</remarks>
    public class EmailBodyParse
    {
        /// <summary>Represents the tag name for title in the vdx email.</summary>
        public const string VDX_TITLE_FIELD = "Title";
        /// <summary>Represents the tag name for author in the vdx email.</summary>
        public const string VDX_AUTHOR_FIELD = "Author";
        /// <summary>Represents the tag name for the external reference in the vdx email.</summary>
        public const string VDX_REFERENCE_FIELD = "ILLNumber";
        /// <summary>Represents the tag name for the borrower barcode in the vdx email.</summary>
        public const string VDX_BARCODE_FIELD = "ClientName";
        /// <summary>Represents the tag name for the comments in the vdx email.</summary>
        public const string VDX_COMMENTS_FIELD = "Notes";

        /// <summary>Represents a dictionary containing the message body attributes and their values.</summary>
        private Dictionary<string, string> messageBodyAttributes;
        /// <summary>Represents a delimiter for parsing a message body.</summary>
        /// <remarks>Defaults to : as in Field : Value</remarks>
        private string delimiter;

        /// <summary>Initializes EmailBodyParse.</summary>
        public EmailBodyParse()
        {
            messageBodyAttributes = new Dictionary<string, string>();
            delimiter = ":";
        }

        /// <summary>Gets the message body attributes in key, value pairs.</summary>
        /// <remarks>Is cleared after every call to GetBodyAttributes.</remarks>
        public Dictionary<string, string> MessageBodyAttributes
        {
            get { return messageBodyAttributes; }
        }

        /// <summary>Gets / Sets the parse delimiter.</summary>
        /// <remarks>Defaults to : as in Field : Value</remarks>
        public string Delimiter
        {
            get { return delimiter; }
            set { delimiter = value.Trim(); }
        }

        /// <summary>Parses the body for the attributes and stores them in the message body attribute dictionary.</summary>
        /// <param name="body">The message body string.</param>
        public void GetBodyAttributes(string body)
        {
            // Clear the old values
            messageBodyAttributes.Clear();
            StringReader sr = new StringReader(body);
            string line = String.Empty;
            char[] trimChar = { ' ' };
            while ((line = sr.ReadLine()) != null)
            {
                int n = line.ToString().IndexOf(delimiter);
                if (n > 0)
                {
                    // Split the line into field and value
                    string field = line.Substring(0, n).Trim(trimChar);
                    string attribute = line.Substring(n + 1).Trim();
                    // Store the field and value
                    messageBodyAttributes[field] = attribute;
                }
            }
        }

        /// <summary>
        /// Gets the message body attribute value for a given key.
        /// </summary>
        /// <param name="key">The key to search for.</param>
        /// <returns>The value for the given key otherwise string.empty.</returns>
        public string GetKeyValue(string key)
        {
            if (MessageBodyAttributes.ContainsKey(key))
            {
                // There is no Borrower Barcode explicitly set - we get Smith 1 (which is name and ticket)
                // so take the first value from this, if we get more than one string.
                if (key.Equals(VDX_BARCODE_FIELD))
                {
                    if (MessageBodyAttributes[key].Split(' ').Length < 2)
                    {
                        return MessageBodyAttributes[key];
                    }
                    else
                    {
                        return MessageBodyAttributes[key].Split(' ')[0];
                    }
                }
                else
                {
                    return MessageBodyAttributes[key];
                }
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
