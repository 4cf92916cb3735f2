/*
 * Maps the ZWEB_OPTIONS table, with its two string columns ZO_CODE and ZO_VALUE, onto the shared
 * DataEntity base so that rows can be loaded into a DataTable and saved back. The Where, Aggregate
 * and Having properties are fluent clause builders: each is created lazily, and reading a column
 * on its tear-off builds a new parameter and registers it with the entity's Query. Column metadata
 * is read by reflection over the nested Parameters, ColumnNames and ColumnDBNames classes, so
 * those classes must keep matching property names. SetCodeColumns gives loaded columns their
 * friendly names and can add description columns from code tables. Separate OleDb and Oracle
 * insert, update and delete commands bind each parameter to a source column and row version.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Base Class _ZWebOptions : 
    /// This layer helps to populate/save data to data tables (ready to use for Data Grid).
	/// </summary>
	public abstract class _ZWebOptions : DataEntity
	{
        /// <summary>
        /// Fixes the target to the ZWEB_OPTIONS table in the LIB database as a table rather than a
        /// view, and turns CodeColumns off, so the code-column paths in GetCodeColumn,
        /// GetCodeColumnData and SetCodeColumns do nothing unless CodeColumns is later set to true.
        /// </summary>
        public _ZWebOptions()
        {
            Table = "ZWEB_OPTIONS";
            IsView = false;
            DatabaseValue = DataEntity.TalratixDatabase.LIB;
            CodeColumns = false;
        }

        #region Parameters & Params

        /// <summary>
        /// Connect.Database Entity : Code
        /// </summary>
        public string Code
        {
            get
            {
                return GetString(ColumnNames.Code);
            }
            set
            {
                SetString(ColumnNames.Code, value);
            }
        }

        /// <summary>
        /// Connect.Database Entity : Value
        /// </summary>
        public string Value
        {
            get
            {
                return GetString(ColumnNames.Value);
            }
            set
            {
                SetString(ColumnNames.Value, value);
            }
        }

        #endregion

        #region WhereClause

        /// <summary>
        /// Created on first access and then reused until FlushData clears it, so every filter added
        /// through it goes into the same Query.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    whereClause = new WhereClause(this);
                }

                return whereClause;
            }
        }

        private WhereClause whereClause = null;

        /// <summary>
        /// Holds one cached WhereParameter per column; the first read of a column goes through
        /// TearOff, which also adds the parameter to the entity's Query.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            #region Data Table Structure

            /// <summary>
            /// Only the first read creates and registers a parameter, and later reads return that
            /// same object, so setting Where.Code twice changes one filter instead of adding two.
            /// </summary>
            public WhereParameter Code
            {
                get
                {
                    if (code == null)
                    {
                        code = TearOff.Code;
                    }

                    return code;
                }
            }

            public WhereParameter Value
            {
                get
                {
                    if (value == null)
                    {
                        value = TearOff.Value;
                    }

                    return value;
                }
            }

            #endregion

            #region Tear-off's

            /// <summary>
            /// Shared by both cached column properties and created once per WhereClause.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new WhereParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            /// <summary>
            /// Unlike the cached properties on WhereClause, each read here builds a new parameter
            /// and adds it to Query. Reading TearOff.Code twice therefore yields two independent
            /// filters on ZO_CODE, for example a lower and an upper bound.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                #region Data Table Structure

                public WhereParameter Code
                {
                    get
                    {
                        WhereParameter where = null;

                        // ConnectionString must be set before this is read, since Contains is
                        // called on it. A string containing "CONNECT_DATA=", as an Oracle connect
                        // descriptor does, gets an OracleParameter. Any other string gets an
                        // OleDbParameter.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Code, ParametersOracle.Code);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Code, Parameters.Code);
                        }

                        // Registration happens here, so reading this property even without setting
                        // a value adds a filter to the query.
                        whereClause.entity.Query.AddWhereParameter(where);

                        return where;
                    }
                }

                public WhereParameter Value
                {
                    get
                    {
                        WhereParameter where = null;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Value, ParametersOracle.Value);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Value, Parameters.Value);
                        }

                        whereClause.entity.Query.AddWhereParameter(where);

                        return where;
                    }
                }

                #endregion

                public WhereClause whereClause;
            }

            #endregion

            private DataEntity entity;
            private WhereParameter code;
            private WhereParameter value;
            private WhereParameterTearOff tearOff;
        }

        #endregion

        #region AggregateClause

        /// <summary>
        /// Built lazily and cached like Where; FlushData resets it.
        /// </summary>
        public AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                {
                    aggregateClause = new AggregateClause(this);
                }

                return aggregateClause;
            }
        }

        private AggregateClause aggregateClause = null;

        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            #region Data Table Structure

            /// <summary>
            /// Cached on first read, so repeated reads of Aggregate.Code return one registered
            /// parameter.
            /// </summary>
            public AggregateParameter Code
            {
                get
                {
                    if (code == null)
                    {
                        code = TearOff.Code;
                    }

                    return code;
                }
            }
            public AggregateParameter Value
            {
                get
                {
                    if (value == null)
                    {
                        value = TearOff.Value;
                    }

                    return value;
                }
            }

            #endregion

            #region Tear-off's

            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new AggregateParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                #region Data Table Structure

                /// <summary>
                /// Each read adds a fresh AggregateParameter on ZO_CODE to Query; no provider check
                /// is made here, as the parameter carries only the column name.
                /// </summary>
                public AggregateParameter Code
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Code);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);

                        return aggregate;
                    }
                }

                public AggregateParameter Value
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Value);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);

                        return aggregate;
                    }
                }

                #endregion

                private AggregateClause aggregateClause;
            }

            #endregion

            private DataEntity entity;
            private AggregateParameter code;
            private AggregateParameter value;
            private AggregateParameterTearOff tearOff;
        }

        #endregion

        #region HavingClause

        /// <summary>
        /// Built lazily and cached like Where and Aggregate; FlushData resets it.
        /// </summary>
        public HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    havingClause = new HavingClause(this);
                }

                return havingClause;
            }
        }

        private HavingClause havingClause = null;

        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            #region Data Table Structure

            public HavingParameter Code
            {
                get
                {
                    if (code == null)
                    {
                        code = TearOff.Code;
                    }

                    return code;
                }
            }
            public HavingParameter Value
            {
                get
                {
                    if (value == null)
                    {
                        value = TearOff.Value;
                    }

                    return value;
                }
            }

            #endregion

            #region Tear-off's

            public HavingParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new HavingParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                #region Data Table Structure

                /// <summary>
                /// Each read adds a fresh HavingParameter on ZO_CODE to Query, so repeated reads
                /// stack conditions.
                /// </summary>
                public HavingParameter Code
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.Code);
                        havingClause.entity.Query.AddHavingParameter(having);

                        return having;
                    }
                }

                public HavingParameter Value
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.Value);
                        havingClause.entity.Query.AddHavingParameter(having);

                        return having;
                    }
                }

                #endregion

                private HavingClause havingClause;
            }

            #endregion
            
            private DataEntity entity;
            private HavingParameter code;
            private HavingParameter value;
            private HavingParameterTearOff tearOff;
        }

        #endregion

        /// <summary>
        /// Dropping the three cached clause objects means the next Where, Aggregate or Having
        /// access builds new parameters and registers them again with Query, instead of returning
        /// parameters cached before the flush.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }

        /// <summary>
        ///  Get the Friendly Column Name (as in  ColumnDBNames)
        /// </summary>
        /// <param name="colName">Friendly column name</param>
        /// <returns>Translated Friendly column name</returns>
        public string GetColumnFriendlyName(string colName)
        {
            // Maps a database column name to its friendly name through the static properties of
            // ColumnDBNames. For example, "ZO_CODE" becomes "Code". An unknown name returns an
            // empty string, which SetCodeColumns reads as "leave the column name as is".
            PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);

            if (pi == null)
            {
                return string.Empty;
            }

            // The property is static, so it is read with a null target.
            return (string)pi.GetValue(null, null);
        }
        /// <summary>
        /// Get the DB column name (as in ColumnNames)
        /// </summary>
        /// <param name="colName">Friendly column name</param>
        /// <returns>Translated DB column name</returns>
        public string GetColumnDBName(string colName)
        {
            // The reverse of GetColumnFriendlyName, using ColumnNames: "Value" becomes "ZO_VALUE",
            // and any name without a matching property returns an empty string.
            PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);

            if (pi == null)
            {
                return string.Empty;
            }

            return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Returns the code dictionary held in a static property named colName on
        /// _ZWebOptionsCodes. When CodeColumns is false or no such property exists, the result is a
        /// new empty dictionary, never null.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (CodeColumns)
            {
                PropertyInfo pi = typeof(_ZWebOptionsCodes).GetProperty(colName);
                if (pi != null)
                {
                    codes = (Dictionary<string,string>)pi.GetValue(null, null);
                }
            }

            return codes;
        }

        /// <summary>
        /// Method to retrieve the table structures from Meta Data
        /// </summary>
        /// <returns>Table</returns>
        public Table GetTable()
        {
            // Builds the column list from whatever static properties Parameters exposes, so a
            // column added there is picked up here. CodeValues are left empty;
            // GetTableAndCodeValues fills them from the databases.
            List<Column> columns = new List<Column>();

            PropertyInfo[] properties = typeof(Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string colFriendlyName = properties[i].Name;
                    string name = GetColumnDBName(colFriendlyName);
                    // Each getter returns a new OleDbParameter, so reading it has no side effects.
                    // Size, precision and scale come from its constructor; for both columns the
                    // size is 50.
                    OleDbParameter parameter = (OleDbParameter)properties[i].GetValue(null, null);
                    string type = parameter.DbType.ToString();
                    int size = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;

                    Dictionary<string, string> codes = GetCodeColumn(colFriendlyName);

                    CodeValues cv = new CodeValues();
                    Column col = new Column(name, colFriendlyName, type, size, precision, scale, codes, cv);

                    columns.Add(col);
                }
            }

            // The first argument is the entity name and the second is the physical table name,
            // which matches the Table set in the constructor.
            Table tbl = new Table("ZWebOptions", "ZWEB_OPTIONS", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
            return tbl;
        }

        /// <summary>
        /// Same walk as GetTable, but each column's CodeValues is filled by GetCodeColumnData. The
        /// four connection strings are passed through so the code lookups can reach the CAT, LIB,
        /// LOCAL or STATS database.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            PropertyInfo[] properties = typeof(Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string colFriendlyName = properties[i].Name;
                    string name = GetColumnDBName(colFriendlyName);
                    OleDbParameter parameter = (OleDbParameter)properties[i].GetValue(null, null);
                    string type = parameter.DbType.ToString();
                    int size = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;

                    Dictionary<string, string> codes = GetCodeColumn(colFriendlyName);
                    // Only a column that already has a non-empty code dictionary causes a database
                    // lookup. Other columns get an empty CodeValues.
                    CodeValues cv = GetCodeColumnData(colFriendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(name, colFriendlyName, type, size, precision, scale, codes, cv);

                    columns.Add(col);
                }
            }

            Table tbl = new Table("ZWebOptions", "ZWEB_OPTIONS", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
            return tbl;
        }

        /// <summary>
        /// Reads a column's code values from the databases by building a _ZWebOptionsCodeValues
        /// through reflection and reading its property named colName. The result is added only when
        /// it has entries, so a column with no stored codes returns an empty CodeValues.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            if (CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type type = typeof(_ZWebOptions);
                    Type nestedType = type.GetNestedType("_ZWebOptionsCodeValues");

                    object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] constructorSignature = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                    // The nested type is found by name and built with the four-string constructor
                    // so its base DataEntityCodes holds the connection strings before the property
                    // getter runs.
                    object o = nestedType.GetConstructor(constructorSignature).Invoke(args);

                    PropertyInfo pi = typeof(_ZWebOptionsCodeValues).GetProperty(colName);

                    // The property getter runs against the newly built instance, so it can query
                    // with the connection strings set above.
                    Dictionary<object, object> results = (Dictionary<object, object>)pi.GetValue(o, null);
                    if (results.Count > 0)
                    {
                        codeValues.Add(colName, results);
                    }
                }      
            }

            return codeValues;
        }

        /// <summary>
        /// Renames loaded columns to friendly names, then optionally adds description columns
        /// filled from code tables, and returns the number of rows in DataTable. If seletedTable is
        /// null, it is built with GetTableAndCodeValues; a caller that already has the table can
        /// pass it in to skip those lookups.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            String colName = string.Empty;
            // Renaming comes first because everything below matches DataTable columns by friendly
            // name, for example "ZO_CODE" renamed to "Code".
            for (int i = 0; i < DataTable.Columns.Count; i++)
            {
                colName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colName))
                {
                    DataTable.Columns[i].ColumnName = colName;
                }
            }

            // With CodeColumns or addCodes false, only the renaming above takes effect.
            if (CodeColumns)
            {
                if (addCodes)
                {
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<CodeValues> codeValues = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];
                        
                        // Add the Description column first.

                        bool isCodeDefined = false;

                        // A column is considered only when it has code entries and also appears in
                        // the loaded DataTable under its friendly name.
                        if (col.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            isCodeDefined = false;

                            foreach (KeyValuePair<string, string> entry in col.CodeValues.Codes)
                            {
                                // A description column is added only if at least one code maps to
                                // a different text. A table such as {"A":"A","B":"B"} would only
                                // repeat the code, so it adds nothing.
                                if (!entry.Key.Equals(entry.Value))
                                {
                                    isCodeDefined = true;
                                    break;
                                }
                            }

                            if (isCodeDefined)
                            {
                                // The description column is the friendly name plus "Desc", for
                                // example "CodeDesc" for "Code", and the steps below depend on
                                // that suffix.
                                DataColumn dtCol = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String")); ;
                                DataTable.Columns.Add(dtCol);

                                CodeValues cv = new CodeValues();
                                cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

                                codeValues.Add(cv);
                            }
                        }
                    }

                    // The row pass runs only if at least one description column was added above.
                    if (codeValues.Count > 0)
                    {
                        string colFriendlyName = string.Empty;
                        string colActualValue = string.Empty;
                        string colDescValue = string.Empty;

                        for (int row = 0; row < DataTable.Rows.Count; row++)
                        {
                            DataRow dtRow = DataTable.Rows[row];

                            for (int col = 0; col < DataTable.Columns.Count; col++)
                            {
                                colFriendlyName = DataTable.Columns[col].ColumnName;
                                // Only columns ending in "Desc" are candidates. A loaded column
                                // that already ends in "Desc" but has no CodeValues entry is
                                // skipped by the null check below.
                                if (colFriendlyName.EndsWith("Desc"))
                                {
                                    // Matched without regard to case against the names registered
                                    // above.
                                    CodeValues cValues = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(colFriendlyName.ToUpper()));
                                    if (cValues != null)
                                    {
                                        // Removing the four characters of "Desc" gives the source
                                        // column, so "CodeDesc" reads from "Code".
                                        colActualValue = colFriendlyName.Remove(colFriendlyName.Length - 4);  //Strip off Desc

                                        // Looks up the row's code in the code dictionary. For
                                        // example, a Code of "A" with codes {"A":"Active"} writes
                                        // "Active" into CodeDesc.
                                        try
                                        {
                                            colDescValue = (string)dtRow[colActualValue];
                                            dtRow[colFriendlyName] = cValues.Codes[colDescValue];
                                        }
                                        catch
                                        {
                                            // If the value is not a string, such as DBNull, or the
                                            // code has no entry, the raw code is copied instead,
                                            // so the description column is never left unfilled.
                                            dtRow[colFriendlyName] = dtRow[colActualValue];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return DataTable.Rows.Count;
        }

        #region Class ColumnNames

        /// <summary>
        /// Friendly name to database column name. GetColumnDBName looks these up by property name,
        /// and the commands below use them as SourceColumn.
        /// </summary>
        public class ColumnNames
        {
            public static string Code
            {
                get
                { return "ZO_CODE";}
            }
            
            public static string Value
            {
                get
                { return "ZO_VALUE";}
            }
        }

        /// <summary>
        /// The DB/friendly (database) names are used to retrieve Meta Data for the table ZWebOptions
        /// </summary>

        public class ColumnDBNames
        {
            /// <summary>
            /// Property names are the database column names, read by GetColumnFriendlyName; they
            /// must stay in step with ColumnNames.
            /// </summary>
            public static string ZO_CODE 
            { 
                get
                { return "Code";}
            }
            
            public static string ZO_VALUE 
            { 
                get
                { return "Value";}
            }
        }

        #endregion

        #region Class Parameters

        /// <summary>
        /// OleDb parameter definitions. Each getter returns a new instance, so one column can be
        /// added more than once to a single command, as the update command does with Code; GetTable
        /// also enumerates these to list the table's columns.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Code
            {
                get
                {
                    return new OleDbParameter("@ZO_CODE", OleDbType.VarWChar, 50);
                }
            }
            
            public static OleDbParameter Value
            {
                get
                {
                    return new OleDbParameter("@ZO_VALUE", OleDbType.VarWChar, 50);
                }
            }
        }

        #endregion

        #region Class ParametersOracle

        /// <summary>
        /// Oracle counterparts of Parameters, used by the Where tear-offs and the Oracle commands.
        /// Each read also creates a new parameter.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Code
            {
                get
                {
                    return new OracleParameter("@ZO_CODE", OracleDbType.NVarchar2, 50);
                }
            }

            public static OracleParameter Value
            {
                get
                {
                    return new OracleParameter("@ZO_VALUE", OracleDbType.NVarchar2, 50);
                }
            }
        }

        #endregion

        #region Class _ZWebOptionsCodes

        public class _ZWebOptionsCodes
        {
            public _ZWebOptionsCodes()
            {
            }
        }

        #endregion

        #region Class _ZWebOptionsCodeValues

        /// <summary>
        /// Base class for the database lookups read by GetCodeColumnData through reflection. It
        /// declares no column properties of its own, so a lookup for a column not defined on it
        /// yields a null PropertyInfo.
        /// </summary>
        public class _ZWebOptionsCodeValues : DataEntityCodes
        {
            private string db = string.Empty;

            public _ZWebOptionsCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// Codes from Databases
            /// </summary>
            public _ZWebOptionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                // Copies the four connection strings into the base DataEntityCodes so lookups can
                // pick the database they need.
                db = string.Empty;

                ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
            }
        }

        #endregion

        #region SQL Row Insert, Update, Delete methods

        /// <summary>
        /// OleDb uses positional "?" markers, so the parameters must be added in the same order as
        /// the columns listed in the SQL text.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine("Insert Into " + Table);
            sbSQL.AppendLine("(ZO_CODE, ZO_VALUE)");
            sbSQL.AppendLine("Values");
            sbSQL.AppendLine("(?, ?)");

		    cmd.CommandText = sbSQL.ToString();

            OleDbParameter parm = null;

            // SourceColumn with the Current version makes the adapter take each value from the row
            // being inserted.
            parm = cmd.Parameters.Add(Parameters.Code);
            parm.SourceColumn = ColumnNames.Code;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.Value);
            parm.SourceColumn = ColumnNames.Value;
            parm.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// The two Set values come from the row's Current version and the key in the Where clause
        /// from its Original version. This lets a row whose ZO_CODE was edited be found by its old
        /// code and updated.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine("Update " + Table);
            sbSQL.AppendLine("Set ");
            sbSQL.AppendLine("ZO_CODE = ?,");
            sbSQL.AppendLine("ZO_VALUE = ?");
            sbSQL.AppendLine("Where");
            sbSQL.AppendLine("ZO_CODE = ?");

		    cmd.CommandText = sbSQL.ToString();

            OleDbParameter parm = null;

            parm = cmd.Parameters.Add(Parameters.Code);
            parm.SourceColumn = ColumnNames.Code;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.Value);
            parm.SourceColumn = ColumnNames.Value;
            parm.SourceVersion = DataRowVersion.Current;

            //Where

            parm = cmd.Parameters.Add(Parameters.Code);
            parm.SourceColumn = ColumnNames.Code;
            // Original rather than Current: with Current, an edited code would look for a row that
            // does not exist yet, and nothing would be updated.
            parm.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Deletes the row with the matching ZO_CODE.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine("Delete From " + Table);

            sbSQL.AppendLine("Where");
            sbSQL.AppendLine("ZO_CODE = ?");

		    cmd.CommandText = sbSQL.ToString();

            OleDbParameter parm = null;

            parm = cmd.Parameters.Add(Parameters.Code);
            parm.SourceColumn = ColumnNames.Code;
            // A deleted DataRow has no Current version, so the key must come from Original.
            parm.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Oracle version of the insert. The ":1, :2" markers are bound by position, as the Oracle
        /// provider does by default, so the Add order must follow them and the "@" parameter names
        /// play no part.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine("Insert Into " + Table);
            sbSQL.AppendLine("(ZO_CODE, ZO_VALUE)");
            sbSQL.AppendLine("Values");
            sbSQL.AppendLine("(:1, :2)");

            cmd.CommandText = sbSQL.ToString();

            OracleParameter[] parms = new OracleParameter[2];

            parms[0] = cmd.Parameters.Add(ParametersOracle.Code);
            parms[0].SourceColumn = ColumnNames.Code;
            parms[0].SourceVersion = DataRowVersion.Current;

            parms[1] = cmd.Parameters.Add(ParametersOracle.Value);
            parms[1].SourceColumn = ColumnNames.Value;
            parms[1].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Same shape as the OleDb update: :1 and :2 take Current values and :3 takes the Original
        /// ZO_CODE, so an edited key still matches its stored row.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sbSQL = new StringBuilder();

            sbSQL.AppendLine("Update " + Table);
            sbSQL.AppendLine("Set ");
            sbSQL.AppendLine("ZO_CODE = :1,");
            sbSQL.AppendLine("ZO_VALUE = :2");
            sbSQL.AppendLine("Where");
            sbSQL.AppendLine("ZO_CODE = :3");

            cmd.CommandText = sbSQL.ToString();

            OracleParameter[] parms = new OracleParameter[3];

            parms[0] = cmd.Parameters.Add(ParametersOracle.Code);
            parms[0].SourceColumn = ColumnNames.Code;
            parms[0].SourceVersion = DataRowVersion.Current;

            parms[1] = cmd.Parameters.Add(ParametersOracle.Value);
            parms[1].SourceColumn = ColumnNames.Value;
            parms[1].SourceVersion = DataRowVersion.Current;
            
            //Where

            parms[2] = cmd.Parameters.Add(ParametersOracle.Code);
            parms[2].SourceColumn = ColumnNames.Code;
            parms[2].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Oracle delete keyed on the Original ZO_CODE, since a deleted row has no Current version.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine("Delete From " + Table);

            sbSQL.AppendLine("Where");
            sbSQL.AppendLine("ZO_CODE = :1");

            cmd.CommandText = sbSQL.ToString();

            OracleParameter[] parms = new OracleParameter[1];

            parms[0] = cmd.Parameters.Add(ParametersOracle.Code);
            parms[0].SourceColumn = ColumnNames.Code;
            parms[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        #endregion
	}
}
