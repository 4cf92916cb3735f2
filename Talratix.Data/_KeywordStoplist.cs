/*
 * Maps the KWORD_STOPLIST table, whose one column KS_STOP holds a stop word, onto a DataEntity
 * subclass that exposes it as StopWord. Where, Aggregate and Having lazily create clause objects.
 * Each clause's StopWord getter builds a parameter, registers it on the entity's Query and caches
 * it, so repeated reads add it once, and FlushData discards the clauses. Insert, update and delete
 * commands come in an OleDb form with positional ? markers and an Oracle form with :n markers,
 * binding the row's current or original value. Reflection over the nested Parameters, ColumnNames
 * and ColumnDBNames classes drives the table metadata, column renaming and optional
 * code-description columns.
 */
#region Using directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

using System.Reflection;
using System.Text;

using Oracle.ManagedDataAccess.Client;
using Talratix.Data;
using Talratix.Data.Core;

#endregion

#region Talratix.Data.KeywordStoplist DataEntity

namespace Talratix.Data
{
/// <summary>
///
///     KeywordStoplist.cs
///     Direct Business Entity Access Layer of the ACS MSSQL Core Database Table KWORD_STOPLIST
///     Please use this class when customizing and always
///     inherit from base class DataEntity
/// </summary>
/// 

public abstract class _KeywordStoplist : Talratix.Data.Core.DataEntity
{
    #region Constructor
    /// <summary>
    /// Sets the table this entity reads and writes, marks it as a table rather than a view, targets
    /// the LIB database and turns code columns off. With CodeColumns false, GetCodeColumnData
    /// returns an empty result and SetCodeColumns only renames columns.
    /// </summary>
    public _KeywordStoplist()
    {
        this.Table = "KWORD_STOPLIST";
        this.IsView = false;
		this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
        this.CodeColumns = false;
    }
    #endregion Constructor

#region Properties

    /// <summary>
    ///
    /// </summary>
    public string StopWord
    {
        get
        {
            // Reads and writes go through the base class keyed by the database column name, so
            // StopWord maps to KS_STOP as given by ColumnNames.
            return this.GetString(ColumnNames.StopWord);
        }
        set
        {
            SetString(ColumnNames.StopWord, value);
        }
    }
#endregion Properties

#region Where Clause Object
    private WhereClause whereClause;

    /// <summary>
    /// Created on first access and kept until FlushData, so every filter set through Where lands on
    /// the same clause object.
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
#endregion Where Clause Object

#region Where Clause Class
    /// <summary>
    /// Groups filter parameters for one entity, and holds the entity so the tear-off can reach its
    /// connection string and Query.
    /// </summary>
    public class WhereClause
    {
        #region Constructors
        public WhereClause(Talratix.Data.Core.DataEntity entity)
        {
            this.entity = entity;
        }
        #endregion
        #region WhereParameterTearOff
        /// <summary>
        /// Tear Off class to separate
        /// Where parameter columns to be more
        /// intellisense-friendly.
        /// </summary>
        public class WhereParameterTearOff
        {
            public WhereClause whereClause;

            public WhereParameterTearOff(WhereClause whereClause)
            {
                this.whereClause = whereClause;
            }

            /// <summary>
            /// Each read builds a new parameter and adds it to the entity's Query, so reading this
            /// property twice adds two filters. The cached WhereClause.StopWord is the path that
            /// adds it only once.
            /// </summary>
            public Talratix.Data.Core.WhereParameter StopWord
            {
                get
                {
                    Talratix.Data.Core.WhereParameter param;
                    // A connection string containing CONNECT_DATA= is treated as an Oracle
                    // connection and gets the Oracle-typed parameter. Any other string gets the
                    // OleDb one.
                    if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                    	param = new Talratix.Data.Core.WhereParameter(ColumnNames.StopWord, ParametersOracle.StopWord);
                    }
                    else
                    {
                    	param = new Talratix.Data.Core.WhereParameter(ColumnNames.StopWord, Parameters.StopWord);
                    }
                    this.whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
            }
        }
        #endregion

#region WhereParameter TearOff's
        /// <summary>
        /// Cache for the registered StopWord filter. It is null until StopWord is first read and is
        /// reset only when FlushData discards the whole clause.
        /// </summary>
        private Talratix.Data.Core.WhereParameter stopWord;

#endregion

