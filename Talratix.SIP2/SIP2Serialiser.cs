/*
 * Converts between SIP2 message text and objects whose classes carry a SIP2MessageAttribute,
 * driven entirely by reflection. Each public property's type carries a fixed-length or
 * variable-length field attribute that gives its ID, length and padding. Serialising writes a
 * two-digit message id, then each property's field, an optional checksum and a closing carriage
 * return. Parsing reads ID-less fixed fields by position from offset 2 and finds tagged fields by
 * searching for their ID. Each value is then rebuilt by constructing the property type from a
 * string. Message types are found by scanning an assembly for the matching SIP2MessageAttribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Talratix.SIP2
{
    public static class SIP2Serialiser
    {
        /// <summary>
        /// The pipe ends each variable-length field, and GetIdValue and GetIdValues use it to tell
        /// a real field start from an ID that only appears inside another value.
        /// </summary>
        private static string fieldDelimiter = '|'.ToString();

        /// <summary>
        /// Builds the wire text for obj from its class attribute and the field attributes on its
        /// property types. When errorChecking is true, the last field written must be the sequence
        /// number, and a checksum is appended after it.
        /// </summary>
        public static string ToSIP2Message(object obj, bool errorChecking)
        {
            Type objType = obj.GetType();
            StringBuilder messageBuilder = new StringBuilder();
            // Holds the final text; messageBuilder only collects the fields before they are passed
            // through the ASCII round trip below.
            StringBuilder messageBuilderTemp = new StringBuilder();
            // Zero means no SIP2MessageAttribute could be read from the class, and that case ends
            // in the exception in the outer else branch.
            int messageId = GetMessageIdFromType(objType);
            if (messageId > 0)
            {
                // Pads the id to two digits, so 9 becomes "09", because GetMessageId reads exactly
                // the first two characters back.
                messageBuilder.Append(messageId.ToString().PadLeft(2, '0'));
                foreach (System.Reflection.PropertyInfo property in objType.GetProperties())
                {
                    // Each property must carry a SIP2FieldAttribute as its first custom attribute.
                    // Its Required flag decides whether an empty value still emits the field ID.
                    bool required = ((SIP2FieldAttribute)property.GetCustomAttributes(false)[0]).Required;
                    // The layout comes from the attribute on the property's type, or on the
                    // element type for arrays, rather than on the property itself; properties
                    // whose type has no attribute are skipped.
                    object propertyCustomAttribute = GetPropertyTypeCustomAttribute(property, 0);
                    if (propertyCustomAttribute != null)
                    {
                        if (propertyCustomAttribute.GetType().Equals(typeof(SIP2FixedLengthFieldAttribute)))
                        {
                            SIP2FixedLengthFieldAttribute attribute = (SIP2FixedLengthFieldAttribute)propertyCustomAttribute;
                            string propertyValue = GetPropertyValue(property, obj);
                            // An empty value whose type's base class is named DateTimeValueType
                            // gets the current local time only when the property is
                            // TransactionDate or DateTimeSync. Other empty date fields stay empty.
                            if (string.IsNullOrEmpty(propertyValue) && property.PropertyType.BaseType.Name.Equals("DateTimeValueType"))
                            {
                                if (property.Name.Equals("TransactionDate"))
                                {
                                    propertyValue = GetDateString();
                                }
                                else if (property.Name.Equals("DateTimeSync"))
                                {
                                    propertyValue = GetDateString();
                                }
                            }
                            // Only values longer than the attribute length are rejected; shorter
                            // or empty ones pass and are padded by BuildFixedLengthField.
                            if (ValidateFixedLengthField(propertyValue, attribute.Length))
                            {
                                messageBuilder.Append(
                                    BuildFixedLengthField(
                                        required,
                                        propertyValue,
                                        attribute.ID,
                                        attribute.Length,
                                        attribute.PaddingType,
                                        attribute.PaddingChar
                                        )
                                        );
                            }
                            else
                            {
                                string errorMessage = "The value defined for the fixed length field (" + property.Name + ") in message (" + messageId.ToString() + ") has a exceeded the maximum length.";
                                throw new Exception(errorMessage);
                            }
                        }
                        else if (propertyCustomAttribute.GetType().Equals(typeof(SIP2VariableLengthFieldAttribute)))
                        {
                            SIP2VariableLengthFieldAttribute attribute = (SIP2VariableLengthFieldAttribute)propertyCustomAttribute;
                            // An array property becomes one ID-prefixed field per element, which
                            // is how repeatable fields are written.
                            if (property.PropertyType.IsArray)
                            {
                                // Casting to object[] relies on array covariance, so the element
                                // type has to be a reference type.
                                object[] propertyValues = (object[])property.GetValue(obj, null);
                                messageBuilder.Append(
                                    BuildRepeatableField(
                                        required,
                                        propertyValues,
                                        attribute.ID
                                        )
                                        );
                            }
                            else
                            {
                                string propertyValue = GetPropertyValue(property, obj);
                                messageBuilder.Append(
                                    BuildVariableLengthField(
                                        required,
                                        propertyValue,
                                        attribute.ID
                                        )
                                        );
                            }
                        }
                    }
                }
                //if errorChecking is true then a sequence no. must already be the last field
                //and a checksum is appended to the end of the message
                string sequenceNumberId = GetFieldID(typeof(SequenceNumberType));
                // Both IDs come from the attributes on SequenceNumberType and ChecksumType. They
                // are needed by the checks below even when errorChecking is false.
                string checksumTypeId = GetFieldID(typeof(ChecksumType));
                if (string.IsNullOrEmpty(sequenceNumberId) || string.IsNullOrEmpty(checksumTypeId))
                {
                    string errorMessage = "Cannot determine sequence or checksum field Ids. Have the classed been decorated correctly?";
                    throw new Exception(errorMessage);
                }
                // Encoding to ASCII and back replaces any non-ASCII character with '?', so the
                // checksum is summed over the ASCII text that is actually returned.
                byte[] temp = Encoding.ASCII.GetBytes(messageBuilder.ToString());
                string messageTemp = Encoding.ASCII.GetString(temp);
                messageBuilderTemp.Append(messageTemp);
                if (errorChecking)
                {
                    // Resend requests may take a checksum without a sequence number. Any other
                    // message must end with the two-character sequence ID and its one-character
                    // value, so the ID starts three characters from the end; for a 40-character
                    // message it must be at index 37.
                    if (messageId.Equals(GetMessageIdFromType(typeof(RequestACSResend))) 
                        || messageId.Equals(GetMessageIdFromType(typeof(RequestSCResend))) 
                        || messageBuilderTemp.ToString().LastIndexOf(sequenceNumberId).Equals(messageBuilderTemp.ToString().Length - 3))
                    {
                        // The checksum ID is appended before the sum is taken, so
                        // CalculateChecksum covers it too, and the four hex digits follow it.
                        messageBuilderTemp.Append(checksumTypeId);
                        messageBuilderTemp.Append(CalculateChecksum(messageBuilderTemp.ToString()));
                    }
                    else
                    {
                        string errorMessage = "Error checking has been set, but no sequence number has been defined.";
                        throw new Exception(errorMessage);
                    }
                }
                else
                {
                    // Without error checking, a sequence ID found after the last delimiter means a
                    // sequence number was written as the final field, which is rejected. A match
                    // earlier, inside a delimited field, is allowed.
                    if (messageBuilderTemp.ToString().Contains(sequenceNumberId) && messageBuilderTemp.ToString().LastIndexOf(sequenceNumberId) >  messageBuilderTemp.ToString().LastIndexOf(fieldDelimiter))
                    {
                        string errorMessage = "Error checking has been not set, but a sequence number has been defined.";
                        throw new Exception(errorMessage);
                    }
                }
                // The carriage return ends every message, after the checksum when one is added.
                messageBuilderTemp.Append('\r');
            }
            else
            {
                string errorMessage = "Cannot determine message Id. Has the class '" + objType.Namespace + "." + objType.Name + "' been decorated with the correct attribute?";
                throw new Exception(errorMessage);
            }
            return messageBuilderTemp.ToString();
        }

        /// <summary>
        /// Parses message into a new instance of the class whose SIP2MessageAttribute matches the
        /// first two characters, and returns null when those do not give a positive number.
        /// Properties are walked on objType but set on the looked-up instance, so the two must be
        /// the same type for the property setters to apply.
        /// </summary>
        public static object FromSIP2Message(string message, Type objType)
        {
            object obj = null;
            int messageId = GetMessageId(message);
            if (messageId > 0)
            {
                int currentFieldPosition = 2; //we are starting after the messageId so start at 2
                // The name from GetMessageTypeName has no assembly qualifier, so Type.GetType only
                // resolves it from the calling assembly or the core library.
                obj = Activator.CreateInstance(Type.GetType(GetMessageTypeName(messageId)));
                foreach (System.Reflection.PropertyInfo property in objType.GetProperties())
                {
                    object propertyCustomAttribute = GetPropertyTypeCustomAttribute(property, 0);
                    if (propertyCustomAttribute != null)
                    {
                        if (propertyCustomAttribute.GetType().Equals(typeof(SIP2FixedLengthFieldAttribute)))
                        {
                            SIP2FixedLengthFieldAttribute attribute = (SIP2FixedLengthFieldAttribute)propertyCustomAttribute;
                            int length = attribute.Length;
                            string id = attribute.ID;
                            string value = string.Empty;
                            // A fixed field without an ID is cut by position and advances the
                            // cursor: after the two-digit id, a length-1 field takes index 2 and
                            // the next field starts at 3. A fixed field with an ID is searched for
                            // like a variable one.
                            if (string.IsNullOrEmpty(id))
                            {
                                value = message.Substring(currentFieldPosition, length);
                                currentFieldPosition += length;
                            }
                            else
                            {
                                value = GetIdValue(message, id);
                            }
                            SetValue(property, obj, value);
                        }
                        else if (propertyCustomAttribute.GetType().Equals(typeof(SIP2VariableLengthFieldAttribute)))
                        {
                            SIP2VariableLengthFieldAttribute attribute = (SIP2VariableLengthFieldAttribute)propertyCustomAttribute;
                            if (property.PropertyType.IsArray)
                            {
                                // A repeatable field gathers every valid occurrence of its ID, in
                                // message order.
                                object[] values = GetIdValues(message, attribute.ID);
                                SetArrayValue(property, obj, values);
                            }
                            else
                            {
                                string value = GetIdValue(message, attribute.ID);
                                SetValue(property, obj, value);
                            }
                        }
                    }
                }
            }
            return obj;
        }

        public static int GetMessageId(string message)
        {
            // Any failure, such as null, text shorter than two characters or non-digit text, gives
            // 0. A sign such as "-1" parses to a negative id, which the callers' greater-than-zero
            // checks also reject.
            int messageId = 0;
            try
            {
                messageId = Convert.ToInt32(message.Substring(0, 2));
            }
            catch
            {
                messageId = 0;
            }
            return messageId;
        }

        /// <summary>
        /// A null or empty value leaves the property at its current value. Otherwise the property
        /// type is looked up by its namespace and name and built with the string as its only
        /// constructor argument, so each field type needs a public single-string constructor.
        /// </summary>
        public static void SetValue(System.Reflection.PropertyInfo property, object obj, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                object[] vals = new object[1];
                vals[0] = value;
                string typeName = property.PropertyType.Namespace + "." + property.PropertyType.Name;
                Type objType = Type.GetType(typeName);
                object A = Activator.CreateInstance(objType, vals);
                property.SetValue(obj, A, null);
            }
        }

        /// <summary>
        /// Creates an array of the element type and builds each element with its parameterless
        /// constructor. The raw value goes into the first property that reflection reports on that
        /// element, and an empty values array still assigns an empty array.
        /// </summary>
        public static void SetArrayValue(System.Reflection.PropertyInfo property, object obj, object[] values)
        {
            if (property.PropertyType.IsArray)
            {
                string typeName = property.PropertyType.Namespace + "." + property.PropertyType.Name;
                // Stripping "[]" turns the array type name into the element type name, so X[]
                // becomes X.
                typeName = typeName.Replace("[]", string.Empty);
                Array A = Array.CreateInstance(Type.GetType(typeName), values.Length);
                for (int i = 0; i < values.Length; i++)
                {
                    object C = values[i];
                    object E = Activator.CreateInstance(Type.GetType(typeName));
                    E.GetType().GetProperties()[0].SetValue(E, C, null);
                    A.SetValue(E, i);
                }
                property.SetValue(obj, A, null);
            }
        }

        /// <summary>
        /// Returns the text after the first valid occurrence of a two-character id, or an empty
        /// string when none is found.
        /// </summary>
        public static string GetIdValue(string message, string id)
        {
            string value = string.Empty;
            int index = 0;
            // The length of the unnamed fixed part marks where the first tagged field can start
            // without a delimiter in front of it.
            int minFieldLength = GetFixedLength(message);
            // Sequence and checksum fields sit at the end of the message, so their last occurrence
            // is used, which avoids matching the same characters inside an earlier value.
            if (id.Equals(GetFieldID(typeof(SequenceNumberType))) || id.Equals(GetFieldID(typeof(ChecksumType))))
            {
                index = message.LastIndexOf(id);
            }
            else
            {
                index = message.IndexOf(id);
            }
            while (index >= 0)
            {
                //the only way we can be sure its the correct id identifier 
                //is to make sure its either proceeded by a | character
                //or if its a sequence number or checksum is the last item of the message
                if (id.Equals(GetFieldID(typeof(SequenceNumberType))))
                {
                    // The sequence value is the single character after the ID.
                    value = message.Substring(index + 2, 1);
                    break;
                }
                else if (id.Equals(GetFieldID(typeof(ChecksumType))))
                {
                    // The checksum value is the four hex characters after the ID, matching the
                    // width that CalculateChecksum writes.
                    value = message.Substring(index + 2, 4);
                    break;
                }
                else if (message.Substring(index - 1, 1).Equals(fieldDelimiter) || index.Equals(minFieldLength))
                {
                    // A match counts only after a delimiter or exactly at the end of the fixed
                    // part. The value runs to the next delimiter: with the ID at 30 and the next
                    // pipe at 37, Substring(32, 5) is taken.
                    int nextDelimiterPosition = message.IndexOf(fieldDelimiter, index);
                    // A match with no closing delimiter after it yields nothing here, and the
                    // search moves on.
                    if (nextDelimiterPosition > 0)
                    {
                        value = message.Substring(index + 2, nextDelimiterPosition - index - 2);
                        break;
                    }
                }
                // Resumes one character later so overlapping occurrences are still tried.
                index = message.IndexOf(id, index + 1);
            }
            return value;
        }

        /// <summary>
        /// Reads the ID from the first custom attribute of a field type. The result is empty when
        /// there is no attribute or when the first one is neither field attribute.
        /// </summary>
        public static string GetFieldID(Type objType)
        {
            string fieldId = string.Empty;
            object[] attributes = objType.GetCustomAttributes(false);
            if (attributes.Length > 0)
            {
                if (attributes[0].GetType().Equals(typeof(SIP2FixedLengthFieldAttribute)))
                {
                    fieldId = ((SIP2FixedLengthFieldAttribute)attributes[0]).ID;
                }
                else if (attributes[0].GetType().Equals(typeof(SIP2VariableLengthFieldAttribute)))
                {
                    fieldId = ((SIP2VariableLengthFieldAttribute)attributes[0]).ID;
                }
            }
            return fieldId;
        }

        /// <summary>
        /// Returns the attribute at index on the property's type, or on the element type for
        /// arrays, or null when index is out of range.
        /// </summary>
        public static object GetPropertyTypeCustomAttribute(System.Reflection.PropertyInfo property, int index)
        {
            object[] propertyTypeCustomAttributes = null;
            object returnValue = null;
            if (property.PropertyType.IsArray)
            {
                string typeName = property.PropertyType.Namespace + "." + property.PropertyType.Name;
                typeName = typeName.Replace("[]", string.Empty);
                // The element type is resolved by name, so it has to be findable by Type.GetType
                // from this assembly.
                propertyTypeCustomAttributes = Type.GetType(typeName).GetCustomAttributes(false);
            }
            else
            {
                propertyTypeCustomAttributes = property.PropertyType.GetCustomAttributes(false);
            }
            if (index >= 0 && index < propertyTypeCustomAttributes.Length)
            {
                returnValue = propertyTypeCustomAttributes[index];
            }
            return returnValue;
        }

        /// <summary>
        /// Collects every delimiter-terminated occurrence that is preceded by a delimiter or
        /// starts straight after the fixed part; matches inside other values are skipped.
        /// </summary>
        public static object[] GetIdValues(string message, string id)
        {
            List<object> values = new List<object>();
            // Marks where the first tagged field may begin without a delimiter in front of it.
            int minFieldLength = GetFixedLength(message);
            int index = message.IndexOf(id);
            while (index >= 0)
            {
                int nextDelimiterPosition = message.IndexOf(fieldDelimiter, index);
                // A match with no delimiter after it ends the scan, so an unterminated last
                // occurrence is dropped.
                if (nextDelimiterPosition > index)
                {
                    string value = message.Substring(index + 2, nextDelimiterPosition - index - 2);
                    // An accepted value moves the search past its delimiter, and a rejected match
                    // resumes one character later. For "|XXa|XXb|", an id of XX yields a then b.
                    if (index.Equals(minFieldLength) || (index > 0 && message.Substring(index - 1, 1).Equals(fieldDelimiter)))
                    {
                        index = message.IndexOf(id, nextDelimiterPosition);
                        values.Add(value);
                    }
                    else
                    {
                        index = message.IndexOf(id, index + 1);
                    }
                }
                else
                {
                    index = -1;
                }
            }
            return values.ToArray();
        }

        /// <summary>
        /// Scans the executing assembly for a class whose SIP2MessageAttribute carries this id. If
        /// several match, the last one found wins; if none match, the result is empty.
        /// </summary>
        public static string GetMessageTypeName(int messageId)
        {
            string name = string.Empty;
            foreach (Type type in System.Reflection.Assembly.GetExecutingAssembly().GetTypes())
            {
                object[] msgAttributes = type.GetCustomAttributes(typeof(SIP2MessageAttribute), false);
                if (msgAttributes.Length > 0 && messageId == ((SIP2MessageAttribute)msgAttributes[0]).MessageId)
                {
                    name = type.Namespace + "." + type.Name;
                }
            }
            return name;
        }

        /// <summary>
        /// Uses the same scan over a given assembly, returning the Type itself rather than its
        /// name, or null when nothing matches.
        /// </summary>
        public static Type GetMessageType(int messageId, System.Reflection.Assembly assembly, string nameSpace)
        {
            Type messageType = null;
            foreach (Type type in assembly.GetTypes())
            {
                object[] msgAttributes = type.GetCustomAttributes(typeof(SIP2MessageAttribute), false);
                if (msgAttributes.Length > 0 && messageId == ((SIP2MessageAttribute)msgAttributes[0]).MessageId)
                {
                    messageType = type;
                }
            }
            return messageType;
        }

        /// <summary>
        /// Returns the base class name of the named property's type in the message with this
        /// number. The result is empty when no such message type, or no property with that name and
        /// a decorated type, is found.
        /// </summary>
        public static string GetFieldValueType(int messageNumber, string fieldName)
        {
            Type messageType = null;
            string fieldValueType = string.Empty;
            messageType = GetMessageType(messageNumber, System.Reflection.Assembly.GetAssembly(typeof(SIP2MessageAttribute)), "Talratix.Sip2");
            if (messageType != null)
            {
                foreach (System.Reflection.PropertyInfo property in messageType.GetProperties())
                {
                    object propertyCustomAttribute = GetPropertyTypeCustomAttribute(property, 0);
                    if (propertyCustomAttribute != null && property.Name.Equals(fieldName))
                    {
                        fieldValueType = property.PropertyType.BaseType.Name;
                        break;
                    }
                }
            }
            return fieldValueType;
        }

        /// <summary>
        /// Adds 2 for the message id plus the lengths of the fixed fields that have no ID, giving
        /// the offset where tagged fields begin. Fixed parts of 1, 1 and 18 characters give 22, and
        /// a non-positive id gives 0.
        /// </summary>
        private static int GetFixedLength(string message)
        {
            int fixedLength = 0;
            int messageId = GetMessageId(message);
            if (messageId > 0)
            {
                fixedLength += 2; //message id is fixed length
                Type objType = null;
                objType = Type.GetType(GetMessageTypeName(messageId));
                foreach (System.Reflection.PropertyInfo property in objType.GetProperties())
                {
                    object propertyCustomAttribute = GetPropertyTypeCustomAttribute(property, 0);
                    if (propertyCustomAttribute != null && propertyCustomAttribute.GetType().Equals(typeof(SIP2FixedLengthFieldAttribute)))
                    {
                        SIP2FixedLengthFieldAttribute attribute = (SIP2FixedLengthFieldAttribute)propertyCustomAttribute;
                        int length = attribute.Length;
                        string id = attribute.ID;
                        if (string.IsNullOrEmpty(id))
                        {
                            fixedLength += length;
                        }
                    }
                }
            }
            return fixedLength;
        }

        /// <summary>
        /// Reads MessageId from the class's first custom attribute. A missing attribute gives 0,
        /// and a first attribute of another type also gives 0 through the caught cast.
        /// </summary>
        private static int GetMessageIdFromType(Type objType)
        {
            int messageId = 0;
            try
            {
                object[] attributes = objType.GetCustomAttributes(false);
                if (attributes.Length > 0)
                {
                    messageId = ((SIP2MessageAttribute)attributes[0]).MessageId;
                }
            }
            catch
            {
                messageId = 0;
            }
            return messageId;
        }

        /// <summary>
        /// Sums the character codes, keeps the low 16 bits and takes the two's complement, so the
        /// data's sum plus the checksum is 0 modulo 65536. Characters summing to 0x1234 give
        /// 0x10000 - 0x1234 = 0xEDCC, written as "EDCC".
        /// </summary>
        private static string CalculateChecksum(string data)
        {
            string checkSum = string.Empty;
            int checkSumInt = 0;
            foreach (char c in data)
            {
                checkSumInt += c;
            }
            // In the default unchecked context, even a sum that wraps past int range keeps correct
            // low 16 bits.
            checkSumInt = checkSumInt & 0xFFFF;
            checkSumInt = (0x10000 - checkSumInt) & 0xFFFF;
            // The hex is zero-padded to four digits, and a low-16-bit sum of zero gives "0000".
            checkSum = String.Format("{0:X4}", checkSumInt);
            return checkSum;
        }

        /// <summary>
        /// Only a value longer than maxLength fails; null or empty counts as valid.
        /// </summary>
        private static bool ValidateFixedLengthField(string value, int maxLength)
        {
            bool valid = true;
            if (!string.IsNullOrEmpty(value) && value.Length > maxLength)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// A null property value becomes an empty string; any other value uses its own ToString, so
        /// each field type decides its wire text.
        /// </summary>
        private static string GetPropertyValue(System.Reflection.PropertyInfo property, object obj)
        {
            object value = property.GetValue(obj, null);
            string returnValue = string.Empty;
            if (value != null)
            {
                returnValue = value.ToString();
            }
            return returnValue;
        }

        /// <summary>
        /// Produces ID, then value, then delimiter. The sequence field gets no delimiter so it can
        /// end the message, and the checksum ID produces nothing because ToSIP2Message appends it
        /// itself. An empty ID returns the bare value, which is how ID-less fixed fields are
        /// written.
        /// </summary>
        private static string BuildVariableLengthField(bool required, string value, string id)
        {
            string message = string.Empty;
            if (!id.Equals(GetFieldID(typeof(ChecksumType))))
            {
                bool isSequenceNumber = (id.Equals(GetFieldID(typeof(SequenceNumberType))));
                // A required field with an empty value still emits its ID, plus a delimiter unless
                // it is the sequence field. An optional field with an empty value emits nothing.
                if (required)
                {
                    if ((string.IsNullOrEmpty(value)) && !string.IsNullOrEmpty(id))
                    {
                        value = id + (isSequenceNumber ? string.Empty : fieldDelimiter);
                    }
                    else if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(id))
                    {
                        value = id + value + (isSequenceNumber ? string.Empty : fieldDelimiter);
                    }
                }
                else
                {
                    if ((!string.IsNullOrEmpty(value)) && !string.IsNullOrEmpty(id))
                    {
                        value = id + value + (isSequenceNumber ? string.Empty : fieldDelimiter);
                    }
                }
                message += value;
            }
            return message;
        }

        /// <summary>
        /// Emits one field per element, treating null elements as empty. A null array emits
        /// nothing, whatever the required flag says.
        /// </summary>
        private static string BuildRepeatableField(bool required, object[] values, string id)
        {
            string message = string.Empty;
            if (values != null)
            {
                foreach (object value in values)
                {
                    if (value != null)
                    {
                        message += BuildVariableLengthField(required, value.ToString(), id);
                    }
                    else
                    {
                        message += BuildVariableLengthField(required, string.Empty, id);
                    }
                }
            }
            return message;
        }

        /// <summary>
        /// Pads the value to the attribute length, then hands it to BuildVariableLengthField so an
        /// ID-less field becomes just the padded text. An optional empty value stays unpadded and
        /// is dropped there. "5" with length 3, PadLeft and '0' gives "005".
        /// </summary>
        private static string BuildFixedLengthField(bool required, string value, string id, int length, PaddingTypes paddingType, char paddingChar)
        {
            if (required || (!required && !string.IsNullOrEmpty(value)))
            {
                switch (paddingType)
                {
                    case PaddingTypes.PadLeft:
                        value = value.PadLeft(length, paddingChar);
                        break;
                    case PaddingTypes.PadRight:
                        value = value.PadRight(length, paddingChar);
                        break;
                }
            }
            return BuildVariableLengthField(required, value, id);
        }

        /// <summary>
        /// Formats local time as eight date digits, four spaces and six time digits, which is 18
        /// characters in all.
        /// </summary>
        private static string GetDateString()
        {
            DateTime now = DateTime.Now;
            string date = now.Year.ToString() + now.Month.ToString().PadLeft(2, '0') + now.Day.ToString().PadLeft(2, '0') + string.Empty.PadLeft(4, ' ') + now.Hour.ToString().PadLeft(2,'0') + now.Minute.ToString().PadLeft(2,'0') + now.Second.ToString().PadLeft(2,'0');
            return date;
        }
    }
}
