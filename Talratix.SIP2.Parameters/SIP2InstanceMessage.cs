/*
 * Loads one vendor instance's SIP2 message setup from the database into an XML-serializable tree:
 * a message holds fields, and each field holds values ordered by sequence.
 * SIP2InstanceMessage.ReadFieldsFromDB queries the field rows for the instance ID and the message
 * Number and builds a SIP2InstanceField for each row. For every field that is not System, it calls
 * ReadValuesFromDB to load and check that field's values. Problems are gathered into an
 * errorMessage string instead of being thrown, and each method returns true only when that string
 * is still empty.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using Talratix.Business;
using Talratix.Data;
using Talratix.Data.Core;


namespace Talratix.SIP2.Parameters
{

    public class SIP2InstanceMessage
    {
        /// <summary>
        /// Serves as the XML attribute and as the MessageNumber filter for both database queries,
        /// so set it before calling ReadFieldsFromDB.
        /// </summary>
        private int number;
        private List<SIP2InstanceField> fields;


        public SIP2InstanceMessage()
        {
            number = 0;
            fields = new List<SIP2InstanceField>();
        }


        [XmlAttribute]
        public int Number
        {
            get { return number; }
            set { number = value; }
        }


        /// <summary>
        /// The wrapper and the item element both use the name SIP2VendorField, so serialized fields
        /// appear as SIP2VendorField elements nested inside a SIP2VendorField element.
        /// </summary>
        [XmlArray("SIP2VendorField")]
        [XmlArrayItem("SIP2VendorField", typeof(SIP2InstanceField))]
        public List<SIP2InstanceField> Fields
        {
            get { return fields; }
            set { fields = value; }
        }

        /// <summary>
        /// Populates the SIP2InstanceFields of this message from Database
        /// </summary>
        /// <returns>Indicates whether sip2 instance fields loaded successfully</returns>
        public bool ReadFieldsFromDB(string connectStringLOCAL, int vendorID, out string errorMessage)
        {
            // Records whether any loaded field row is named ParametersToCheck, which is checked
            // after the loop.
            bool foundCheckField = false;
            errorMessage = string.Empty;
            string result = string.Empty;

            Sip2InstanceFields instFields = new Sip2InstanceFields();
            instFields.ConnectionString = connectStringLOCAL;
            instFields.Clear();

            instFields.Where.InstanceID.Value = vendorID;
            instFields.Where.MessageNumber.Value = number;

            // The do/while reads the current row before calling MoveNext, so the first loaded row
            // is handled without advancing first.
            if (instFields.Query.Load())
            {
                do
                {
                    SIP2InstanceField instField = new SIP2InstanceField();
                    instField.Name = instFields.MessageField;
                    // Casts the stored integer straight to the enum: 0 to 4 give Database to
                    // Action, and 5 gives System.
                    instField.SourceType = (SIP2InstanceField.FieldSourceType)instFields.MessageType.Value;

                    // The comparison is case-sensitive and runs after the Name setter has trimmed
                    // the value.
                    if (instField.Name.Equals("ParametersToCheck")) foundCheckField = true;

                    // System fields are kept without loading any values, so their Values list
                    // stays empty.
                    if (instField.SourceType.Equals(SIP2InstanceField.FieldSourceType.System))
                    {
                        fields.Add(instField);
                        continue;
                    }

                    // A field that fails its value checks is left out of fields, but the loop goes
                    // on so every field's error is reported. Example: "Message=23; Field=X - No
                    // value(s) defined", with errors from further fields joined by newlines.
                    if (instField.ReadValuesFromDB(connectStringLOCAL, vendorID, number, out result))
                    {
                        fields.Add(instField);
                    }
                    else
                    {
                        if (errorMessage.Equals(string.Empty)) errorMessage = "Message=" + number + "; Field=" + instField.Name + result;
                        else errorMessage = errorMessage + Environment.NewLine + "Message=" + number + "; Field=" + instField.Name + result;
                    }
                } while (instFields.MoveNext());

                // A missing ParametersToCheck field is an error only for message numbers that are
                // not keys of MessagePartners and are not 98 or 94. For example, message 98
                // without the field still succeeds if nothing else failed.
                if (!foundCheckField)
                {
                    Dictionary<int, int> messagePartners = new SIP2MasterMessage().MessagePartners;

                    if (!messagePartners.ContainsKey(number) && !number.Equals(98) && !number.Equals(94))
                    {
                        if (errorMessage.Equals(string.Empty)) errorMessage = "Message=" + number + " - No 'ParametersToCheck' field defined";
                        else errorMessage = errorMessage + Environment.NewLine + "Message=" + number + " - No 'ParametersToCheck' field defined";
                    }
                }

                if (errorMessage.Equals(string.Empty)) return true;
                else return false;
            }
            else
            {
                // No field rows were found, so this message replaces any earlier text and the
                // method fails.
                errorMessage = "Message=" + number + " - No field(s) defined";
                return false;
            }
        }
    }


    public class SIP2InstanceField
    {
        /// <summary>
        /// System takes the implicit value 5 and is the default set by the constructor.
        /// </summary>
        public enum FieldSourceType
        {
            Database,   // field value type 0
            Parameter,  // field value type 1
            Incoming,   // field value type 2
            Constant,   // field value type 3
            Action,     // field value type 4
            System
        }

        private string name;
        private FieldSourceType sourceType;
        private List<SIP2InstanceValue> values;


        public SIP2InstanceField()
        {
            name = "";
            sourceType = FieldSourceType.System;
            values = new List<SIP2InstanceValue>();
        }


        [XmlAttribute]
        public string Name
        {
            get { return name; }
            // Trimming on assignment means a null name throws here.
            set { name = value.Trim(); }
        }


        [XmlAttribute]
        public FieldSourceType SourceType
        {
            get { return sourceType; }
            set { sourceType = value; }
        }


        [XmlArray("SIP2VendorValues")]
        [XmlArrayItem("SIP2VendorValue", typeof(SIP2InstanceValue))]
        public List<SIP2InstanceValue> Values
        {
            get { return values; }
            set { values = value; }
        }


        /// <summary>
        /// Populates the SIP2InstanceValues of this field from Database
        /// </summary>
        /// <returns>Indicates whether the values loaded successfully</returns>
        public bool ReadValuesFromDB(string connectStringLOCAL, int vendorId, int message, out string errorMessage)
        {
            // Becomes true only when the first value of ParametersToCheck names an Exists-operator
            // parameter, or when the message is 94.
            var hasExists = false;
            errorMessage = string.Empty;

            Sip2InstanceValues instValues = new Sip2InstanceValues();
            instValues.ConnectionString = connectStringLOCAL;
            instValues.Clear();

            instValues.Where.InstanceID.Value = vendorId;
            instValues.Where.MessageNumber.Value = message;
            instValues.Where.FieldName.Value = name;
            instValues.Query.AddOrderBy(Sip2InstanceValues.ColumnNames.FieldNameValueSequence, WhereParameter.DirectionType.ASC);

            if (instValues.Query.Load())
            {


                do
                {
                    SIP2InstanceValue instValue = new SIP2InstanceValue();
                    instValue.Value = instValues.Value;
                    instValue.ValueType = instValues.ValueType.Value;
                    instValue.ValueSequence = instValues.FieldNameValueSequence.Value;

                    values.Add(instValue);

                    // Each value of a Parameter field is treated as a parameter ID. Values that
                    // are the literal "ParametersToCheck" are skipped, and so is every value of a
                    // field named ParametersToProcess.
                    if (sourceType.Equals(FieldSourceType.Parameter) && !instValue.Value.Equals("ParametersToCheck") && !name.Equals("ParametersToProcess"))
                    {
                        var paramId = 0;

                        // Only FormatException is turned into ID 0. Other failures, such as
                        // OverflowException for "99999999999", are thrown on. A null value
                        // converts to 0.
                        try
                        {
                            paramId = Convert.ToInt32(instValue.Value);
                        }
                        catch (Exception ex)
                        {
                            if (ex.GetType().Equals(typeof(FormatException))) { paramId = 0; }
                            else { throw ex; }
                        }

                        // ID 0 can come from unparsable text or from a literal "0". For example,
                        // "abc" appends " - abc = invalid parameter id".
                        if (paramId.Equals(0))
                        {
                            if (errorMessage.Equals(string.Empty)) errorMessage = " - " + instValue.Value + " = invalid parameter id";
                            else errorMessage = errorMessage + " - " + instValue.Value + " = invalid parameter id";
                        }
                        else
                        {
                            SIP2Parameter param;

                            // If the ID does not resolve to a stored parameter, the same
                            // invalid-ID message is appended.
                            if (SIP2Parameters.ReadParamFromDB(connectStringLOCAL, paramId, out param))
                            {
                                if (name.Equals("ParametersToCheck"))
                                {
                                    // values.Count is 1 only while the first row is being handled,
                                    // so only the first value in the sequence can set hasExists.
                                    if (values.Count.Equals(1) && (param.OperatorType.Equals(SIP2Parameter.ParamOperatorType.Exists) || message.Equals(94)))
                                    {
                                        hasExists = true;
                                    }
                                }
                            }
                            else
                            {
                                if (errorMessage.Equals(string.Empty)) errorMessage = " - " + instValue.Value + " = invalid parameter id";
                                else errorMessage = errorMessage + " - " + instValue.Value + " = invalid parameter id";
                            }
                        }
                    }
                } while (instValues.MoveNext());

                if (name.Equals("ParametersToCheck"))
                {
                    if (sourceType.Equals(FieldSourceType.Parameter))
                    {
                        if (!hasExists)
                        {
                            if (errorMessage.Equals(string.Empty)) errorMessage = " - 'exists' type parameter not defined or not first in the sequence";
                            else errorMessage = errorMessage + " - No 'exists' type parameter defined";
                        }
                    }
                    else
                    {
                        errorMessage = " - incorrect type defined (should always be 'parameter')";
                    }
                }

                // A Database field needs at least two values, table then column. This check also
                // replaces any earlier error text.
                if (sourceType.Equals(FieldSourceType.Database))
                {
                    if (values.Count < 2)
                        errorMessage = " - at least 2 values(table + column) must be defined for 'database' type";
                }

            }
            else if (!name.Equals("ParametersToProcess"))
            {
                // A field named ParametersToProcess may have no values without failing; any other
                // field with no value rows fails.
                errorMessage = " - No value(s) defined";
            }

            return errorMessage.Equals(string.Empty);
        }

        /// <summary>
        /// Returns a new list of the raw Value strings in list order, which is sequence order after
        /// ReadValuesFromDB.
        /// </summary>
        public List<string> GetStringList()
        {
            List<string> stringList = new List<string>();

            foreach (SIP2InstanceValue value in values)
            {
                stringList.Add(value.Value);
            }

            return stringList;
        }


    }


    public class SIP2InstanceValue
    {
        /// <summary>
        /// Each member has an explicit number from 0 to 5.
        /// </summary>
        public enum ValueTypeParameter
        {
            None = 0,
            Not = 1,
            Or = 2,
            And = 3,
            NotOr = 4,
            NotAnd = 5
        }

        public enum ValueSequenceKind
        {
            First = 1
        }

        public enum ValueForProcessParameter
        {
            IssueItemOnLoan,
            IssueItemOnReserve,
            RenewOverdueItem,
            ReturnRemoveOverdueCharge
        }

        /// <summary>
        /// The constructor starts with an empty string and zeroes, so a new value is never null
        /// before it is assigned.
        /// </summary>
        private string value;
        private int valueType;
        private int valueSequence;


        public SIP2InstanceValue()
        {
            value = "";
            valueType = 0;
            valueSequence = 0;
        }


        [XmlAttribute]
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }


        [XmlAttribute]
        public int ValueType
        {
            get { return valueType; }
            set { valueType = value; }
        }


        [XmlAttribute]
        public int ValueSequence
        {
            get { return valueSequence; }
            set { valueSequence = value; }
        }

        /// <summary>
        /// Uses no instance state. S1, S4, S11 and S5 map to the four members, and any other code,
        /// including null, falls back to IssueItemOnLoan, the same result as S1.
        /// </summary>
        public ValueForProcessParameter GetProcessParameterEnum(string diyParam)
        {
            var processParam = ValueForProcessParameter.IssueItemOnLoan; ;

            switch (diyParam)
            {
                case "S1":
                    processParam = ValueForProcessParameter.IssueItemOnLoan;
                    break;
                case "S4":
                    processParam = ValueForProcessParameter.IssueItemOnReserve;
                    break;
                case "S11":
                    processParam = ValueForProcessParameter.RenewOverdueItem;
                    break;
                case "S5":
                    processParam = ValueForProcessParameter.ReturnRemoveOverdueCharge;
                    break;
            }

            return processParam;
        }

    }

}