        private WhereParameterTearOff tearOff;

        /// <summary>
        /// Lazily created helper that does the actual parameter creation and registration.
        /// </summary>
        public WhereParameterTearOff TearOff
        {
            get
            {
                if (this.tearOff == null)
                {
                    this.tearOff = new WhereParameterTearOff(this);
                }

                return this.tearOff;
            }
        }

#region Where Clause Properties

        public Talratix.Data.Core.WhereParameter StopWord
        {
            get
            {
                if (this.stopWord == null)
                {
                        // Only the first read goes through the tear-off, so the parameter is added
                        // to the Query once per clause instance. Later reads return the same
                        // object.
                        this.stopWord = TearOff.StopWord;
                }

                return this.stopWord;
            }
        }

        /// <summary>
        /// The entity whose connection string and Query the tear-off uses. It is set once in the
        /// constructor.
        /// </summary>
        private Talratix.Data.Core.DataEntity entity;
        #endregion
    }
#endregion Where Clause Class

#region Aggregate Clause Object
    private AggregateClause aggregateClause;

    /// <summary>
    /// Same lazy pattern as Where: one clause per entity until FlushData clears it.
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
#endregion Aggregate Clause Object

#region Aggregate Clause Class
    public class AggregateClause
    {
        #region Constructors
        public AggregateClause(Talratix.Data.Core.DataEntity entity)
        {
            this.entity = entity;
        }
        #endregion
        #region AggregateParameterTearOff
        /// <summary>
        /// Tear Off class to separate
        /// Aggregate parameter columns to be more
        /// intellisense-friendly.
        /// </summary>
        public class AggregateParameterTearOff
        {
            AggregateClause aggregateClause;

            public AggregateParameterTearOff(AggregateClause aggregateClause)
            {
                this.aggregateClause = aggregateClause;
            }

            public Talratix.Data.Core.AggregateParameter StopWord
            {
                get
                {
                    // The aggregate parameter takes only the column name. Unlike the where
                    // parameter, no provider choice is made here.
                    Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.StopWord);
                    // Every read of this tear-off property adds another aggregate parameter, so go
                    // through AggregateClause.StopWord to add it once.
                    this.aggregateClause.entity.Query.AddAggregateParameter(param);
                    return param;
                }
            }
        }
        #endregion

#region AggregateParameter TearOff's
        private Talratix.Data.Core.AggregateParameter stopWord;

#endregion

        private AggregateParameterTearOff tearOff;

        public AggregateParameterTearOff TearOff
        {
            get
            {
                if (this.tearOff == null)
                {
                    this.tearOff = new AggregateParameterTearOff(this);
                }

                return this.tearOff;
            }
        }

#region Aggregate Clause Properties

        public Talratix.Data.Core.AggregateParameter StopWord
        {
            get
            {
                if (this.stopWord == null)
                {
                    // Caches the first registered aggregate so repeated reads do not add
                    // duplicates to the Query.
                    this.stopWord = TearOff.StopWord;
                }

                return this.stopWord;
            }
        }

        private Talratix.Data.Core.DataEntity entity;
        #endregion
    }
#endregion Aggregate Clause Class

#region Having Clause Object

    private HavingClause havingClause;

    /// <summary>
    /// Lazily built per entity and cleared by FlushData, like Where and Aggregate.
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
#endregion Having Clause Object

#region Having Clause Class
    public class HavingClause
    {
        #region Constructors
        public HavingClause(Talratix.Data.Core.DataEntity entity)
        {
            this.entity = entity;
        }
        #endregion
        #region HavingParameterTearOff
        /// <summary>
        /// Tear Off class to separate
        /// having parameter columns to be more
        /// intellisense-friendly.
        /// </summary>
        public class HavingParameterTearOff
        {
            HavingClause havingClause;

            public HavingParameterTearOff(HavingClause havingClause)
            {
                this.havingClause = havingClause;
            }

