/*
 * Maps the SRU_TARGET_PARAMS table, with its four columns CODE, ID, SRUTARGETID and VALUE, onto a
 * data entity that can query, insert, update and delete rows through either OLE DB or Oracle.
 * Typed properties read and write the current row by column name, while the Where, Aggregate and
 * Having clause objects create parameter objects and register them with the entity's Query. The
 * Where parameters pick an OLE DB or an Oracle parameter type by looking for "CONNECT_DATA=" in
 * the connection string. Reflection over the nested name and parameter classes builds a
 * Table/Column description and renames DataTable columns to their mixed-case names. SetCodeColumns
 * can add "Desc" columns that translate code values. Each command builder adds its parameters in
 * the same order as its positional placeholders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.Security.Cryptography;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
    /// <summary>
    /// Abstract, so instances come from a derived class; all the SQL and name maps below are fixed
    /// to this one table.
    /// </summary>
    public abstract class _SruTargetParameters : DataEntity
    {
        /// <summary>
        /// Fills in the settings that describe this table; the command builders below read Table,
        /// so it must be set before any of them run.
        /// </summary>
        public _SruTargetParameters()
        {
            this.Table = "SRU_TARGET_PARAMS";
            this.IsView = false;
            this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
            // With CodeColumns false, GetCodeColumn returns an empty dictionary, GetCodeColumnData
            // returns an empty set, and SetCodeColumns only renames columns.
            this.CodeColumns = false;
            // ID is also the key used in the WHERE clauses of the update and delete commands
            // below, so the two must stay in step.
            this.UniqueIdColumn = "ID";
            this.SystabTable = "SRU_SYSTAB";
            this.SystabColumn = "SRUPARAMETERID";
        }

        #region public properties
        /// <summary>
        /// Reads and writes the CODE column of the current row; the matching parameters allow up to
        /// 100 characters.
        /// </summary>
        public string Code
        {
            get
            {
                return this.GetString(ColumnNames.Code);
            }
            set
            {
                this.SetString(ColumnNames.Code, value);
            }
        }

        /// <summary>
        /// Nullable, because the typed getter can return no value for the row; ID is also the row
        /// key in update and delete.
        /// </summary>
        public int? Id
        {
            get
            {
                return this.GetInt(ColumnNames.Id);
            }
            set
            {
                this.SetInt(ColumnNames.Id, value);
            }
        }

        /// <summary>
        /// SRUTARGETID column of the current row, bound as a 32-bit integer in both providers.
        /// </summary>
        public int? SruTargetId
        {
            get
            {
                return this.GetInt(ColumnNames.SruTargetId);
            }
            set
            {
                this.SetInt(ColumnNames.SruTargetId, value);
            }
        }

        /// <summary>
        /// VALUE column of the current row; the matching parameters allow up to 254 characters.
        /// </summary>
        public string Value
        {
            get
            {
                return this.GetString(ColumnNames.Value);
            }
            set
            {
                this.SetString(ColumnNames.Value, value);
            }
        }
        #endregion

        #region aggregate clauses
        /// <summary>
        /// Built on first access and then reused, so every Where.X call on this entity goes through
        /// one WhereClause and its cache until FlushData clears it.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                if (this.whereClause == null)
                {
                    this.whereClause = new WhereClause(this);
                }

                return this.whereClause;
            }
        }

        /// <summary>
        /// Same lazy, cached pattern as Where, for the aggregate parameters registered with the
        /// Query.
        /// </summary>
        public AggregateClause Aggregate
        {
            get
            {
                if (this.aggregateClause == null)
                {
                    this.aggregateClause = new AggregateClause(this);
                }

                return this.aggregateClause;
            }
        }

        /// <summary>
        /// Same lazy, cached pattern as Where, for the having parameters registered with the Query.
        /// </summary>
        public HavingClause Having
        {
            get
            {
                if (this.havingClause == null)
                {
                    this.havingClause = new HavingClause(this);
                }

                return this.havingClause;
            }
        }
        #endregion

        /// <summary>
        /// Null until first use; FlushData sets them back to null.
        /// </summary>
        private WhereClause whereClause = null;
        private AggregateClause aggregateClause = null;
        private HavingClause havingClause = null;

        /// <summary>
        /// Drops the cached clause objects before the base flush. The next access to Where,
        /// Aggregate or Having then builds a new clause, and parameters are created and registered
        /// again rather than reusing ones made before the flush.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }

        #region whereClause

        /// <summary>
        /// Gives one property per column for building filters. Each property fetches its parameter
        /// from the TearOff on first use and keeps it, so repeated reads of Where.Code return the
        /// same object and register it with the Query only once.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            /// <summary>
            /// Private, but the nested tear-off class reads it directly, since C# lets a nested
            /// type reach its outer type's private members.
            /// </summary>
            private DataEntity entity;		

            /// <summary>
            /// Cached: the first read creates and registers a parameter through TearOff.Code, and
            /// later reads return that one without registering again.
            /// </summary>
            public WhereParameter Code
            {
                get
                {
                    if(this.code == null)
                    {
                        this.code = TearOff.Code;
                    }

                    return this.code;
                }
            }

            public WhereParameter Id
            {
                get
                {
                    if(this.id == null)
                    {
                        this.id = TearOff.Id;
                    }

                    return this.id;
                }
            }

            public WhereParameter SruTargetId
            {
                get
                {
                    if(this.sruTargetId == null)
                    {
                        this.sruTargetId = TearOff.SruTargetId;
                    }

                    return this.sruTargetId;
                }
            }

            public WhereParameter Value
            {
                get
                {
                    if(this.value == null)
                    {
                        this.value = TearOff.Value;
                    }

                    return this.value;
                }
            }

            /// <summary>
            /// One tear-off per clause, created lazily; unlike the cached properties above, each of
            /// its getters makes and registers a new parameter on every call.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    if(this.tearOff == null)
                    {
                        this.tearOff = new WhereParameterTearOff(this);
                    }

                    return this.tearOff;
                }
            }

            /// <summary>
            /// Use it directly when the same column needs more than one condition, for example two
            /// ranges on ID, because each read yields a separate registered parameter.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
        
                /// <summary>
                /// Builds a new parameter for CODE on every read. It picks the Oracle type when the
                /// connection string contains "CONNECT_DATA=", and the OLE DB type otherwise, so
                /// switching connection strings changes which provider type later reads produce.
                /// </summary>
                public WhereParameter Code
                {
                    get
                    {
                        WhereParameter whereParameter = null;
                        // The test is a plain case-sensitive substring match on the entity's
                        // connection string, so a connection string without that exact text gets
                        // the OLE DB parameter.
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                             whereParameter = new WhereParameter(_SruTargetParameters.ColumnNames.Code, ParametersOracle.Code);
                        }
                        else
                        {
                             whereParameter = new WhereParameter(_SruTargetParameters.ColumnNames.Code, Parameters.Code);
                        }
				
                        // Registering with the Query is what makes the parameter part of the
                        // entity's query; the returned object is the same instance, so settings
                        // made on it afterwards go to the registered parameter.
                        this.whereClause.entity.Query.AddWhereParameter(whereParameter);
                        return whereParameter;
                    }
                }
        
                /// <summary>
                /// Same provider choice and registration as Code, using the integer ID parameters.
                /// </summary>
                public WhereParameter Id
                {
                    get
                    {
                        WhereParameter whereParameter = null;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                             whereParameter = new WhereParameter(_SruTargetParameters.ColumnNames.Id, ParametersOracle.Id);
                        }
                        else
                        {
                             whereParameter = new WhereParameter(_SruTargetParameters.ColumnNames.Id, Parameters.Id);
                        }
				
                        this.whereClause.entity.Query.AddWhereParameter(whereParameter);
                        return whereParameter;
                    }
                }
        
                /// <summary>
                /// Same provider choice and registration as Code, for SRUTARGETID.
                /// </summary>
                public WhereParameter SruTargetId
                {
                    get
                    {
                        WhereParameter whereParameter = null;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                             whereParameter = new WhereParameter(_SruTargetParameters.ColumnNames.SruTargetId, ParametersOracle.SruTargetId);
                        }
                        else
                        {
                             whereParameter = new WhereParameter(_SruTargetParameters.ColumnNames.SruTargetId, Parameters.SruTargetId);
                        }
				
                        this.whereClause.entity.Query.AddWhereParameter(whereParameter);
                        return whereParameter;
                    }
                }
        
                /// <summary>
                /// Same provider choice and registration as Code, for the 254-character VALUE
                /// column.
                /// </summary>
                public WhereParameter Value
                {
                    get
                    {
                        WhereParameter whereParameter = null;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                             whereParameter = new WhereParameter(_SruTargetParameters.ColumnNames.Value, ParametersOracle.Value);
                        }
                        else
                        {
                             whereParameter = new WhereParameter(_SruTargetParameters.ColumnNames.Value, Parameters.Value);
                        }
				
                        this.whereClause.entity.Query.AddWhereParameter(whereParameter);
                        return whereParameter;
                    }
                }
        
                /// <summary>
                /// Back-reference used to reach the clause's entity and, through it, the connection
                /// string and Query.
                /// </summary>
                public WhereClause whereClause;
            }

            /// <summary>
            /// Per-column caches for the properties above; null means not yet created.
            /// </summary>
            private WhereParameter code = null;
            private WhereParameter id = null;
            private WhereParameter sruTargetId = null;
            private WhereParameter value = null;
            private WhereParameterTearOff tearOff;
        }

        #endregion

        #region aggregateClause
        /// <summary>
        /// Column selectors for aggregate queries, cached per column in the same way as
        /// WhereClause; aggregate parameters are built from the column name alone, so there is no
        /// provider branch.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            private DataEntity entity;		

            /// <summary>
            /// First read creates and registers the CODE aggregate parameter; later reads reuse it.
            /// </summary>
            public AggregateParameter Code
            {
                get
                {
                    if(this.code == null)
                    {
                        this.code = TearOff.Code;
                    }

                    return code;
                }
            }

            public AggregateParameter Id
            {
                get
                {
                    if(this.id == null)
                    {
                        this.id = TearOff.Id;
                    }

                    return id;
                }
            }

            public AggregateParameter SruTargetId
            {
                get
                {
                    if(this.sruTargetId == null)
                    {
                        this.sruTargetId = TearOff.SruTargetId;
                    }

                    return sruTargetId;
                }
            }

            public AggregateParameter Value
            {
                get
                {
                    if(this.value == null)
                    {
                        this.value = TearOff.Value;
                    }

                    return value;
                }
            }

            /// <summary>
            /// Lazily created tear-off whose getters create and register a new aggregate parameter
            /// on each call.
            /// </summary>
            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if(this.tearOff == null)
                    {
                        this.tearOff = new AggregateParameterTearOff(this);
                    }

                    return this.tearOff;
                }
            }

            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }
				
                /// <summary>
                /// New aggregate parameter keyed by the upper-case column name, registered with the
                /// entity's Query before being returned.
                /// </summary>
                public AggregateParameter Code
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Code);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
                        return aggregateParameter;
                    }
                }

                /// <summary>
                /// Same as Code, for ID.
                /// </summary>
                public AggregateParameter Id
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Id);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
                        return aggregateParameter;
                    }
                }

                /// <summary>
                /// Same as Code, for SRUTARGETID.
                /// </summary>
                public AggregateParameter SruTargetId
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.SruTargetId);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
                        return aggregateParameter;
                    }
                }

                /// <summary>
                /// Same as Code, for VALUE.
                /// </summary>
                public AggregateParameter Value
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Value);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
                        return aggregateParameter;
                    }
                }

                private AggregateClause aggregateClause;
            }

            /// <summary>
            /// Per-column caches for the cached aggregate properties.
            /// </summary>
            private AggregateParameter code = null;
            private AggregateParameter id = null;
            private AggregateParameter sruTargetId = null;
            private AggregateParameter value = null;
            private AggregateParameterTearOff tearOff;
        }
        #endregion

        #region havingClause
        /// <summary>
        /// Having conditions for grouped queries. It follows the same caching and tear-off pattern
        /// as the other two clauses, keyed only by column name, with no provider branch.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            private DataEntity entity;		

            /// <summary>
            /// First read creates and registers the CODE having parameter; later reads return it
            /// unchanged.
            /// </summary>
            public HavingParameter Code
            {
                get
                {
                    if(this.code == null)
                    {
                        this.code = TearOff.Code;
                    }

                    return this.code;
                }
            }

            public HavingParameter Id
            {
                get
                {
                    if(this.id == null)
                    {
                        this.id = TearOff.Id;
                    }

                    return this.id;
                }
            }

            public HavingParameter SruTargetId
            {
                get
                {
                    if(this.sruTargetId == null)
                    {
                        this.sruTargetId = TearOff.SruTargetId;
                    }

                    return this.sruTargetId;
                }
            }

            public HavingParameter Value
            {
                get
                {
                    if(this.value == null)
                    {
                        this.value = TearOff.Value;
                    }

                    return this.value;
                }
            }

            /// <summary>
            /// Lazily created; its getters make a new, newly registered having parameter on each
            /// call.
            /// </summary>
            public HavingParameterTearOff TearOff
            {
                get
                {
                    if(this.tearOff == null)
                    {
                        this.tearOff = new HavingParameterTearOff(this);
                    }

                    return this.tearOff;
                }
            }

            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
				
                /// <summary>
                /// New having parameter for CODE, added to the Query before it is returned.
                /// </summary>
                public HavingParameter Code
                {
                    get
                    {
                        HavingParameter havingParameter = new HavingParameter(ColumnNames.Code);
                        this.havingClause.entity.Query.AddHavingParameter(havingParameter);
                        return havingParameter;
                    }
                }

                /// <summary>
                /// Same as Code, for ID.
                /// </summary>
                public HavingParameter Id
                {
                    get
                    {
                        HavingParameter havingParameter = new HavingParameter(ColumnNames.Id);
                        this.havingClause.entity.Query.AddHavingParameter(havingParameter);
                        return havingParameter;
                    }
                }

                /// <summary>
                /// Same as Code, for SRUTARGETID.
                /// </summary>
                public HavingParameter SruTargetId
                {
                    get
                    {
                        HavingParameter havingParameter = new HavingParameter(ColumnNames.SruTargetId);
                        this.havingClause.entity.Query.AddHavingParameter(havingParameter);
                        return havingParameter;
                    }
                }

                /// <summary>
                /// Same as Code, for VALUE.
                /// </summary>
                public HavingParameter Value
                {
                    get
                    {
                        HavingParameter havingParameter = new HavingParameter(ColumnNames.Value);
                        this.havingClause.entity.Query.AddHavingParameter(havingParameter);
                        return havingParameter;
                    }
                }

                private HavingClause havingClause;
            }

            /// <summary>
            /// Per-column caches for the cached having properties.
            /// </summary>
            private HavingParameter code = null;
            private HavingParameter id = null;
            private HavingParameter sruTargetId = null;
            private HavingParameter value = null;
            private HavingParameterTearOff tearOff;
        }
        #endregion
    
        #region ColumnNames

        /// <summary>
        /// Maps each mixed-case property name to the upper-case database column. GetColumnDBName
        /// looks these up by reflection, so a property name here must match the name of the same
        /// property in Parameters.
        /// </summary>
        public class ColumnNames
        {
            public static string Code
            {
                get 
                { 
                    return "CODE";
                }
            }

            public static string Id
            {
                get 
                { 
                    return "ID";
                }
            }

            public static string SruTargetId
            {
                get 
                { 
                    return "SRUTARGETID";
                }
            }

            public static string Value
            {
                get 
                { 
                    return "VALUE";
                }
            }
        }
        #endregion

        #region ColumnDBNames
        /// <summary>
        /// Reverse map from the upper-case column name to the mixed-case name.
        /// GetColumnFriendlyName looks it up by reflection, and SetCodeColumns uses it to rename
        /// DataTable columns, for example CODE to Code.
        /// </summary>
        public class ColumnDBNames
        {
            public static string CODE
            {
                get 
                { 
                    return "Code";
                }
            }

            public static string ID
            {
                get 
                { 
                    return "Id";
                }
            }

            public static string SRUTARGETID
            {
                get 
                { 
                    return "SruTargetId";
                }
            }

            public static string VALUE
            {
                get 
                { 
                    return "Value";
                }
            }
        }
        #endregion

        #region Parameters
        /// <summary>
        /// OLE DB parameter definitions. GetTable and GetTableAndCodeValues reflect over these
        /// properties to describe the columns, so adding a column means adding a property here with
        /// a matching ColumnNames entry.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Code
            {
                get
                {
                    // A new instance on every read, so each command gets its own parameter;
                    // ADO.NET refuses to add one parameter object to two collections.
                    return new OleDbParameter("@CODE", OleDbType.VarWChar, 100);
                }
            }
            
            public static OleDbParameter Id
            {
                get
                {
                    // Size 0 because a fixed-width integer takes its size from the type.
                    return new OleDbParameter("@ID", OleDbType.Integer, 0);
                }
            }
            
            public static OleDbParameter SruTargetId
            {
                get
                {
                    // Integer like ID, so again no size is given.
                    return new OleDbParameter("@SRUTARGETID", OleDbType.Integer, 0);
                }
            }
            
            public static OleDbParameter Value
            {
                get
                {
                    // Up to 254 wide characters, matching the width used on the Oracle side.
                    return new OleDbParameter("@VALUE", OleDbType.VarWChar, 254);
                }
            }
        }
    #endregion

        #region ParametersO
        /// <summary>
        /// Oracle counterparts of the OLE DB parameters. The "@" names are kept, but the commands
        /// below use numbered placeholders, and ODP.NET binds by position unless BindByName is set,
        /// so the order of adding is what counts.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Code
            {
                get
                {
                    // NVarchar2 of 100, matching the OLE DB VarWChar width for CODE.
                    return new OracleParameter("@CODE", OracleDbType.NVarchar2, 100);
                }
            }
            
            public static OracleParameter Id
            {
                get
                {
                    // Int32 carries its own size, so only the name and type are given.
                    return new OracleParameter("@ID", OracleDbType.Int32);
                }
            }
            
            public static OracleParameter SruTargetId
            {
                get
                {
                    return new OracleParameter("@SRUTARGETID", OracleDbType.Int32);
                }
            }
            
            public static OracleParameter Value
            {
                get
                {
                    // NVarchar2 of 254, matching the OLE DB width for VALUE.
                    return new OracleParameter("@VALUE", OracleDbType.NVarchar2, 254);
                }
            }
        }
        #endregion

        #region get methods
        #region _SruTargetParameters Code Mapping Columns

        /// <summary>
        /// GetCodeColumn looks up a static property named after a column on this class; with no
        /// properties declared, that lookup finds nothing for any column.
        /// </summary>
        public class _SruTargetParametersCodes
        {        
        }

        #endregion

        #region _SruTargetParameters Code Descriptions and Values
        
        /// <summary>
        /// Instantiated by reflection in GetCodeColumnData through its four-string constructor; the
        /// connection strings are stored on the base class for reading code values.
        /// </summary>
        public class _SruTargetParametersCodeValues : DataEntityCodes
        {
            string db = string.Empty;
            public _SruTargetParametersCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// This is the constructor GetCodeColumnData invokes, with its arguments passed in CAT,
            /// LIB, LOCAL, STATS order.
            /// </summary>
            public _SruTargetParametersCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion
    
        /// <summary>
        /// Looks up a ColumnDBNames property named colName and returns its value, for example
        /// "SRUTARGETID" gives "SruTargetId". The lookup is case-sensitive, so "srutargetid" or any
        /// unknown name returns an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo propInfo = typeof(_SruTargetParameters.ColumnDBNames).GetProperty(colName);
            if (propInfo == null)
            {
                return string.Empty;
            }
    
            // A null target works because the ColumnDBNames properties are static.
            return (string)propInfo.GetValue(null, null);
        }
    
        /// <summary>
        /// Looks up a ColumnNames property by name, for example "Value" gives "VALUE"; an unmatched
        /// name gives an empty string rather than an exception.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo propInfo = typeof(_SruTargetParameters.ColumnNames).GetProperty(colName);
            if (propInfo == null)
            {
                return string.Empty;
            }
    
            return (string)propInfo.GetValue(null, null);
        }
    
        /// <summary>
        /// Returns the code-to-description map for a column, or a new empty dictionary when
        /// CodeColumns is off or no matching static property exists, so callers never get null from
        /// here.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string,string>();
            if (this.CodeColumns)
            {
                PropertyInfo pInfo = typeof(_SruTargetParameters._SruTargetParametersCodes).GetProperty(colName);
                if (pInfo != null)
                {
                    codes = (Dictionary<string, string>)pInfo.GetValue(null, null);
                }
            }
            return codes;
        }
    
        /// <summary>
        /// Describes the table as a Table of Column objects built by reflection over Parameters,
        /// without reading any code values; every column gets an empty CodeValues.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();
            // The default GetProperties call includes public static properties, so it returns the
            // four parameter getters; the column order is whatever order reflection returns them
            // in.
            PropertyInfo[] paramList = typeof(_SruTargetParameters.Parameters).GetProperties(); 
            if (paramList.Length > 0)
            {
                for (int i = 0; i < paramList.Length; i++)
                {
                    string propertyName = paramList[i].Name;
                    string columnName = GetColumnDBName(propertyName);
                    // Reading the property runs the getter, so this creates a fresh OleDbParameter
                    // just to read its type and size.
                    OleDbParameter param = (OleDbParameter)paramList[i].GetValue(null, null);
    
                    // The DbType name comes from the OleDbType mapping, so VarWChar columns report
                    // "String" and Integer columns report "Int32".
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    // Precision and Scale were never set on these parameters, so both come through
                    // as 0 for every column.
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> CodeColumn = GetCodeColumn(propertyName);
                    CodeValues vals = new CodeValues();
    
                    Column col = new Column(columnName, propertyName, type, size, precision, scale, CodeColumn, vals);
                    columns.Add(col);
                }
            }
            // The database name is the text of the LOCAL enum value, matching what the constructor
            // sets for this entity.
            Table tbl = new Table("SruTargetParameters", "SRU_TARGET_PARAMS", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
            return tbl;
        }
    
        /// <summary>
        /// Same column description as GetTable, but each column's CodeValues is filled from
        /// GetCodeColumnData using the given connection strings; SetCodeColumns calls this when it
        /// is given no table.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] paramList = typeof(_SruTargetParameters.Parameters).GetProperties(); 
            if (paramList.Length > 0)
            {
                for (int i = 0; i < paramList.Length; i++)
                {
                    string propertyName = paramList[i].Name;
                    string columnName = GetColumnDBName(propertyName);
                    OleDbParameter param = (OleDbParameter)paramList[i].GetValue(null, null);
    
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> CodeColumn = GetCodeColumn(propertyName);
                    CodeValues vals = GetCodeColumnData(propertyName, CodeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
    
                    Column col = new Column(columnName, propertyName, type, size, precision, scale, CodeColumn, vals);
                    columns.Add(col);
                }
            }
            Table tbl = new Table("SruTargetParameters", "SRU_TARGET_PARAMS", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
            return tbl;
        }
    
        /// <summary>
        /// Returns an empty set unless CodeColumns is on and the column has codes. Otherwise it
        /// creates the code-values class through its four-string constructor, reads the property
        /// named after the column, and adds the result under the column name only if it is
        /// non-empty.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues values = new CodeValues();
            if (this.CodeColumns && codes.Count > 0)
            {
                Type t = typeof(_SruTargetParameters);
                // Found by name as a nested type of this class, so renaming
                // _SruTargetParametersCodeValues breaks this lookup.
                Type nestedType = t.GetNestedType("_SruTargetParametersCodeValues");
                
                object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] ctorParamTypes = {typeof(string), typeof(string), typeof(string), typeof(string)};
                // The constructor is matched on exactly four string parameters, the overload that
                // stores the connection strings.
                object obj = nestedType.GetConstructor(ctorParamTypes).Invoke(args);
                
                // The instance property named after the column, for example "Code", must return a
                // Dictionary<object, object>, or the cast below throws.
                PropertyInfo propInfo = typeof(_SruTargetParameters._SruTargetParametersCodeValues).GetProperty(colName);
                Dictionary<object, object> propValues = new Dictionary<object,object>();
                propValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);
    
                if (propValues.Count > 0)
                {
                    values.Add(colName, propValues);                    
                }
            }
            return values;
        }
    
        /// <summary>
        /// First renames DataTable columns from database names to mixed-case names. When
        /// CodeColumns and addCodes are both set, it then adds a "&lt;Name&gt;Desc" string column
        /// for each code column whose codes really translate something, and fills it row by row. It
        /// returns the number of rows.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyName = string.Empty;
            // Columns with no ColumnDBNames entry keep their names. Renaming must come first,
            // because the checks below look for the mixed-case names.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller-supplied table skips the reflective rebuild and code lookups; null
                    // makes this method build one with code values.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<CodeValues> addedCodeColumns = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column column = seletedTable.Columns[i];
                        bool addIt = false;
                        // Only columns that have codes and are present in the DataTable under
                        // their mixed-case name are considered.
                        if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            addIt = false;
                            // A description column is needed only if some code differs from its
                            // text. For example, {"A":"A"} adds nothing, while {"A":"Alpha"} adds
                            // one.
                            foreach (KeyValuePair<string, string> kvp in column.CodeValues.Codes)
                            {
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    addIt = true;
                                    break;
                                }
                            }
                            { 
                                if (addIt)
                                {
                                    // For column Code this adds "CodeDesc"; the column name and
                                    // its codes are recorded so the row pass below can find them.
                                    DataColumn codeCol = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(codeCol);
                                    CodeValues cv = new CodeValues();
                                    cv.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                    addedCodeColumns.Add(cv);
                                }
                            }
                        }
                    }
                    {
                        { 
                            // Skipped entirely when no description column was added, so the rows
                            // are left untouched.
                            if (addedCodeColumns.Count > 0)
                            {
                                string colCode = string.Empty;
                                string colDesc = string.Empty;
                                string value = string.Empty;
                                // Visits every row and every column; only columns ending in "Desc"
                                // that match a recorded entry get filled.
                                for (int i = 0; i < this.DataTable.Rows.Count; i++)
                                {
                                    DataRow dr = this.DataTable.Rows[i];
                                    for (int j = 0; j < this.DataTable.Columns.Count; j++)
                                    {
                                        colDesc = this.DataTable.Columns[j].ColumnName;
                                        if (colDesc.EndsWith("Desc"))
                                        {
                                            // The match ignores case, so a column that ends in
                                            // "Desc" but was not added here finds no entry and is
                                            // left alone.
                                            CodeValues cv = addedCodeColumns.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                            if (cv != null)
                                            {
                                                // Strips the four letters of "Desc" to get back the
                                                // code column, for example "CodeDesc" gives "Code".
                                                colCode = colDesc.Remove(colDesc.Length - 4);
                                                try
                                                {
                                                    // With codes {"A":"Alpha"}, a row whose Code is "A"
                                                    // gets CodeDesc "Alpha".
                                                    value = (string)dr[colCode];
                                                    dr[colDesc] = cv.Codes[value];
                                                }
                                                catch (System.Exception)
                                                {
                                                    // If the cast or the lookup throws, for example on a
                                                    // code "Z" that has no entry or a value that is not
                                                    // a string, the raw code value is copied so the row
                                                    // still gets a description.
                                                    dr[colDesc] = dr[colCode];
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The row count is returned whether or not any codes were added.
            return this.DataTable.Rows.Count;
        }
        #endregion

        #region Database Generated Code
        /// <summary>
        /// The four "?" placeholders are positional in OLE DB, so the parameters must be added in
        /// the column order listed in the INSERT.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlExec = new StringBuilder();
            sqlExec.AppendLine("Insert Into " + this.Table);
            sqlExec.AppendLine("(CODE, ID, SRUTARGETID, VALUE)");
            sqlExec.AppendLine("Values");
            sqlExec.AppendLine("(?, ?, ?, ?)");
            cmd.CommandText = sqlExec.ToString();

            OleDbParameter param = null;
            // SourceColumn ties each parameter to a DataTable column when the command runs against
            // changed rows, and Current takes the row's new values.
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.SruTargetId);
            param.SourceColumn = ColumnNames.SruTargetId;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Value);
            param.SourceColumn = ColumnNames.Value;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }
        /// <summary>
        /// Sets all four columns and finds the row by its key. The fifth parameter uses the
        /// Original ID, so a row whose ID was changed is still found under the ID it was loaded
        /// with.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            
            StringBuilder sqlExec = new StringBuilder();
            sqlExec.AppendLine("Update " + this.Table);
            sqlExec.AppendLine("Set ");
            sqlExec.AppendLine("CODE = ?,");
            sqlExec.AppendLine("ID = ?,");
            sqlExec.AppendLine("SRUTARGETID = ?,");
            sqlExec.AppendLine("VALUE = ?");
            sqlExec.AppendLine("Where");
            sqlExec.AppendLine("ID = ?");
            cmd.CommandText = sqlExec.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;
     
            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
    
            param = cmd.Parameters.Add(Parameters.SruTargetId);
            param.SourceColumn = ColumnNames.SruTargetId;
            param.SourceVersion = DataRowVersion.Current;
    
            param = cmd.Parameters.Add(Parameters.Value);
            param.SourceColumn = ColumnNames.Value;
            param.SourceVersion = DataRowVersion.Current;
    
            // The same Id definition is added a second time as a separate instance, bound to the
            // Original version for the WHERE placeholder.
            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        /// <summary>
        /// Finds the row by ID alone; the Original version is used because a deleted row no longer
        /// exposes Current values.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlExec = new StringBuilder();
            sqlExec.AppendLine("Delete From " + this.Table);
            sqlExec.AppendLine("Where");
            sqlExec.AppendLine("ID = ?");
            cmd.CommandText = sqlExec.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
    #endregion

        #region Oracle Generated Code
        /// <summary>
        /// Oracle insert with numbered placeholders :1 to :4; they bind by position, so the order
        /// of adding below must follow the column list.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlExec = new StringBuilder();
            sqlExec.AppendLine("Insert Into " + this.Table);
            sqlExec.AppendLine("(CODE, ID, SRUTARGETID, VALUE)");
            sqlExec.AppendLine("Values");
            sqlExec.AppendLine("(:1, :2, :3, :4)");
            cmd.CommandText = sqlExec.ToString();

            // The array only keeps handles to set SourceColumn and SourceVersion; the command's
            // Parameters collection is what the query uses.
            OracleParameter[] param = new OracleParameter[4];
            param[0] = cmd.Parameters.Add(ParametersOracle.Code);
            param[0].SourceColumn = ColumnNames.Code;
            param[0].SourceVersion = DataRowVersion.Current;

            param[1] = cmd.Parameters.Add(ParametersOracle.Id);
            param[1].SourceColumn = ColumnNames.Id;
            param[1].SourceVersion = DataRowVersion.Current;

            param[2] = cmd.Parameters.Add(ParametersOracle.SruTargetId);
            param[2].SourceColumn = ColumnNames.SruTargetId;
            param[2].SourceVersion = DataRowVersion.Current;

            param[3] = cmd.Parameters.Add(ParametersOracle.Value);
            param[3].SourceColumn = ColumnNames.Value;
            param[3].SourceVersion = DataRowVersion.Current;

            return cmd;
        }
        /// <summary>
        /// Same shape as the OLE DB update: :1 to :4 take Current values and :5 matches the
        /// Original ID.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            
            StringBuilder sqlExec = new StringBuilder();
            sqlExec.AppendLine("Update " + this.Table);
            sqlExec.AppendLine("Set ");
            sqlExec.AppendLine("CODE = :1,");
            sqlExec.AppendLine("ID = :2,");
            sqlExec.AppendLine("SRUTARGETID = :3,");
            sqlExec.AppendLine("VALUE = :4");
            sqlExec.AppendLine("Where");
            sqlExec.AppendLine("ID = :5");
            cmd.CommandText = sqlExec.ToString();

            OracleParameter[] param = new OracleParameter[5];
            param[0] = cmd.Parameters.Add(ParametersOracle.Code);
            param[0].SourceColumn = ColumnNames.Code;
            param[0].SourceVersion = DataRowVersion.Current;
     
            param[1] = cmd.Parameters.Add(ParametersOracle.Id);
            param[1].SourceColumn = ColumnNames.Id;
            param[1].SourceVersion = DataRowVersion.Current;
    
            param[2] = cmd.Parameters.Add(ParametersOracle.SruTargetId);
            param[2].SourceColumn = ColumnNames.SruTargetId;
            param[2].SourceVersion = DataRowVersion.Current;
    
            param[3] = cmd.Parameters.Add(ParametersOracle.Value);
            param[3].SourceColumn = ColumnNames.Value;
            param[3].SourceVersion = DataRowVersion.Current;
    
            // Binds :5 in the WHERE clause to the ID the row was loaded with, so a changed key
            // still targets the stored row.
            param[4] = cmd.Parameters.Add(ParametersOracle.Id);
            param[4].SourceColumn = ColumnNames.Id;
            param[4].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        /// <summary>
        /// Oracle delete keyed by the Original ID, for the same reason as the OLE DB delete.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlExec = new StringBuilder();
            sqlExec.AppendLine("Delete From " + this.Table);
            sqlExec.AppendLine("Where");
            sqlExec.AppendLine("ID = :1");
            cmd.CommandText = sqlExec.ToString();

            OracleParameter[] param = new OracleParameter[1];
            param[0] = cmd.Parameters.Add(ParametersOracle.Id);
            param[0].SourceColumn = ColumnNames.Id;
            param[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

    }
}
