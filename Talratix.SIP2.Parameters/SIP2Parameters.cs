/*
 * Defines SIP2 parameters, each made of a source, an operator and target values, and loads them
 * from XML or from the database. SIP2Parameters holds a list of SIP2Parameter and offers three
 * database readers: one parameter by id, every parameter, or every parameter of one instance. Each
 * reader fills the scalar columns itself. Except for Message-sourced parameters, each reader then
 * calls SIP2Parameter.ReadParamValuesFromDB to append that parameter's source and target values in
 * Sequence order. The readers differ in how they treat a parameter whose values fail to load: only
 * ReadFromDB leaves such a parameter out and reports its error.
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
    /// {BO}<para>Holds a list of SIP2 parameter groups</para>
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute("SIP2Parameters", Namespace = "", IsNullable = false)]
    public class SIP2Parameters
    {
        #region Private variables
        /// <summary>
        /// Backing list. ReadAllParamFromDB fills the list of a new instance, while ReadFromDB
        /// appends to this one without clearing it.
        /// </summary>
        private List<SIP2Parameter> sip2Parameters;

        #endregion

        #region Constructors

        public SIP2Parameters()
        {
            sip2Parameters = new List<SIP2Parameter>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Entries are serialized as repeated SIP2Parameter elements directly under the
        /// SIP2Parameters root.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SIP2Parameter", typeof(SIP2Parameter))]
        public List<SIP2Parameter> SIP2Parameter
        {
            get { return sip2Parameters; }
            set { sip2Parameters = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Read a XML package and return object
        /// </summary>
        /// <param name="Xml">The XML package: package.ToXml</param>
        /// <returns>The package object</returns>
        public static SIP2Parameters FromXml(string Xml)
        {
            return Serializer<SIP2Parameters>.FromXml(Xml);
        }

        /// <summary>
        /// Write the parameters to a file
        /// </summary>
        /// <param name="sip2Params">SIP2Parameters object</param>
        /// <param name="Path">Output path</param>
        public static void WriteXml(SIP2Parameters sip2Params, string Path)
        {
            Serializer<SIP2Parameters>.Save(sip2Params, Path);
        }

        /// <summary>
        /// Serialize parameter to XML string
        /// </summary>
        /// <param name="sip2Params">A SIP2Parameters object</param>
        /// <returns>XML package string</returns>
        public static string ToXml(SIP2Parameters sip2Params)
        {
            return Serializer<SIP2Parameters>.ToXml(sip2Params);
        }

        /// <summary>
        /// Read parameter from XML file
        /// </summary>
        /// <param name="Path">Path to XML file</param>
        /// <returns>SIP2Parameters object</returns>
        public static SIP2Parameters ReadXml(string Path)
        {
            return Serializer<SIP2Parameters>.Load(Path);
        }

        /// <summary>
        /// Read a single parameter from the SIP2Parameters db table for a given parameter id
        /// </summary>
        /// <param name="connectStringLOCAL"></param>
        /// <param name="id"></param>
        /// <param name="sip2Param"></param>
        /// <returns></returns>
        public static bool ReadParamFromDB(string connectStringLOCAL, int id, out SIP2Parameter sip2Param)
        {
            string errorMessage = string.Empty;
            bool returnValue = false;

            // The out parameter is always created with the requested ID, so it is non-null even
            // when the method returns false.
            sip2Param = new SIP2Parameter();
            sip2Param.ID = id;
            Sip2Parameters sip2Parameters = new Sip2Parameters();
            sip2Parameters.ConnectionString = connectStringLOCAL;

            sip2Parameters.Clear();
            sip2Parameters.Where.ParameterID.Value = id;
            // InstanceID is not read in this method, so the result keeps the constructor default
            // of 1.
            if (sip2Parameters.Query.Load())
            {

                sip2Param.Description = sip2Parameters.Description;
                sip2Param.Message = sip2Parameters.MessageText;
                sip2Param.Type = (SIP2Parameter.ParameterType)sip2Parameters.Type.Value;
                sip2Param.SourceType = (SIP2Parameter.ParamSourceType)sip2Parameters.SourceType.Value;
                sip2Param.SourceValueFlag = (SIP2Parameter.ParamSourceValueEmptyOrNull)sip2Parameters.SourceValueFlag.Value;
                // Message-sourced parameters stop here with true; operator, target type and values
                // keep their constructor defaults.
                if (sip2Param.SourceType.Equals(global::Talratix.SIP2.Parameters.SIP2Parameter.ParamSourceType.Message))
                {
                    return true;
                }
                sip2Param.OperatorType = (SIP2Parameter.ParamOperatorType)sip2Parameters.OperatorType.Value;
                sip2Param.TargetType = (SIP2Parameter.ParamTargetType)sip2Parameters.TargetType.Value;
                // The success flag and error text from the value read are not used, so true is
                // returned whenever the parameter row exists, even if no values loaded.
                sip2Param.ReadParamValuesFromDB(connectStringLOCAL, out errorMessage);

                returnValue = true;
            };

            return returnValue;
        }

        /// <summary>
        /// Read all parameters from the SIP2Parameters db table
        /// </summary>
        /// <param name="connectStringLOCAL"></param>
        /// <returns></returns>
        public static bool ReadAllParamFromDB(string connectStringLOCAL, out SIP2Parameters sip2Params)
        {
            string errorMessage = string.Empty;
            bool returnValue = false;

            sip2Params = new SIP2Parameters();
            SIP2Parameter sip2Param;
            Sip2Parameters sip2Parameters = new Sip2Parameters();
            sip2Parameters.ConnectionString = connectStringLOCAL;
            Sip2ParameterTargets sip2ParameterTargets = new Sip2ParameterTargets();
            sip2ParameterTargets.ConnectionString = connectStringLOCAL;

            // No filter is set, so every parameter row of every instance is read, and InstanceID
            // stays at its default on each result.
            sip2Parameters.Clear();
            if (sip2Parameters.Query.Load())
            {
                do
                {
                    sip2Param = new SIP2Parameter();
                    sip2Param.ID = sip2Parameters.ParameterID.Value;
                    sip2Param.Description = sip2Parameters.Description;
                    sip2Param.Message = sip2Parameters.MessageText;
                    sip2Param.Type = (SIP2Parameter.ParameterType)sip2Parameters.Type.Value;
                    sip2Param.SourceType = (SIP2Parameter.ParamSourceType)sip2Parameters.SourceType.Value;
                    sip2Param.SourceValueFlag = (SIP2Parameter.ParamSourceValueEmptyOrNull)sip2Parameters.SourceValueFlag.Value;

                    // Message-sourced parameters get no operator, target type or values, as in
                    // ReadParamFromDB.
                    if (!sip2Param.SourceType.Equals(global::Talratix.SIP2.Parameters.SIP2Parameter.ParamSourceType.Message))
                    {
                        sip2Param.OperatorType = (SIP2Parameter.ParamOperatorType)sip2Parameters.OperatorType.Value;
                        sip2Param.TargetType = (SIP2Parameter.ParamTargetType)sip2Parameters.TargetType.Value;
                        // A failed value read is ignored here; the parameter is added to the list
                        // either way.
                        sip2Param.ReadParamValuesFromDB(connectStringLOCAL, out errorMessage);
                    }

                    sip2Params.sip2Parameters.Add(sip2Param);
                }
                while (sip2Parameters.MoveNext());
                // True means at least one row loaded. An empty table gives false with an empty
                // list.
                returnValue = true;
            };

            return returnValue;
        }

        /// <summary>
        /// Read all parameters from the Sip2Parameters db table
        /// </summary>
        /// <param name="connectStringLOCAL"></param>
        /// <returns></returns>
        public bool ReadFromDB(string connectStringLOCAL, int instanceID, out string errorMessage)
        {
            errorMessage = string.Empty;
            Sip2Parameters sip2Parameters = new Sip2Parameters();
            sip2Parameters.ConnectionString = connectStringLOCAL;

            sip2Parameters.Clear();
            // Only rows for this instance are read, and InstanceID is copied onto each parameter.
            sip2Parameters.Where.InstanceID.Value = instanceID;
            if (sip2Parameters.Query.Load())
            {
                do
                {
                    string message = string.Empty;
                    SIP2Parameter sip2Param = new SIP2Parameter();
                    sip2Param.ID = sip2Parameters.ParameterID.Value;
                    sip2Param.InstanceID = sip2Parameters.InstanceID.Value;
                    sip2Param.Description = sip2Parameters.Description;
                    sip2Param.Message = sip2Parameters.MessageText;
                    sip2Param.Type = (SIP2Parameter.ParameterType)sip2Parameters.Type.Value;
                    sip2Param.SourceType = (SIP2Parameter.ParamSourceType)sip2Parameters.SourceType.Value;
                    sip2Param.SourceValueFlag = (SIP2Parameter.ParamSourceValueEmptyOrNull)sip2Parameters.SourceValueFlag.Value;
                    if (sip2Param.SourceType.Equals(global::Talratix.SIP2.Parameters.SIP2Parameter.ParamSourceType.Message))
                    {
                        // Message-sourced parameters are added without reading values and never
                        // add to errorMessage.
                        this.sip2Parameters.Add(sip2Param);
                    }
                    else
                    {
                        sip2Param.OperatorType = (SIP2Parameter.ParamOperatorType)sip2Parameters.OperatorType.Value;
                        sip2Param.TargetType = (SIP2Parameter.ParamTargetType)sip2Parameters.TargetType.Value;
                        // A parameter is added only when its values load. Otherwise its error text
                        // is joined to the others with a newline, and the loop continues with the
                        // next row.
                        if (sip2Param.ReadParamValuesFromDB(connectStringLOCAL, out message))
                        {
                            this.sip2Parameters.Add(sip2Param);
                        }
                        else
                        {
                            if (errorMessage.Equals(string.Empty))
                            {
                                errorMessage = message;
                            }
                            else
                            {
                                errorMessage += Environment.NewLine + message;
                            }
                        }
                    }
                }
                while (sip2Parameters.MoveNext());

                // Example: with three rows, one Message parameter and two others where one has no
                // targets, two parameters are added and the method returns false with one error
                // line.
                if (errorMessage.Equals(string.Empty))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // Reached only when the instance has no parameter rows.
            errorMessage = "No parameters defined";
            return false;
        }

        #endregion
    }

    /// <summary>
    /// {BO}<para>Holds a SIP2 parameter definition</para>
    /// </summary>
    public class SIP2Parameter
    {
        #region Constants

        public const string LOGINLOCATION = "LOGINLOCATION";// System value source value; interoperable login field = location code in db
        public const string DATENOW = "DateNow";            // System value source value; interoperable date

        #endregion

        #region Enumerated types

        public enum ParameterType
        {
            Patron = 0,     // Parameter is a patron WHERE target value
            Item = 1,       // Parameter is a item WHERE target value (uses Search by Item Barcode message)
            System = 2      // Parameter is a system WHERE target value
        }

        public enum ParamSourceType
        {
            Database = 0,       // Source is found from the database (ie, dynamic sql)
            Incoming = 1,       // Source is session var (eg, v_SipVar.PatronBarcode)
            Constant = 2,       // Source is static (eg, 0)
            Action = 3,         // System source value: Action result (eg, ckout action result)
            Message = 4         // Custom source value
        }

        public enum ParamSourceValueEmptyOrNull
        {
            NotAllowed = 0,  // Query WHERE will have sql AND is not null and empty string
            Allowed = 1      // Query WHERE will have sql OR is not null or empty string
        }

        public enum ParamOperatorType
        {
            Equal = 0,
            NotEqual = 1,
            Greater = 2,
            Less = 3,
            GreaterOrEqual = 4,
            LessOrEqual = 5,
            In = 6,
            NotIn = 7,
            Exists = 8      // Check for the existance of values
        }

        public enum ParamTargetType
        {   
            StringList = 0,     
            IntegerValue = 1,   
            DecimalValue = 2,   
            StringValue = 3,    
            DateTimeValue = 4,
            Database = 5     // source value is database but is template ie, m_SourceValue { colname }
        }

        #endregion

        #region Private members
        int id;
        int instanceID;             // Instance of the Sip2 parameter set
        string description;
        string message;
        ParameterType type;
        ParamSourceType sourceType;
        ParamSourceValueEmptyOrNull sourceValueFlag;  // If allowed, source is optional
        // ie, If incoming source has no value and this is allowed then no where param because incoming object is null
        ParamOperatorType operatorType;
        ParamTargetType targetType;
        List<SIP2ParameterValue> targetValues;  // Currently 1 target item maps to n source items
        List<SIP2ParameterValue> sourceValues;

        #endregion

        #region Constructors

        public SIP2Parameter()
        {
            // New parameters start with ID and InstanceID 1, Patron type, a Constant source, the
            // Equal operator and a StringValue target. The readers replace only the values they
            // read.
            id = 1;
            instanceID = 1;
            description = "";
            message = "";
            type = ParameterType.Patron;
            sourceType = ParamSourceType.Constant;
            sourceValueFlag = ParamSourceValueEmptyOrNull.NotAllowed;
            operatorType = ParamOperatorType.Equal;
            targetType = ParamTargetType.StringValue;
            targetValues = new List<SIP2ParameterValue>();
            sourceValues = new List<SIP2ParameterValue>();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Compare two SIP2 parameters
        /// </summary>
        /// <param name="sip2Param1"></param>
        /// <param name="sip2Param2"></param>
        /// <returns></returns>
        public static bool Compare(SIP2Parameter sip2Param1, SIP2Parameter sip2Param2)
        {
            // Compares Message, Type, SourceType, OperatorType, TargetType and the target values
            // position by position; ID, InstanceID, Description, SourceValueFlag and SourceValues
            // are ignored. Example: targets [A, B] and [B, A] compare false, while two parameters
            // that differ only in Description compare true. Neither argument may be null.
            if (sip2Param1.Message.Equals(sip2Param2.Message))
            {
                if (sip2Param1.Type.Equals(sip2Param2.Type))
                {
                    if (sip2Param1.SourceType.Equals(sip2Param2.SourceType))
                    {
                        if (sip2Param1.OperatorType.Equals(sip2Param2.OperatorType))
                        {
                            if (sip2Param1.TargetType.Equals(sip2Param2.TargetType))
                            {
                                if (sip2Param1.TargetValues.Count.Equals(sip2Param2.TargetValues.Count))
                                {
                                    for (int i = 0; i < sip2Param1.TargetValues.Count; i++)
                                    {
                                        // Values are matched by list index, so order matters;
                                        // Sequence numbers are not compared.
                                        if (!sip2Param1.TargetValues[i].Value.Equals(sip2Param2.TargetValues[i].Value))
                                        {
                                            return false;
                                        }
                                    }
                                    return true;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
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
        public int InstanceID
        {
            get { return instanceID; }
            set { instanceID = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string Description
        {
            get { return description; }
            // Description and Message are trimmed on set and must not be null. Message takes part
            // in Compare, Description does not.
            set { description = value.Trim(); }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string Message
        {
            get { return message; }
            set { message = value.Trim(); }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public ParameterType Type
        {
            get { return type; }
            set { type = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public ParamSourceType SourceType
        {
            get { return sourceType; }
            set { sourceType = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public ParamSourceValueEmptyOrNull SourceValueFlag
        {
            get { return sourceValueFlag; }
            set { sourceValueFlag = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public ParamOperatorType OperatorType
        {
            get { return operatorType; }
            set { operatorType = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public ParamTargetType TargetType
        {
            get { return targetType; }
            set { targetType = value; }
        }

        /// <summary>
        /// Target and source values serialize as repeated SIP2ParameterValues and
        /// SIP2ParameterSourceValues elements inside the SIP2Parameter element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SIP2ParameterValues", typeof(SIP2ParameterValue))]
        public List<SIP2ParameterValue> TargetValues
        {
            get { return targetValues; }
            set { targetValues = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("SIP2ParameterSourceValues", typeof(SIP2ParameterValue))]
        public List<SIP2ParameterValue> SourceValues
        {
            get { return sourceValues; }
            set { sourceValues = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Read the source and target values for this parameter from the db
        /// </summary>
        /// <param name="connectStringLOCAL"></param>
        /// <param name="errorMessageValue"></param>
        /// <returns></returns>
         public bool ReadParamValuesFromDB(string connectStringLOCAL, out string errorMessageValue)
        {
            // Results are appended to SourceValues and TargetValues without clearing them, so
            // calling this twice on one object repeats the values.
            errorMessageValue = string.Empty;
            Sip2ParameterSources sip2ParameterSources = new Sip2ParameterSources();
            sip2ParameterSources.ConnectionString = connectStringLOCAL;

            sip2ParameterSources.Clear();
            sip2ParameterSources.Where.ParameterID.Value = this.id;
            // Sources are ordered by ascending Sequence, so SourceValues and GetStringList(true)
            // follow that order.
            sip2ParameterSources.Query.AddOrderBy(Sip2ParameterTargets.ColumnNames.Sequence, WhereParameter.DirectionType.ASC);

            SIP2ParameterValue sip2ParamValue;
            if (sip2ParameterSources.Query.Load())
            {
                do
                {
                    sip2ParamValue = new SIP2ParameterValue();
                    sip2ParamValue.Value = sip2ParameterSources.Value;
                    sip2ParamValue.Sequence = sip2ParameterSources.Sequence.Value;
                    this.SourceValues.Add(sip2ParamValue);
                }
                while (sip2ParameterSources.MoveNext());
            }
            else
            {
                // A missing source is recorded but does not stop the method; for non-System
                // parameters the target lookup below still runs.
                errorMessageValue = "Parameter=" + this.ID + "-" + this.description + " - No source value(s) defined";
            }

            // System parameters skip the target lookup and return true at this point, without
            // checking errorMessageValue.
            if (this.type.Equals(ParameterType.System))
            {
                return true;
            }

            Sip2ParameterTargets sip2ParameterTargets = new Sip2ParameterTargets();
            sip2ParameterTargets.ConnectionString = connectStringLOCAL;

            sip2ParameterTargets.Clear();
            sip2ParameterTargets.Where.ParameterID.Value = this.id;
            // Targets are also ordered by ascending Sequence.
            sip2ParameterTargets.Query.AddOrderBy(Sip2ParameterTargets.ColumnNames.Sequence, WhereParameter.DirectionType.ASC);

            SIP2ParameterValue sip2ParamTarget;
            if (sip2ParameterTargets.Query.Load())
            {
                do
                {
                    sip2ParamTarget = new SIP2ParameterValue();
                    sip2ParamTarget.Value = sip2ParameterTargets.Value;
                    sip2ParamTarget.Sequence = sip2ParameterTargets.Sequence.Value;
                    this.TargetValues.Add(sip2ParamTarget);
                }
                while (sip2ParameterTargets.MoveNext());
            }
            else
            {
                // No target values defined
                if (!this.operatorType.Equals(SIP2Parameter.ParamOperatorType.Exists))
                {
                    // Only the Exists operator may have no targets. Any other operator records an
                    // error, placed after any source error on a new line.
                    if (errorMessageValue.Equals(string.Empty))
                    {
                        errorMessageValue = "Parameter=" + this.ID + "-" + this.description + 
                            " - No target value(s) defined";
                    }
                    else
                    {
                        errorMessageValue = errorMessageValue + Environment.NewLine +
                            "Parameter=" + this.ID + "-" + this.description + 
                            " - No target value(s) defined";
                    }
                }
            }

            // Example: parameter 7 with description Status, no sources, no targets and operator
            // Equal returns false with two lines. The first is Parameter=7-Status - No source
            // value(s) defined, and the second is Parameter=7-Status - No target value(s) defined.
            if (errorMessageValue.Equals(string.Empty))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Return string list of source or target values
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public List<string> GetStringList(bool source)
        {
            // Builds a new list of the Value strings in stored order: true selects source values
            // and false selects target values. Empty lists give an empty result.
            List<string> returnConditionValues = new List<string>();
            if (source)
            {
                foreach (SIP2ParameterValue sip2ParameterValue in sourceValues)
                {
                    returnConditionValues.Add(sip2ParameterValue.Value);
                }
            }
            else
            {
                foreach (SIP2ParameterValue sip2ParameterValueT in targetValues)
                {
                    returnConditionValues.Add(sip2ParameterValueT.Value);
                }
            }
            return returnConditionValues;
        }
       
        #endregion
    }

    /// <summary>
    /// Holds one source or target value with its Sequence; ReadParamValuesFromDB and XML
    /// deserialization create instances.
    /// </summary>
    public class SIP2ParameterValue
    {

        #region Private members
        private string value;
        private int sequence;
        #endregion

        public SIP2ParameterValue()
        {
            value = "";
            sequence = 0;
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string Value
        {
            get { return value; }
            // Unlike the other string properties here, Value is stored untrimmed. this.value names
            // the field because the setter's parameter is also called value.
            set { this.value = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public int Sequence
        {
            get { return sequence; }
            // Sequence is copied from the database row; ordering comes from the query, not from
            // sorting on this property.
            set { sequence = value; }
        }
    }
}