            public Talratix.Data.Core.HavingParameter StopWord
            {
                get
                {
                    Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.StopWord);
                    // As with the other tear-offs, each read registers a new having parameter on
                    // the entity's Query.
                    this.havingClause.entity.Query.AddHavingParameter(param);
                    return param;
                }
            }
        }
        #endregion

#region HavingParameter TearOff's
        private Talratix.Data.Core.HavingParameter stopWord;

#endregion

        private HavingParameterTearOff tearOff;

        public HavingParameterTearOff TearOff
        {
            get
            {
                if (this.tearOff == null)
                {
                    this.tearOff = new HavingParameterTearOff(this);
                }

                return this.tearOff;
            }
        }

#region Having Clause Properties

        public Talratix.Data.Core.HavingParameter StopWord
        {
            get
            {
                if (this.stopWord == null)
                {
                    // The first read registers and caches the having parameter, and later reads
                    // reuse it.
                    this.stopWord = TearOff.StopWord;
                }

                return this.stopWord;
            }
        }

        private Talratix.Data.Core.DataEntity entity;
        #endregion
    }
#endregion Having Clause Class

#region Entity Utilities

    /// <summary>
    ///     Flush the current data and filters
    ///     that has been setup previously
    /// </summary>
	public override void FlushData()
    {
        // Dropping the cached clauses makes the next Where, Aggregate or Having access build fresh
        // clauses. Parameters cached before the flush are therefore not handed out again
        // afterwards.
        this.whereClause = null;
        this.aggregateClause = null;
        this.havingClause = null;
        base.FlushData();
    }

    /// <summary>
    /// Readable names of database names (source column names)
    /// </summary>
    /// <param name="colName">Source Column Name</param>
    /// <returns>the equivalent readable name if found, else an empty string</returns>
    public string GetColumnFriendlyName(string colName)
    {
        // Looks up a static property on ColumnDBNames named exactly like the database column, so
        // "KS_STOP" yields "StopWord". The lookup is case-sensitive, so "ks_stop" or an unknown
        // name yields an empty string.
        PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);
        if (info == null)
        {
            return string.Empty;
        }
        else
        {
            return (string)info.GetValue(null, null);
        }
    }

    /// <summary>
    /// Actual database names
    /// </summary>
    /// <param name="colName">Column name</param>
    /// <returns>the equivalent database name if found, else an empty string</returns>
    public string GetColumnDBName(string colName)
    {
        // Reverse of GetColumnFriendlyName: the property name on ColumnNames is the friendly name,
        // so "StopWord" yields "KS_STOP" and anything else yields an empty string.
        PropertyInfo info = typeof(ColumnNames).GetProperty(colName);
        if (info == null)
        {
            return string.Empty;
        }
        else
        {
            return (string)info.GetValue(null, null);
        }
    }

    /// <summary>
    /// Gets the codes column exists
    /// </summary>
    /// <param name="colName">Original name of the column</param>
    /// <returns>Returns the dictionary of codes.</returns>
    public Dictionary<string, string> GetCodeColumn(string colName)
    {
        // Starts empty and stays empty unless CodeColumns is on and _KeywordStoplistCodes has a
        // static property named colName. That class declares none, so for this entity the result
        // is always empty.
        Dictionary<string, string> codes = new Dictionary<string, string>();
        if (CodeColumns)
        {
                //get generic codes from static Codes class
                PropertyInfo QueryOverrideInfo = typeof(_KeywordStoplistCodes).GetProperty(colName);
                if (QueryOverrideInfo != null)
                {
                    codes = (Dictionary<string, string>)QueryOverrideInfo.GetValue(null, null);
                }

        }
        return codes;
    }

    /// <summary>
    ///  returns the Table object definition that
    ///  will serve as the metadata of this table
    /// </summary>
    /// <returns></returns>
    public Table GetTable()
    {
        List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
        // Parameters has one public static property, StopWord, so the metadata gets one column.
        // Its getter returns a new OleDbParameter whose type, size, precision and scale describe
        // the column.
        PropertyInfo[] properties = typeof(Parameters).GetProperties();

        if (properties.Length > 0)
        {
            for (int i = 0; i < properties.Length; i++)
            {
                string colPropertyName = properties[i].Name;
                string colDBName = GetColumnDBName(colPropertyName);

                //Create SQL paramater
                OleDbParameter prop = (OleDbParameter)properties[i].GetValue(null, null);

                // Size, Precision and Scale are whatever the parameter was constructed with. The
                // StopWord parameter sets only a name and a type, so these keep their defaults.
                string colType = prop.DbType.ToString();
                int colSize = prop.Size;
                int colPrecision = prop.Precision;
                int colScale = prop.Scale;

                Dictionary<string, string> cols = GetCodeColumn(colPropertyName);
                // This variant leaves code values empty; GetTableAndCodeValues is the one that
                // queries them.
                CodeValues colValues = new CodeValues();

                Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(colDBName, colPropertyName, colType, colSize, colPrecision, colScale, cols, colValues);
                columns.Add(col);
            }
        }
        // Name, table and database match the values set in the constructor, with LIB rendered
        // through the enum's ToString.
        Table providerTableInfo = new Table("KeywordStoplist", "KWORD_STOPLIST", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
        return providerTableInfo;
    }

    /// <summary>
    ///  returns the Table object definition that
    ///  will serve as the metadata of this table and its codes
    /// </summary>
    /// <returns></returns>
    public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
        List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
        PropertyInfo[] properties = typeof(Parameters).GetProperties();

        if (properties.Length > 0)
        {
            for (int i = 0; i < properties.Length; i++)
            {
                string colPropertyName = properties[i].Name;
                string colDBName = GetColumnDBName(colPropertyName);

                //Create SQL paramater
                OleDbParameter prop = (OleDbParameter)properties[i].GetValue(null, null);

                string colType = prop.DbType.ToString();
                int colSize = prop.Size;
                int colPrecision = prop.Precision;
                int colScale = prop.Scale;

                Dictionary<string, string> cols = GetCodeColumn(colPropertyName);
                // This is the only difference from GetTable: code values are fetched with the four
                // connection strings. GetCodeColumnData does that only when CodeColumns is on and
                // the column has codes.
                CodeValues colValues = GetCodeColumnData(colPropertyName, cols, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(colDBName, colPropertyName, colType, colSize, colPrecision, colScale, cols, colValues);
                columns.Add(col);
            }
        }
        Table providerTableInfo = new Table("KeywordStoplist", "KWORD_STOPLIST", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
        return providerTableInfo;
    }

    /// <summary>
    ///  Populates the code dictionary for each column
    /// </summary>
    /// <param name="colName"></param>
    /// <param name="codes"></param> columns that has
    /// <returns></returns>
    public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
        CodeValues colValues = new CodeValues();
        // Both guards must pass before any reflection happens. With CodeColumns off, as the
        // constructor sets it, an empty CodeValues is returned.
        if (this.CodeColumns)
        {
            if (codes.Count > 0)
            {
                //Build current Entity generic code values
                Type type = typeof(_KeywordStoplist);
                // The nested holder type is found by name and built through its four-string
                // constructor. It receives the CAT, LIB, LOCAL and STATS connection strings in
                // that order.
                Type nestedType = type.GetNestedType("_KeywordStoplistCodeValues");
                object[] p2pParams = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL , connectionStringSTATS };
                Type[] pTypes = new Type[] { typeof(String), typeof(String), typeof(String), typeof(String) };
                object keywordStoplistCode = nestedType.GetConstructor(pTypes).Invoke(p2pParams);

                PropertyInfo codePropInfo = typeof(_KeywordStoplistCodeValues).GetProperty(colName);
                // Reads the holder's instance property named after the column and expects a
                // Dictionary<object, object>. A property of any other type fails the cast.
                Dictionary<System.Object, System.Object> codePropValue = (Dictionary<System.Object, System.Object>)codePropInfo.GetValue(keywordStoplistCode, null);

                // An empty dictionary is not added, so callers see no entry for columns without
                // code values.
                if (codePropValue.Count > 0)
                {
                    colValues.Add(colName, codePropValue);
                }
            }
        }
        return colValues;
    }

    /// <summary>
    /// Once SetCodeColumns() with addCodes = true is called,
    /// SetCodeColumns(bool, [...], tbl) is recommended to be called
    /// so the value pairs will not be queried again from database for every call
    /// </summary>
    /// <param name="addCodes"></param>
    /// <param name="connectionStringCAT"></param>
    /// <param name="connectionStringLIB"></param>
    /// <param name="connectionStringLOCAL"></param>
    /// <param name="connectionStringSTATS"></param>
    /// <param name="seletedTable"></param>
    /// <returns></returns>
    public int SetCodeColumns( bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
    {
        //change names if needed
        string colFriendlyName = string.Empty;
        // The renaming pass runs first: each DataTable column with a ColumnDBNames entry takes its
        // friendly name, so KS_STOP becomes StopWord. The code matching below relies on these
        // friendly names.
        for (int c = 0; c < this.DataTable.Columns.Count; c++)
        {
            colFriendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[c].ColumnName);
            if (!string.IsNullOrEmpty(colFriendlyName))
                this.DataTable.Columns[c].ColumnName = colFriendlyName;
        }

        // Renaming always happens. Description columns are considered only when CodeColumns is on
        // and the caller asks for them with addCodes.
        if (this.CodeColumns)//perform descriptions only
        {
            if (addCodes)
            {
                // A null table is rebuilt from the database through GetTableAndCodeValues. Passing
                // in a table from an earlier call skips that query.
                if (seletedTable == null) seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL , connectionStringSTATS);
                List<CodeValues> codesList = new List<CodeValues>();
                for (int i = 0; i < seletedTable.Columns.Count; i++)
                {
                    Talratix.Data.Core.Column column = seletedTable.Columns[i];
                    bool isOK = false;
                    // Only columns that have codes and whose friendly name is present in the
                    // renamed DataTable are candidates.
                    if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                    {
                        isOK = false;
                        foreach (KeyValuePair<string, string> keyValuePair in column.CodeValues.Codes)
                        {
                            // A description column is added only when at least one code differs
                            // from its description. If every key equals its value, such as A→A and
                            // B→B, the codes add nothing and the column is skipped.
                            if (!keyValuePair.Key.Equals(keyValuePair.Value))
                            {
                                isOK = true;
                                break;
                            }
                        }
                        if (isOK)
                        {

                            //we add a "*Desc" colName columns so codes can be replaced to its
                            // desctiptive name
                            DataColumn dataColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                            // The new column is named after the source column plus "Desc" and
                            // typed as string.
                            this.DataTable.Columns.Add(dataColumn);

                            CodeValues codes = new CodeValues();
                            // The codes are stored under the Desc column name so the fill pass
                            // below can find them by that name.
                            codes.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                            codesList.Add(codes);

                        }
                    }
                }

                //fill adding description based from codes
                if (codesList.Count > 0)
                {
                    string columnName = string.Empty;
                    string columnDesc = string.Empty;
                    string colDescOrig = string.Empty;
                    Predicate<CodeValues> pred = null;

                    for (int d = 0; d < this.DataTable.Rows.Count; d++)
                    {
                        DataRow row = this.DataTable.Rows[d];
                        for (int c = 0; c < this.DataTable.Columns.Count; c++)
                        {
                            columnDesc = this.DataTable.Columns[c].ColumnName;
                            if (columnDesc.EndsWith("Desc"))
                            {
                                // The lambda is built once but captures the columnDesc variable
                                // rather than its value, so each Find compares against the column
                                // being processed. Names are matched case-insensitively through
                                // ToUpper.
                                if (pred == null)
                                    pred = (CodeValues code) => code.CodeColumn.ToUpper().Equals(columnDesc.ToUpper());


                                // Any column whose name ends in "Desc" is checked, including ones
                                // not added above. Find returns null for those, and they are left
                                // alone.
                                CodeValues codes = codesList.Find(pred);

                                if (codes != null)
                                {
                                    // Strips the four-character "Desc" suffix to get the source
                                    // column, so "StopWordDesc" gives "StopWord".
                                    columnName = columnDesc.Remove(columnDesc.Length - 4);
                                    try
                                    {
                                        // The source value is cast to string and used as a key
                                        // into the codes. A missing key, a DBNull value or a
                                        // non-string value throws and falls to the catch.
                                        colDescOrig = (string)row[columnName];
                                        row[columnDesc] = codes.Codes[colDescOrig];
                                    }
                                    catch
                                    {
                                        // On any failure the raw source value is copied, so a code
                                        // without a description shows the code itself.
                                        row[columnDesc] = row[columnName];
                                    }
                                }

                            }
                        }
                    }
                }
            }
        }
        // Returns the number of rows, which neither renaming nor adding columns changes.
        return this.DataTable.Rows.Count;
    }

#endregion

#region Query Logic
    #region MS SQL Queries
        /// <summary>
        ///		Creates an OleDbCommand for the INSERT Query.
        /// </summary>
        /// <returns>An OleDbCommand object ready to be executed</returns>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlCmdValue = new StringBuilder();
            // The OleDb provider binds ? markers by position, so parameters must be added in the
            // order the markers appear.
            sqlCmdValue.AppendLine("Insert Into " + this.Table);
            sqlCmdValue.AppendLine("(KS_STOP)");
            sqlCmdValue.AppendLine("Values");
            sqlCmdValue.AppendLine("(?)");

            cmd.CommandText = sqlCmdValue.ToString();
            OleDbParameter prm = null;

            // Each read of Parameters.StopWord returns a new object, which lets it join this
            // command's collection. The value comes from the row's current version when the update
            // runs.
            prm = cmd.Parameters.Add(Parameters.StopWord);
            prm.SourceColumn = ColumnNames.StopWord;
            prm.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        ///		Creates an OleDbCommand for the UPDATE Query.
        /// </summary>
        /// <returns>An OleDbCommand object ready to be executed</returns>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlCmdValue = new StringBuilder();
            sqlCmdValue.AppendLine("Update " + this.Table);
            sqlCmdValue.AppendLine("Set ");
            // The row is found by its original stop word and set to the current one, so editing
            // the word in the DataTable changes the stored word in place.
            sqlCmdValue.AppendLine("KS_STOP = ?");
            sqlCmdValue.AppendLine("Where");
            sqlCmdValue.AppendLine("KS_STOP like ?");

            cmd.CommandText = sqlCmdValue.ToString();
            OleDbParameter prm = null;

            // The first ? is the new value (Current) and the second is the old one (Original).
            // Swapping these two additions would swap their roles.
            prm = cmd.Parameters.Add(Parameters.StopWord);
            prm.SourceColumn = ColumnNames.StopWord;
            prm.SourceVersion = DataRowVersion.Current;
            prm = cmd.Parameters.Add(Parameters.StopWord);
            prm.SourceColumn = ColumnNames.StopWord;
            prm.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        ///		Creates an OleDbCommand for the DELETE Query.
        /// </summary>
        /// <returns>An OleDbCommand object ready to be executed</returns>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlCmdValue = new StringBuilder();
            // Deletes are matched on the original stop word, because a deleted row's current
            // values cannot be read.
            sqlCmdValue.AppendLine("Delete From " + this.Table);
            sqlCmdValue.AppendLine("Where");
            sqlCmdValue.AppendLine("KS_STOP like ?");

            cmd.CommandText = sqlCmdValue.ToString();
            OleDbParameter prm = null;

            prm = cmd.Parameters.Add(Parameters.StopWord);
            prm.SourceColumn = ColumnNames.StopWord;
            prm.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
    #endregion
    #region Oracle Queries
        /// <summary>
        ///		Creates an OracleCommand for the INSERT Query.
        /// </summary>
        /// <returns>An OracleCommand object ready to be executed</returns>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlCmdValue = new StringBuilder();
            sqlCmdValue.AppendLine("Insert Into " + this.Table);
            sqlCmdValue.AppendLine("(KS_STOP)");
            sqlCmdValue.AppendLine("Values");
            sqlCmdValue.AppendLine("(:1)");

            cmd.CommandText = sqlCmdValue.ToString();
            // The array only keeps references to the added parameters so their source column and
            // version can be set.
            OracleParameter[] prm = new OracleParameter[1];

            prm[0] = cmd.Parameters.Add(ParametersOracle.StopWord);
            prm[0].SourceColumn = ColumnNames.StopWord;
            prm[0].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        ///		Creates an OracleCommand for the UPDATE Query.
        /// </summary>
        /// <returns>An OracleCommand object ready to be executed</returns>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlCmdValue = new StringBuilder();
            sqlCmdValue.AppendLine("Update " + this.Table);
            sqlCmdValue.AppendLine("Set ");
            sqlCmdValue.AppendLine("KS_STOP = :1");
            sqlCmdValue.AppendLine("Where");
            sqlCmdValue.AppendLine("KS_STOP like :2");

            cmd.CommandText = sqlCmdValue.ToString();
            OracleParameter[] prm = new OracleParameter[2];

            // Added in marker order, :1 then :2, with the current value first and the original
            // second, mirroring the OleDb update.
            prm[0] = cmd.Parameters.Add(ParametersOracle.StopWord);
            prm[0].SourceColumn = ColumnNames.StopWord;
            prm[0].SourceVersion = DataRowVersion.Current;

            prm[1] = cmd.Parameters.Add(ParametersOracle.StopWord);
            prm[1].SourceColumn = ColumnNames.StopWord;
            prm[1].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        ///		Creates an OracleCommand for the DELETE Query.
        /// </summary>
        /// <returns>An OracleCommand object ready to be executed</returns>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlCmdValue = new StringBuilder();
            sqlCmdValue.AppendLine("Delete From " + this.Table);
            sqlCmdValue.AppendLine("Where");
            sqlCmdValue.AppendLine("KS_STOP like :1");

            cmd.CommandText = sqlCmdValue.ToString();
            OracleParameter[] prm = new OracleParameter[1];

            prm[0] = cmd.Parameters.Add(ParametersOracle.StopWord);
            prm[0].SourceColumn = ColumnNames.StopWord;
            // As in the OleDb delete, the original row version supplies the value to match.
            prm[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
    #endregion Oracle Queries
#endregion Query Logic

#region Parameters
    protected class Parameters
    {
        public static OleDbParameter StopWord
        {
            get
            {
                // A new parameter is returned on every read, so the same column can be added twice
                // to one command, as the update does, and to several commands. An OleDb parameter
                // cannot belong to two collections.
                return new OleDbParameter("@KS_STOP", OleDbType.LongVarWChar);
            }
        }
    }
    protected class ParametersOracle
    {
        public static OracleParameter StopWord
        {
            get
            {
                // Oracle counterpart, also new on each read. The Where tear-off and the Oracle
                // commands use it.
                return new OracleParameter("@KS_STOP", OracleDbType.Long);
            }
        }
    }
#endregion

#region Column Names
    /// <summary>
    /// Friendly-to-database map read by reflection in GetColumnDBName. The property name is the
    /// friendly name and must match the Parameters entry, or GetTable gets an empty database name.
    /// </summary>
    public class ColumnNames
    {
        public static string StopWord
        {
            get
            {
                return "KS_STOP";
            }
        }
    }
    /// <summary>
    /// Database-to-friendly map read by reflection in GetColumnFriendlyName. Here the property name
    /// is the database column, so renaming it stops SetCodeColumns from renaming that column.
    /// </summary>
    public class ColumnDBNames
    {
		public static string KS_STOP
        {
            get
            {
                return "StopWord";
            }
        }
    }
#endregion

#region Generic Codes
    /// <summary>
    /// Holds static code dictionaries that GetCodeColumn looks up by column name. It declares no
    /// properties, so no column has codes.
    /// </summary>
    public class _KeywordStoplistCodes
    {
    }
#endregion

#region generic _KeywordStoplistCodeValues holder
    /// <summary>
    /// Instance holder that GetCodeColumnData builds through reflection. Its four-string
    /// constructor must stay, because it is located by that exact signature.
    /// </summary>
    public class _KeywordStoplistCodeValues : Talratix.Data.Core.DataEntityCodes
    {
        private string db = string.Empty;

        public _KeywordStoplistCodeValues()
        {
            db = string.Empty;
        }

        /// <summary>
        /// Stores the four connection strings on the base class, in the same order
        /// GetCodeColumnData passes them.
        /// </summary>
        public _KeywordStoplistCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL , string connectionStringSTATS)
        {
            db = string.Empty;
            base.ConnectStringCAT = connectionStringCAT;
            base.ConnectStringLIB = connectionStringLIB;
            base.ConnectStringLOCAL = connectionStringLOCAL;
            base.ConnectStringSTATS =  connectionStringSTATS;
        }

    }
#endregion
}

}
#endregion
