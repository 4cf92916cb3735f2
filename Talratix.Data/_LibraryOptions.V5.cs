/*
 * Maps rows of the LIB_OPTIONS table onto a DataEntity and supplies what the base class needs to
 * query and save them. Each row is keyed by a location code and an option code, and holds a text
 * value. Lazily created Where, Aggregate and Having clause objects add parameters to the entity's
 * Query the first time a column is touched, and FlushData drops these clause objects. Nested
 * static name classes are read by reflection to translate between database and friendly column
 * names and to find code lookups. SetCodeColumns decorates a loaded DataTable, and the OleDb and
 * Oracle builders supply positional insert, update and delete statements keyed on LL_CODE and
 * LO_CODE.
 */
namespace Talratix.Data
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Text;
	using System.Collections.Generic;
	using System.Reflection;
    using Talratix.Data.Core;
    using Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Column properties, clauses and commands in this class read and write through the state that
    /// DataEntity holds.
    /// </summary>
    public abstract class _LibraryOptions : DataEntity
	{
        /// <summary>
        /// Fixes the target table and database before any query runs. Setting CodeColumns to true
        /// is what lets GetCodeColumn, GetCodeColumnData and SetCodeColumns do any lookup work at
        /// all.
        /// </summary>
        public _LibraryOptions()
		{
			this.Table = "LIB_OPTIONS";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
            this.CodeColumns = true;
		}

        /// <summary>
        /// Created on first use and bound to this entity. FlushData nulls it so that clause state
        /// does not outlive the query it was built for.
        /// </summary>
        WhereClause whereClause;
        public WhereClause Where
        {
            get
            {
                if (whereClause == null)
                    whereClause = new WhereClause(this);

                return whereClause;
            }
        }
        /// <summary>
        /// Each column property returns one cached WhereParameter, created through TearOff on first
        /// access. Repeated uses of Where.Code therefore refer to the same condition, and that
        /// condition is added to the query only once.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// The entity is kept so the tear-off can reach its ConnectionString and Query.
            /// </summary>
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// The ConnectionString of this entity picks the parameter flavour, and its Query
            /// receives each new parameter. The tear-off reads this field directly.
            /// </summary>
            DataEntity entity;
            WhereParameter locationCode;
            WhereParameter code;
            WhereParameter value;

            public WhereParameter LocationCode
            {
                get
                {
                    // The first access goes through TearOff, which also adds the parameter to the
                    // query. Later accesses return the stored parameter and skip that step.
                    if (this.locationCode == null)
                        this.locationCode = TearOff.LocationCode;

                    return this.locationCode;
                }
            }
            public WhereParameter Code
            {
                get
                {
                    if (this.code == null)
                        this.code = TearOff.Code;

                    return this.code;
                }
            }
            public WhereParameter Value
            {
                get
                {
                    if (this.value == null)
                        this.value = TearOff.Value;

                    return this.value;
                }
            }

            /// <summary>
            /// Unlike the cached properties above, each getter here builds and registers a new
            /// WhereParameter on every access. Two reads of TearOff.Code therefore add two separate
            /// conditions on LO_CODE to the query.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                /// <summary>
                /// Back-reference used to reach the entity's connection string and Query.
                /// </summary>
                public WhereClause whereClause;

                public WhereParameter LocationCode
                {
                    get
                    {
                        // The connection string decides which prototype is used. Text containing
                        // CONNECT_DATA=, as an Oracle connect descriptor does, gets the
                        // OracleParameter from ParametersOracle; anything else gets the
                        // OleDbParameter from Parameters. Both carry the same column name and
                        // size.
                        WhereParameter param = null;

                        //check if database is Oracle or SQL
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
                        else
                            param = new WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);
                        // Registration happens here, so just reading this property changes the
                        // query, even if the returned parameter is never given a value.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                /// <summary>
                /// Same pattern as LocationCode, for LO_CODE with its 32-character parameter.
                /// </summary>
                public WhereParameter Code
                {
                    get
                    {
                        WhereParameter param = null;

                        //check if database is Oracle or SQL
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.Code, ParametersOracle.Code);
                        else
                            param = new WhereParameter(ColumnNames.Code, Parameters.Code);
                        // As above, the parameter joins the query as soon as it is built.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                /// <summary>
                /// Same pattern for LO_VALUE, whose parameter allows 254 characters.
                /// </summary>
                public WhereParameter Value
                {
                    get
                    {
                        WhereParameter param = null;

                        //check if database is Oracle or SQL
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.Value, ParametersOracle.Value);
                        else
                            param = new WhereParameter(ColumnNames.Value, Parameters.Value);
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
            }


            /// <summary>
            /// Holds only the back-reference to its clause, so one instance serves every call made
            /// through TearOff.
            /// </summary>
            WhereParameterTearOff tearOff;

            public WhereParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                        tearOff = new WhereParameterTearOff(this);

                    return tearOff;
                }
            }
        }

        /// <summary>
        /// Lazily created like Where, and also cleared by FlushData.
        /// </summary>
        AggregateClause aggregateClause = null;
        public AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                    aggregateClause = new AggregateClause(this);

                return aggregateClause;
            }
        }
        /// <summary>
        /// Same caching scheme as WhereClause, but with AggregateParameter objects. These carry
        /// only the database column name, with no provider-specific parameter and no
        /// connection-string check.
        /// </summary>
        public class AggregateClause
        {

            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            DataEntity entity;
            AggregateParameter locationCode;
            AggregateParameter code;
            AggregateParameter value;

            public AggregateParameter LocationCode
            {
                get
                {
                    // The first read adds the aggregate to the query through TearOff; later reads
                    // return the same object.
                    if (this.locationCode == null)
                        this.locationCode = TearOff.LocationCode;

                    return this.locationCode;
                }
            }
            public AggregateParameter Code
            {
                get
                {
                    if (this.code == null)
                        this.code = TearOff.Code;

                    return this.code;
                }
            }
            public AggregateParameter Value
            {
                get
                {
                    if (this.value == null)
                        this.value = TearOff.Value;

                    return this.value;
                }
            }

            /// <summary>
            /// Each getter adds a new AggregateParameter for its column to the entity's Query on
            /// every access. An uncached read therefore adds a second aggregate on the same column.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                AggregateClause aggregateClause;

                public AggregateParameter LocationCode
                {
                    get
                    {
                        // Built from the database column name alone, here LL_CODE.
                        AggregateParameter param = new AggregateParameter(ColumnNames.LocationCode);
                        // Added to the entity's aggregate list at once, in the same way that the
                        // where tear-off adds its parameters.
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
                public AggregateParameter Code
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.Code);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
                public AggregateParameter Value
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.Value);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
            }

            /// <summary>
            /// One tear-off per clause, created on first use by the TearOff property.
            /// </summary>
            AggregateParameterTearOff tearOff;

            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                        tearOff = new AggregateParameterTearOff(this);

                    return tearOff;
                }
            }
        }
        /// <summary>
        /// Third lazily created clause, also reset in FlushData.
        /// </summary>
        HavingClause havingClause;
        public HavingClause Having
        {
            get
            {
                if (havingClause == null)
                    havingClause = new HavingClause(this);

                return havingClause;
            }
        }
        /// <summary>
        /// Caches one HavingParameter per column. The first read of a property, made through
        /// TearOff, adds that parameter to the query's having list.
        /// </summary>
        public class HavingClause
        {

            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            DataEntity entity;
            HavingParameter locationCode;
            HavingParameter code;
            HavingParameter value;

            public HavingParameter LocationCode
            {

                get
                {
                    // A cached parameter is returned without being added again, so reading
                    // Having.LocationCode twice still yields one condition.
                    if (this.locationCode == null)
                        this.locationCode = TearOff.LocationCode;

                    return this.locationCode;
                }
            }
            public HavingParameter Code
            {

                get
                {
                    if (this.code == null)
                        this.code = TearOff.Code;

                    return this.code;
                }
            }
            public HavingParameter Value
            {

                get
                {
                    if (this.value == null)
                        this.value = TearOff.Value;

                    return this.value;
                }
            }

            /// <summary>
            /// Each getter creates and registers a fresh HavingParameter, bypassing the clause's
            /// cache.
            /// </summary>
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                HavingClause havingClause;

                public HavingParameter LocationCode
                {
                    get
                    {
                        // Like the aggregate tear-off, this supplies only the column name; no
                        // database type is chosen here.
                        HavingParameter param = new HavingParameter(ColumnNames.LocationCode);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                public HavingParameter Code
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Code);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                public HavingParameter Value
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Value);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
            }

            HavingParameterTearOff tearOff;

            /// <summary>
            /// Created on first access and then reused for every column of this clause.
            /// </summary>
            public HavingParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                        tearOff = new HavingParameterTearOff(this);

                    return tearOff;
                }
            }
        }
        /// <summary>
        /// Reads and writes the current row's LL_CODE column through the base class's string
        /// accessors.
        /// </summary>
        public string LocationCode
		{
			get
			{
				return this.GetString(ColumnNames.LocationCode);
			}
			set
			{
				this.SetString(ColumnNames.LocationCode, value);
			}
		}
		/// <summary>
		/// Option code, column LO_CODE. Together with LL_CODE it forms the key that the update and
		/// delete commands match on.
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
		/// Option value as text, column LO_VALUE, up to 254 characters by its parameter definition.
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

		/// <summary>
		/// Dropping the three clause objects before the base flush means the next Where, Aggregate
		/// or Having access builds a new clause with empty caches. The first column read on that
		/// new clause then registers a parameter again.
		/// </summary>
		public override void FlushData()
		{
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;
			base.FlushData();
		}

        /// <summary>
        /// Finds a property on ColumnDBNames whose name equals the database column name and returns
        /// its value, so LL_CODE gives LocationCode and LO_VALUE gives Value. The match is
        /// case-sensitive. Any name with no such property, such as ll_code or a computed column,
        /// yields an empty string rather than null.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo col = typeof(ColumnDBNames).GetProperty(colName);
            if (col == null)
                return string.Empty;

            // The properties are static, so no target object is passed.
            return (string)col.GetValue(null, null);
        }
        /// <summary>
        /// Reverse of GetColumnFriendlyName, using ColumnNames. Code gives LO_CODE, and an unknown
        /// or differently cased name gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo col = typeof(ColumnNames).GetProperty(colName);
            if (col == null)
                return string.Empty;

            return (string)col.GetValue(null, null);
        }
        /// <summary>
        /// Returns the lookup description for a friendly column name from _LibraryOptionsCodes.
        /// LocationCode yields the seven-entry table description and Code the full option list.
        /// Value has no property there and gets an empty dictionary. When CodeColumns is false,
        /// every column gets an empty dictionary.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts with an empty, non-null result, so callers can test Count without a null
            // check.
            Dictionary<string, string> col = new Dictionary<string, string>();

            //check Do we handle codices
            if (CodeColumns)
            {
                PropertyInfo codeCol = typeof(_LibraryOptionsCodes).GetProperty(colName);
                if (codeCol != null)
                {
                    // The getter builds a new dictionary on each read, so the caller owns the
                    // returned instance.
                    col = (Dictionary<string, string>)codeCol.GetValue(null, null);
                }

            }
            return col;
        }
        /// <summary>
        /// Describes the table's columns without touching a database. For each static
        /// OleDbParameter property on Parameters, the property name is the friendly name and
        /// GetColumnDBName gives the database name. The parameter's DbType, Size, Precision and
        /// Scale supply the type information.
        /// </summary>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();
            // Type.GetProperties with no flags also returns public static properties, which is how
            // the three static parameter properties are found. Column order follows the order that
            // reflection returns.
            PropertyInfo[] values = typeof(Parameters).GetProperties();

            // With no properties, the loop is skipped and the table is built with an empty column
            // list.
            if (values.Length > 0)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    string colName = values[i].Name;
                    string colNameDB = GetColumnDBName(colName);
                    // Each property read builds a new OleDbParameter, used here only for its
                    // metadata. For LO_CODE that metadata is a DbType of String, because VarWChar
                    // maps to DbType.String, and a Size of 32.
                    OleDbParameter value = (OleDbParameter)values[i].GetValue(null, null);
                    string type = value.DbType.ToString();
                    int size = value.Size;
                    // Precision and Scale are never set on these parameters, so both read as zero.
                    int precision = value.Precision;
                    int scale = value.Scale;

                    //get the code column
                    Dictionary<string, string> codeCol = GetCodeColumn(colName);
                    // An empty CodeValues is passed, which is what separates this method from
                    // GetTableAndCodeValues: code metadata is included, but no lookup data is
                    // loaded.
                    CodeValues codeValues = new CodeValues();
                    Column col = new Column(colNameDB, colName, type, size, precision, scale, codeCol, codeValues);
                    cols.Add(col);

                }

            }

            //create the table
            Table table = new Table("LibraryOptions", "LIB_OPTIONS", TalratixDatabase.LOCAL.ToString(), true, cols);
            // The table built just above pairs the friendly name LibraryOptions with LIB_OPTIONS
            // and the enum name LOCAL, matching what the constructor sets for this entity.
            return table;

        }
        /// <summary>
        /// Same column walk as GetTable, but each column's CodeValues is filled from the databases
        /// reached through the four connection strings. For LocationCode this queries
        /// LIB_LOCATIONS, and for Code it converts the static option list. Value has no code
        /// metadata and stays empty.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();
            PropertyInfo[] values = typeof(Parameters).GetProperties();


            if (values.Length > 0)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    string colName = values[i].Name;
                    string colNameDB = GetColumnDBName(colName);
                    OleDbParameter value = (OleDbParameter)values[i].GetValue(null, null);
                    string type = value.DbType.ToString();
                    int size = value.Size;
                    int precision = value.Precision;
                    int scale = value.Scale;


                    //get the code column
                    Dictionary<string, string> codeCol = GetCodeColumn(colName);
                    // GetCodeColumnData builds its own lookup object for each column, so the
                    // connection strings are passed along on every call.
                    CodeValues codeValues = GetCodeColumnData(colName, codeCol, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(colNameDB, colName, type, size, precision, scale, codeCol, codeValues);
                    cols.Add(col);

                }

            }

            //create the table
            Table table = new Table("LibraryOptions", "LIB_OPTIONS", TalratixDatabase.LOCAL.ToString(), true, cols);
            return table;

        }
        /// <summary>
        /// Loads the code-to-description values for one friendly column name. Nothing is loaded,
        /// and an empty CodeValues is returned, when CodeColumns is false, when codes is empty (as
        /// for Value), or when the lookup itself comes back empty.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues values = new CodeValues();

            //check Do we handle codices
            if (CodeColumns)
            {
                // codes must not be null. The callers here pass the result of GetCodeColumn, which
                // always returns a dictionary.
                if (codes.Count > 0)
                {
                    // The nested lookup class is found and built by reflection through its
                    // four-string constructor, so each call creates a new instance with empty
                    // caches.
                    Type entity = typeof(_LibraryOptions);
                    Type type = entity.GetNestedType("_LibraryOptionsCodeValues");

                    // The argument order must match the constructor's parameters: CAT, LIB, LOCAL,
                    // STATS.
                    object[] parms = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] types = { typeof(string), typeof(string), typeof(string), typeof(string) };

                    object instance = type.GetConstructor(types).Invoke(parms);

                    // The property is looked up by the friendly column name, so a coded column
                    // needs a matching property on _LibraryOptionsCodeValues. LocationCode and
                    // Code both have one.
                    PropertyInfo codeValues = typeof(_LibraryOptionsCodeValues).GetProperty(colName);
                    // Reading the property triggers that class's lazy load: a database query for
                    // LocationCode, or the static list for Code.
                    Dictionary<object, object> codevals = (Dictionary<object, object>)codeValues.GetValue(instance, null);
                    if (codevals.Count > 0)
                    {
                        // The entry is keyed by the friendly column name. SetCodeColumns later
                        // copies the codes into entries keyed by that name plus Desc.
                        values.Add(colName, codevals);
                    }
                }
            }

            return values;

        }

        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. Column names are
        /// first switched from database names to friendly names. Then, when CodeColumns and
        /// addCodes are both true, a string column named after each coded column plus Desc is added
        /// and filled row by row from that column's lookup. seletedTable, when supplied, provides
        /// the code values; when it is null they are loaded through GetTableAndCodeValues.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string oldValue = string.Empty;
            //change the column names to friendly column names
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                oldValue = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(oldValue))
                    this.DataTable.Columns[i].ColumnName = oldValue;
            }
            //add codes
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller that already holds a table description with code values can pass it
                    // in, which avoids loading the lookups again.
                    if (seletedTable == null)
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    // Holds one single-entry CodeValues per description column added below.
                    List<CodeValues> lookupValues = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];
                        bool createCode = false;
                        // Columns with no lookup values, such as Value, are skipped, as are coded
                        // columns that the loaded DataTable does not contain.
                        if (col.CodeValues.Codes.Count > 0)
                        {


                            if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                createCode = false;
                                // A description column is added only when at least one code
                                // differs from its description. If every key equals its value, as
                                // in a lookup mapping A to A and B to B, no column is added.
                                foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
                                {
                                    if (!code.Key.Equals(code.Value))
                                    {
                                        createCode = true;
                                        break;
                                    }
                                }

                                if (createCode)
                                {
                                    // The new column's name is the friendly name plus Desc, so
                                    // Code gives CodeDesc and LocationCode gives LocationCodeDesc.
                                    // The column is added after the existing columns.
                                    DataColumn column = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(column);

                                    //add to array
                                    CodeValues lookup = new CodeValues();
                                    // Each lookup is keyed by the Desc column's name, so the row
                                    // pass below can find it from the column name alone.
                                    lookup.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                    lookupValues.Add(lookup);
                                }
                            }
                        }
                    }

                    //populate the rows
                    if (lookupValues.Count > 0)
                    {
                        string table = string.Empty;
                        CodeValues value = null;
                        //loop thruogh rows
                        for (int r = 0; r < this.DataTable.Rows.Count; r++)
                        {
                            DataRow row = this.DataTable.Rows[r];
                            string colDesc = string.Empty;
                            string col = string.Empty;

                            //loop through columns
                            for (int c = 0; c < this.DataTable.Columns.Count; c++)
                            {
                                colDesc = this.DataTable.Columns[c].ColumnName;
                                // Any column whose name ends in Desc is a candidate, but only
                                // those with a matching lookup are filled.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Find returns the first lookup whose CodeColumn equals the
                                    // column name once both are upper-cased, or null when none
                                    // does.
                                    value = lookupValues.Find(delegate(CodeValues cv) { return cv.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (value != null)
                                    {
                                        // Removing the last four characters recovers the source
                                        // column, so CodeDesc becomes Code.
                                        col = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The source value is cast to string and used as a
                                            // key. If a row's Code is a key in the lookup,
                                            // CodeDesc receives the entry stored under that key.
                                            string val = (string)row[col];
                                            row[colDesc] = value.Codes[val];
                                        }
                                        catch
                                        {
                                            // When the lookup fails for any reason, such as a code
                                            // missing from the dictionary or a DBNull that fails
                                            // the string cast, the description column receives a
                                            // copy of the raw source value instead.
                                            row[colDesc] = row[col];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }


            // The row count is returned whether or not any description columns were added. An
            // empty table returns zero after only the renaming.
            return this.DataTable.Rows.Count;

        }



        /// <summary>
        /// Maps each friendly name to its database column name. GetColumnDBName matches these
        /// property names by reflection. The values are used by the clause tear-offs, the row
        /// accessors and the commands' SourceColumn settings, so changing a property here affects
        /// all of them.
        /// </summary>
        public class ColumnNames
        {
			public static string LocationCode
			{
				get
				{
					return "LL_CODE";
				}
			}
			public static string Code
			{
				get
				{
					return "LO_CODE";
				}
			}
			public static string Value
			{
				get
				{
					return "LO_VALUE";
				}
			}
        }
        /// <summary>
        /// Inverse of ColumnNames: each property is named after a database column and returns its
        /// friendly name. GetColumnFriendlyName finds these by reflection, so the property names
        /// must equal the column names exactly.
        /// </summary>
        public class ColumnDBNames
        {
			public static string LL_CODE
			{
				get
				{
					return "LocationCode";
				}
			}
			public static string LO_CODE
			{
				get
				{
					return "Code";
				}
			}
			public static string LO_VALUE
			{
				get
				{
					return "Value";
				}
			}
        }
        /// <summary>
        /// Prototype OleDb parameters, one per column, with VarWChar sizes 20, 32 and 254. Each
        /// access builds a new instance, which matters because an ADO.NET parameter can belong to
        /// only one collection and the update command adds LocationCode and Code twice. GetTable
        /// walks these properties, so any property added here becomes a described column.
        /// </summary>
        protected class Parameters
		{
			public static OleDbParameter LocationCode
			{
				get
				{
					return new OleDbParameter("@LL_CODE", OleDbType.VarWChar, 20);
				}
			}
			public static OleDbParameter Code
			{
				get
				{
					return new OleDbParameter("@LO_CODE", OleDbType.VarWChar, 32);
				}
			}
			public static OleDbParameter Value
			{
				get
				{
					return new OleDbParameter("@LO_VALUE", OleDbType.VarWChar, 254);
				}
			}
        }
        /// <summary>
        /// Oracle counterparts with NVarchar2 and the same sizes, used by the Where tear-off and
        /// the Oracle commands. They are also built fresh on each access.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter LocationCode
            {
                get
                {
                    return new OracleParameter("@LL_CODE", OracleDbType.NVarchar2, 20);
                }
            }
            public static OracleParameter Code
            {
                get
                {
                    return new OracleParameter("@LO_CODE", OracleDbType.NVarchar2, 32);
                }
            }
            public static OracleParameter Value
            {
                get
                {
                    return new OracleParameter("@LO_VALUE", OracleDbType.NVarchar2, 254);
                }
            }
        }

        #region _LibraryOptionsCodes
        /// <summary>
        /// Static code metadata that GetCodeColumn reads by reflection, using the friendly column
        /// name; a column with no property here has no codes. Every getter builds a new dictionary,
        /// so callers can change the result without affecting later reads.
        /// </summary>
        public class _LibraryOptionsCodes
        {
            /// <summary>
            /// Describes a database lookup rather than listing values. Codes live in the LOCAL
            /// database's LIB_LOCATIONS table, keyed by LL_CODE with LL_NAME as the description.
            /// _LibraryOptionsCodeValues reads the ColumnDb and ColumnDescDb entries from here,
            /// while Table, Column and ColumnDesc give the same names in friendly form.
            /// </summary>
            public static Dictionary<string, string> LocationCode
            {
                get
                {
                    var codes = new Dictionary<string, string>()
                                        {
                                            {"Db", "LOCAL"}, 
                                            {"Table", "LibraryLocations"},
                                            {"Column", "Code"}, 
                                            {"ColumnDesc", "Name"},
                                            {"TableDb", "LIB_LOCATIONS"},
                                            {"ColumnDb", "LL_CODE"}, 
                                            {"ColumnDescDb", "LL_NAME"}
                                        };
                    return codes;
                }
            }
            /// <summary>
            /// Lists each option code with the text shown for it, and is the source for the static
            /// lookup on the Code column. Keys must be unique, because a duplicate key in a
            /// collection initializer throws ArgumentException on every read of this property. Keys
            /// are compared case-sensitively by the default comparer.
            /// </summary>
            public static Dictionary<string, string> Code
            {
                get
                {
                    var codes = new Dictionary<string, string>()
                                        {
                                            {"TALRATIX_VERSION",
                                                "Current Version of the Talratix Software"},
                                            {"INST_NAME",
                                                "System Language ( ENGLISH or RUSSIAN Only )"},
                                            {"INST_AUDIT_AUTH",
                                                "Create an audit for all Authorities (Y/N)"},
                                            {"INST_AUDIT_BOR",
                                                "Create an audit for all Borrowers (Y/N)"},
                                            {"INST_AUDIT_ISSUE",
                                                "Create an audit for all Issues prompted with messages (Y/N)"},
                                            {"INST_AUDIT_ITEM",
                                                "Create an audit for all Stockitems (Y/N)"},
                                            {"INST_AUTO_ORDER_NO",
                                                "System supplied Order No (Y/N)"},
                                            {"INST_AUTO_ORDFIN",
                                                "Create Order Financials: (A)utomatically, (M)anually or (D)isable"},
                                            {"INST_BOR_ADDR1",
                                                "Description of Borrower Address 1"},
                                            {"INST_BOR_ADDR2",
                                                "Description of Borrower Address 2"},
                                            {"INST_BOR_ADDR3",
                                                "Description of Borrower Address 3"},
                                            {"INST_BOR_REF1",
                                                "Description of Borrower Reference 1"},
                                            {"INST_BOR_REF2",
                                                "Description of Borrower Reference 2"},
                                            {"INST_BOR_STATS",
                                                "Loan by STATS (Y) or FORM (N)"},
                                            {"INST_CHANGE_PW",
                                                "An operator must change their password after ### days"},
                                            {"INST_CHECKIORB",
                                                "Check (B)orrower or (I)tem for fines and charges"},
                                            {"INST_CNT_LAST_BOR",
                                                "Keep the last ### history records"},
                                            {"INST_CONF_CREDIT",
                                                "Display a confirmation message of Credit (Y/N)"},
                                            {"INST_DB_CAT",
                                                "Database containing the Talratix Catalogues"},
                                            {"INST_DB_LOCAL",
                                                "Database containing the Talratix Parameters"},
                                            {"INST_DB_STATS",
                                                "Database containing the Talratix Statistics"},
                                            {"INST_DUE_ADJUST",
                                                "Increase the date due by ### days if due back on a holiday"},
                                            {"INST_MAINTDB",
                                                "Database containing the Talratix Web Session Data Tables"},
                                            {"INST_MEMO_RESERVE",
                                                "Memo library on reservation: (Y) - All, (F) - Foreign, (N) - Don't memo"},
                                            {"INST_MEMO_RETURN",
                                                "Memo borrower when a reserved item is returned (Y/N)"},
                                            {"INST_REG_END",
                                                "A borrower's registration will expire on the following date:"},
                                            {"INST_REG_PERIOD",
                                                "A borrower's registration will expire every ### months"},
                                            {"INST_RES_KEEP_FOR",
                                                "Keep a reservation for a maximum number of ### days"},
                                            {"INST_RO_CACHE",
                                                "Read only cache (Y/N)"},
                                            {"INST_RO_OPAC",
                                                "Read only OPAC (Y/N)"},
                                            {"INST_STK_CONV_VAL",
                                                "Description of Stockitem Convert Value"},
                                            {"INST_STK_DESC",
                                                "Description of Stockitem Description"},
                                            {"INST_SSHEET",
                                                "Spreadsheet: (E)xcel"},
                                            {"INST_SSHEET_EXE",
                                                "Path of spreadsheet"},
                                            {"ITEM_LIST_SEQUENCE",
                                                "Order of columns to display within Stockitem"},
                                            {"RES_LIST_SEQUENCE",
                                                "Order of columns to display within Reservation"},
                                            {"INST_NEED_ADDRESS",
                                                "For New Borrower Display Address Create Window  (Y/N)"},
                                            {"INST_DEF_BOR_TYPE",
                                                "Default  Borrower Type"},
                                            {"INST_DEF_BOR_GROUP",
                                                "Default Borrower Group"},
                                            {"INST_DEF_BOR_CLASS", "Default Borrower Class"},
                                            {"INST_DEF_FORM","Default Item Form"},
                                            {"INST_DEF_STK_CODE","Default Item Stats Code"},
                                            {"INST_DEF_STATUS", "Default Borrower Status"},
                                            {"INST_LAST_RETDATE", "All items must be returned by the following date:"},
                                            {"INST_BOR_MEMO_EXP", "Delete a borrower memo when it is ### days old"},
                                            {"INST_STK_MEMO_EXP", "Delete a stockitem memo when it is ### days old"},
                                            {"INST_STATS_CACHE", "Keep a cache of the last ### circulation statistics"},
                                            {"INST_ABN_MATCH", "A Marc record exists if one of the following tags match"},
                                            {"INST_AOL_MATCH", "Replace an Order if one of the following tags match an Order No"},
                                            {"INST_AOL_TAGS", "Tag to be used as the AOL Order No"},
                                            {"INST_ISBN_TAGS", "Tag to be formatted as an ISBN"},
                                            {"INST_ISSN_TAGS", "Tag to be formatted as an ISSN"},
                                            {"INST_STOPLIST_TAGS", "Tags using the second indicator as the number of chars to ignore"},
                                            {"INST_OVERNIGHT", "Allow hourly loans to be issued overnight (Y/N)"},
                                            {"INST_OPEN_ADJUST", "Adjust the date due by ### minutes for overnight hourly loans"},
                                            {"INST_GRACE_FINE", "Calculate all fines from the grace (Y) or overdue (N) date"},
                                            {"INST_FINE_CHUTE", "Automatically answer Y to Fines on Chute Returns"},
                                            {"INST_FINE_RETURN", "Automatically answer Y to Fines on Normal Returns"},
                                            {"INST_FORLOC_RETURN", "Hide the Message ITEM BELONGS AT LOCATION XX in Returns"},
                                            {"INST_ILL_RETURN", "Give a Message when an Interlibrary Loan is Returned"},
                                            {"INST_RETN_COLLECT", "If a Borrower owes money go straight to collect on Returns window"},
                                            {"INST_ISSUE_COLLECT", "If a borrower owes money go straight to collect on Issue window"},
                                            {"INST_DEPR_HIST", "Keep History record of price changes"},
                                            {"INST_ITE_END", "Loan limits by Library Group (Y) or by Location (N)"},
                                            {"INST_ITE_START", "Borrower Images to be kept in files enter (eg .jpg or .gif)"},
                                            {"INST_BOR_END", "Enter Item Line Numbers to refresh on Cat Changes"},
                                            {"INST_ITE_MOD", "Enter % to adjust price of item on Marc Import (eg 10 = +10%)"},
                                            {"ISSUES_RPT_FULL", "Issues Report to use when printing all loans and reserves"},
                                            {"ISSUES_RPT_ISS", "Issues Report to use when printing all loans"},
                                            {"ISSUES_RPT_NEWISS", "Issues Report to use when printing all new loans"},
                                            {"ATOP_CHUTE_RETURNS", "Display Chute Returns on the Main Menu instead of Returns"},
                                            {"CAT_SHOW_TAG_DESC", "Display Tag Description in Catalogue instead of Tag No"},
                                            {"CIRC_BOR_HIST_MAX", "Show the 'Borrower has read ...' message up until ### days"},
                                            {"CIRC_MAX_FINE_COST", "Fines for an item cannot exceed the price of the item"},
                                            {"SYS_USE_GLOBAL_MEM", "Use global memory to reduce network traffic"},
                                            {"SYS_DBA_CREATE_USER", "Create native database users by prompting for a DBA"},
                                            {"CLDR_CLOSED_DAYS", "Days of week where ALL locations are closed (0=Sun, ..., 6=Sat)"},
                                            {"CIRC_END_OF_TERM", "All Term loans are due back on the following date:"},
                                            {"CIRC_END_OF_SEMESTER", "All Semester loans are due back on the following date:"},
                                            {"CIRC_END_OF_YEAR", "All Year loans are due back on the following date:"},
                                            {"SYS_NET_CACHE_SIZE", "Default search cache size"},
                                            {"STRAIGHT_LINE_DEPRECIATION", "Deprec. Items on straight line basis"},
                                            {"CIRC_FIN_PROHIBIT_UPDATES", "Use double entry accounting (Y/N)"},
                                            {"STK_PRICE_INCL_10%GST", "If price includes tax, the tax is removed before depr and recalc after"},
                                            {"CIRC_ISS_EXCEED_ILL_DATE", "If set to Y allows an Issue return date > than the specified ILL Return date"},
                                            {"CIRC_REN_EXCEED_ILL_DATE", "If Set to Y allows renewals to be due after the ILL Return date"},
                                            {"CAT_IMPORT_ORD_EXACT_LOC", "Only match an AOL if the incoming record has the same location"},
                                            {"CAT_IMPORT_REPL_DONT_DELETE", "MarcImport Replace: don't delete these tags from the existing cat"},
                                            {"CAT_IMPORT_REPL_DONT_IMPORT", "MarcImport Replace: don't import these tags from the incoming cat" },
                                            {"MARC_STOPLIST_TAGS_IND1", "Tags using the first indicator as the number of chars to ignore" },
                                            {"CLIENT_DATE_DIFFERENCE", "A PC's time can vary by XXX minutes from the server's time"},
                                            {"CAT_DELETE_AUTH_LEVEL", "Catalogue deletion level (1-4) (1=least severe, ..., 4=most severe)"},
                                            {"CAT_WORKSHEET", "Automatically 'Tick' the Worksheet button in Catalogue Create (Y/N)"},
                                            {"CAT_SHOW_AS_DEFAULT", "Automatically 'Show' the Catalogue details after a search (Y/N)"},
                                            {"CAT_IMPORT_PRICE_PRECISION", "Round the price of all imported stockitems to: (ie 0.05 = 5 cents)"},
                                            {"CIRC_PARAMS_BY_LOC", "Are there different loan parameters for each location (Y/N/G)"},
                                            {"CLDR_PARAMS_BY_LOC", "Are there different closed days depending upon the location (Y/N)"},
                                            {"SAVED_FILE_SECURITY", "Apply security to all Saved Files (Y/N)"},
                                            {"REP_VIEW_TYPE", "Only show reports for: (L)ocation, (G)roup, (O)perator, Show (A)ll"},
                                            {"CAT_VIEW_RESTRICT", "Allow Catalogues to be restricted from viewing in NetOpacs (Y/N)"},
                                            {"CAT_ANY_SEQUENCE", "Allow tags to be sequenced anywhere within a Catalogue (Y/N)"},
                                            {"SYS_USE_WIN_SHORTCUTS", "Use Windows keyboard shortcuts instead of Talratix shortcuts (Y/N)"},
                                            {"CIRC_IMAGE_CHECK", "Display the borrower's image in Circulation screens (Y/N)"},
                                            {"SMTP_SERVER", "SMTP Server name or IP address"},
                                            {"SMTP_BCC_ADDRESS", "SMTP Blind Carbon Copy e-mail address"},
                                            {"SMTP_SENDER_ADDRESS", "SMTP sender e-mail address"},
                                            {"CIRC_FIN_PRINT RECEIPT", "Auto Print a receipt for payments in borrower financials"},
                                            {"AUTO_RECEIPT_NO", "System supplied Receipt No (Y/N)"},
                                            {"FIN_ITEM_COST", "Item cost on new financial entry to (C)Charge(P)Paid(B)Both(N)None"},
                                            {"FIXED_WINDOW_POS", "Fixed Window offset position from Top and Left ( numeric in the form TTT-LLL )"},
                                            {"LOCK_CORP_BOR_DATA", "Lock Corporate Borrower Data from being modified (Y/N)"},
                                            {"AUTO_MEMO_POPUP_BOR", "Show Memos in Borrower automatically (Y/N)"},
                                            {"AUTO_MEMO_POPUP_STO", "Show Memos in Stockitem automatically (Y/N)"},
                                            {"LIB_GROUP_RESTRICT", "Group Restrictions? (Y/N)"},
                                            {"LIB_GROUP_SUPER", "Group Supervisor"},
                                            {"CAT_SECURITY_DEFAULT", "Default catalogue security level"},
                                            {"CAT_OPAC_RESTRICT", "Default for catalogue Opac Restrict  (Y/N)"},
                                            {"AUT_SECURITY_DEFAULT", "Default authority security level"},
                                            {"ATT_SECURITY_DEFAULT", "Default attachment security level"},
                                            {"TAG_SECURITY_DEFAULT", "Default tag security level"},
                                            {"SMTP_REQUIRE_LOGIN", "SMTP server requires a login?"},
                                            {"SMTP_LOGIN", "SMTP server login"},
                                            {"SMTP_PASSWORD", "SMTP server password"},
                                            {"PROCESS_DESC", "Description of StockItem Process"},
                                            {"CIRC_BAR_CODE", "Location\'s Borrower Barcode for Memos"},
                                            {"FIN_DEPR_ACCNO", "Location\'s Depreciation Account No."},
                                            {"FIN_DEPR_ALLOC", "Location\'s Depreciation Allocation"},
                                            {"FIN_EAN", "Location\'s EAN for EDI"},
                                            {"FIN_SAN", "Location\'s SAN for EDI"},
                                            {"HELP_REF", "Location\'s Help Files Ref Directory"},
                                            {"ILL_HTMLFILE", "Location\'s Base File Name ILLS Net Interface"},
                                            {"ILL_HTMLPWORD", "Location\'s User Password for ILLS Net Interface"},
                                            {"ILL_HTMLUSER", "Location\'s UserName for ILLS Net Interface"},
                                            {"PICTURES", "Location\'s Picture Directory"},
                                            {"SOUND", "Location\'s Sound Directory"},
                                            {"VALID_BOR", "Location is Valid for Registrations and Circulation"},
                                            {"VALID_ENQ", "Location is Valid for OPAC Enquiries"},
                                            {"VALID_STK", "Location is Valid for Holdings"},
                                            {"ORD_TAG_NOTE", "Catalogue tag no. to populate order notes from"},
                                            {"ORD_RES_PLACE", "Reservation prompt on order placement (Y/N)"},
                                            {"ORD_RES_RECEIVE", "Reservation prompt on order receipt (Y/N)"},
                                            {"SYS_WINDOWS_AUTHENTICATION", "Use Windows authentication for database connections (SQL Server only)? (Y/N)"},
                                            {"SYS_CHECK_MESSAGE", "Check for Notepad messages every XXX seconds (0 to never check)."},
                                            {"SYS_NOTEPAD_SOUND", "Play a sound when a notepad message is received? (Y/N)."},
                                            {"CIRC_BOOK_DEF", "Default Booking Incremenet"},
                                            {"ACM_ADDRCHECKPROV", "Address Check Provider"},
                                            {"QAS_CAPTION", "QAS Caption"},
                                            {"QAS_INIPATH", "QAS Ini Path"},
                                            {"QAS_COUNTRY", "QAS Country"},
                                            {"QAS_LAYOUT", "QAS Layout"},
                                            {"QAS_HIDELICDIALOG", "QAS Hide Licensing Dialog"},
                                            {"QAS_READONLY", "QAS Read Only"},
                                            {"QAS_NOHELP", "QAS No Help"},
                                            {"QAS_NOPROBMP", "QAS No Pro Bitmap"},
                                            {"ACM_AMLINE1", "Address 1 Line 1 Mapping"},
                                            {"ACM_AMLINE2", "Address 1 Line 2 Mapping"},
                                            {"ACM_AMLINE3", "Address 1 Line 3 Mapping"},
                                            {"ACM_AMLINE4", "Address 1 Line 4 Mapping"},
                                            {"ACM_AMAREA", "Address 1 Area Mapping"},
                                            {"ACM_AMSUBURB", "Address 1 Suburb Mapping"},
                                            {"ACM_AMWARD", "Address 1 Ward Mapping"},
                                            {"ACM_AMPCODE", "Address 1 Postcode Mapping"},
                                            {"ACM_AMDPBARCODE", "Address 1 DP Barcode Mapping"},
                                            {"ACM_AM3LINE1", "Address 3 Line 1 Mapping"},
                                            {"ACM_AM3LINE2", "Address 3 Line 2 Mapping"},
                                            {"ACM_AM3LINE3", "Address 3 Line 3 Mapping"},
                                            {"ACM_AM3LINE4", "Address 3 Line 4 Mapping"},
                                            {"ACM_AM3PCODE", "Address 3 Postcode Mapping"},
                                            {"ACM_AM3DPBARCODE", "Address 3 DP Barcode Mapping"},
                                            {"ACM_ADDRESS2", "Address 2 Mapping same as"},
                                            {"ISSUE_AUDIT_DEF", "Default to the last XXX days when displaying issues audit"},
                                            {"EMAIL_MAX_ATTACHMENT_SIZE", "E-mail Maximum Attachment Size (kb)"},
                                            {"EMAIL_ATTACHMENT_PATH", "E-mail Attachment Path"},
                                            {"PER_COPIES_VIEW", "Default Periodicals copy listing view (A)ll copies or (N)ot received"},
                                            {"SHOW_SUBS_ON_RETURN", "Show subsidiary items when returning a master item (Y/N)"},
                                            {"ALLOW_RENEW_IF_OVERDUE", "Overdue items can be renewed without needing override permission (Y/N)"},
                                            {"SPECIAL_REG", "A borrower is re-registed by (D)ate, (M)onths, (N)o re-register"},
                                            {"FINE_CLOSED_DAYS", "Include closed days in fine calculations (Y/N)"},
                                            {"RENEW_FROM_DUE_DATE", "Calculate renewal date from due date (Y/N)"},
                                            {"CLAIM_RET_PROCESS", "Claims returned process code"},
                                            {"PER_CAT_EDIT_MODE", "Use cat worksheet for periodical cataloguing"},
                                            {"NEW_CAT_TAG_GROUP", "Use the (L)ogin group or (C)atalogue group for the group code of new non-authority tags?"},
                                            {"POP_SERVER", "VDX POP3 server address"},
                                            {"POP_LOGIN", "VDX POP3 server login"},
                                            {"POP_PASSWORD", "VDX POP3 server password"},
                                            {"POP_ALERT_EMAIL", "VDX Email address for alerts"},
                                            {"POP_ALERT_EMAILCC", "VDX CC Email address for alerts"},
                                            {"POP_ALERT_LEVEL", "VDX Alert email level - None (N), Error (E), Success (S), Both - Error and Success (B)"},
                                            {"CIRC_BOR_COLLECTION_STATUS", "Debt Collection Borrower Status"},
                                            {"FIN_TYPE_DEBIT_DEFAULT", "Default Financial transaction type for debits"},
                                            {"FIN_TYPE_CREDIT_DEFAULT", "Default Financial transaction type for credits"},
                                            {"FIN_DB_AMOUNT", "Debit Balance Amount for Location Type Financial reports"},
                                            {"FIN_CR_AMOUNT", "Credit Balance Amount for Location Type Financial reports"},
                                            {"FIN_DB_GST", "Debit GST Balance Amount for Location Type Financial reports"},
                                            {"FIN_CR_GST", "Credit GST Balance Amount for Location Type Financial reports"},
                                            {"FIN_DB_COUNT", "DebitTransaction Count for Location Type Financial reports"},
                                            {"FIN_CR_COUNT", "CreditTransaction Count for Location Type Financial reports"},
                                            {"OPEN_ENABLE", "OPEN Web enquiry enabled"},
                                            {"OPEN_MAX_AMOUNT_OWING", "OPEN - Maximum Amount for Borrower owing"},
                                            {"OPEN_MAX_OVERDUE_DAYS", "OPEN - Maximum overdue days for Item renewal"},
                                            {"OPEN_RESERVE_ONLOAN_ONLY", "OPEN - Reserve on loan items only (YN)"},
                                            {"OPEN_PIN_REQUIRED", "OPEN - Borrower PIN required (YN)"},
                                            {"OPEN_DEFAULT_BOR_STATUS","OPEN - Default borrower status"},
                                            {"OPEN_DEFAULT_BOR_TYPE","OPEN - Default borrower type"},
                                            {"OPEN_RESRET_WAIT","OPEN - Only display RESRET memos when item is at collection location (YN)"},
                                            {"OPEN_SEARCH_LOGGING","OPEN - Log Search Terms (YN)"},
                                            {"EMAIL_CLIENT", "E-mails are sent using : (M)API or (I)nternal or (S)MTP or SMTPMailer (D) LL"},
                                            {"SMTP_PORT", "SMTP Server Port Number"},
                                            {"SMTP_SECURITY", "SMTP Transport Security - (N)one, (S)SL, (T)LS"},

                                        };
                    return codes;
                }
            }
        }
        /// <summary>
        /// Loads the actual code-to-description dictionaries for the coded columns, one property
        /// per column. Each property loads on first read and is cached for the life of the
        /// instance. GetCodeColumnData creates this class by reflection through the four-string
        /// constructor and then reads one property by name.
        /// </summary>
        public class _LibraryOptionsCodeValues : DataEntityCodes
        {

            private string db = string.Empty;
            /// <summary>
            /// Sets no connection strings. GetCodeColumnData uses the other constructor.
            /// </summary>
            public _LibraryOptionsCodeValues()
            {
                this.db = string.Empty;
            }
            /// <summary>
            /// Hands the four connection strings to the DataEntityCodes base, where
            /// GetConnectString later selects one by database name.
            /// </summary>
            public _LibraryOptionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            /// <summary>
            /// Remains null until LocationCode is first read.
            /// </summary>
            private Dictionary<object, object> locationCodeValues;
            public Dictionary<object, object> LocationCode
            {
                get
                {
                    if (this.locationCodeValues == null)
                    {
                        // The LIB_LOCATIONS lookup runs against the LOCAL connection, taking
                        // LL_CODE as the key and LL_NAME as the description, both read from
                        // _LibraryOptionsCodes.LocationCode. A non-null result is cached in the
                        // field, so later reads on the same instance skip the query.
                        _LibraryOptions_CodesLookup lk = new _LibraryOptions_CodesLookup("LIB_LOCATIONS");
                        this.locationCodeValues = lk.GetLookup(base.GetConnectString("LOCAL"), _LibraryOptionsCodes.LocationCode["ColumnDb"], _LibraryOptionsCodes.LocationCode["ColumnDescDb"]);
                    }
                    return this.locationCodeValues;
                }
            }
            /// <summary>
            /// Remains null until Code is first read.
            /// </summary>
            private Dictionary<object, object> codeValues;
            public Dictionary<object, object> Code
            {
                get
                {
                    if (this.codeValues == null)
                    {
                        // Built by the base class from the static option list, with no database
                        // query, and cached the same way.
                        this.codeValues = base.GetStaticLookup(_LibraryOptionsCodes.Code);
                    }
                    return this.codeValues;
                }
            }
        }

        #endregion

        #region _LibraryOptionsOleDbCommands
        /// <summary>
        /// Builds the OleDb insert for one new row. OleDb placeholders are positional question
        /// marks, so the parameters must be added in column order: LL_CODE, LO_CODE, LO_VALUE. Each
        /// parameter reads its row's Current value through SourceColumn.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            // The table name comes from this.Table, which the constructor sets to LIB_OPTIONS.
            sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(LL_CODE, LO_CODE, LO_VALUE)");
            sql.AppendLine("Values");
            sql.AppendLine("(?, ?, ?)");

            cmd.CommandText = sql.ToString();

            OleDbParameter param = null;
            // Add returns the parameter it was given, so its source settings can be set right
            // after it is added.
            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Value);
            param.SourceColumn = ColumnNames.Value;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Five positional placeholders: the first three take the row's Current values for the SET
        /// list, and the last two take the Original LL_CODE and LO_CODE for the WHERE clause.
        /// Matching on Original values lets an update that changes the key columns still find the
        /// stored row. Changing the order of any Add call would bind values to the wrong
        /// placeholders.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("LL_CODE = ?,");
            sql.AppendLine("LO_CODE = ?,");
            sql.AppendLine("LO_VALUE = ?");
            sql.AppendLine("Where");
            sql.AppendLine("LL_CODE = ? and");
            sql.AppendLine("LO_CODE = ?");
            cmd.CommandText = sql.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Value);
            param.SourceColumn = ColumnNames.Value;
            param.SourceVersion = DataRowVersion.Current;
            // Second instances for the key columns, which must be new parameter objects; the
            // Parameters getters provide these.
            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            // Original, so the WHERE clause matches the key the row had when it was loaded.
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Deletes by the composite key LL_CODE and LO_CODE. Both parameters read the Original row
        /// version, because a deleted DataRow has no Current version to read.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("LL_CODE = ? and");
            sql.AppendLine("LO_CODE = ?");
            cmd.CommandText = sql.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion _LibraryOptionsOleDbCommands

        #region _LibraryOptionsOracleCommand

        /// <summary>
        /// Oracle counterpart of CreateInsertCommand, with placeholders :1 to :3 filled by
        /// parameters added in that same order. The array only keeps references to the added
        /// parameters so their SourceColumn and SourceVersion can be set.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(LL_CODE, LO_CODE, LO_VALUE)");
            sql.AppendLine("Values");
            sql.AppendLine("(:1, :2, :3)");

            cmd.CommandText = sql.ToString();

            OracleParameter[] param = new OracleParameter[3];
            param[0] = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param[0].SourceColumn = ColumnNames.LocationCode;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(ParametersOracle.Code);
            param[1].SourceColumn = ColumnNames.Code;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(ParametersOracle.Value);
            param[2].SourceColumn = ColumnNames.Value;
            param[2].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Same shape as the OleDb update: :1 to :3 get Current values for the SET list, and :4 and
        /// :5 get the Original key values for the WHERE clause, in the order the parameters are
        /// added.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("LL_CODE = :1,");
            sql.AppendLine("LO_CODE = :2,");
            sql.AppendLine("LO_VALUE = :3");
            sql.AppendLine("Where");
            sql.AppendLine("LL_CODE = :4 and");
            sql.AppendLine("LO_CODE = :5");
            cmd.CommandText = sql.ToString();

            OracleParameter[] param = new OracleParameter[5];
            param[0] = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param[0].SourceColumn = ColumnNames.LocationCode;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(ParametersOracle.Code);
            param[1].SourceColumn = ColumnNames.Code;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(ParametersOracle.Value);
            param[2].SourceColumn = ColumnNames.Value;
            param[2].SourceVersion = DataRowVersion.Current;
            // A fresh OracleParameter from ParametersOracle, distinct from the one added for :1.
            param[3] = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param[3].SourceColumn = ColumnNames.LocationCode;
            param[3].SourceVersion = DataRowVersion.Original;
            param[4] = cmd.Parameters.Add(ParametersOracle.Code);
            param[4].SourceColumn = ColumnNames.Code;
            param[4].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Oracle delete by the original key values, :1 for LL_CODE and :2 for LO_CODE, both read
        /// from the Original row version.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("LL_CODE = :1 and");
            sql.AppendLine("LO_CODE = :2");
            cmd.CommandText = sql.ToString();

            OracleParameter[] param = new OracleParameter[2];
            param[0] = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param[0].SourceColumn = ColumnNames.LocationCode;
            param[0].SourceVersion = DataRowVersion.Original;
            param[1] = cmd.Parameters.Add(ParametersOracle.Code);
            param[1].SourceColumn = ColumnNames.Code;
            param[1].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion
    }
}
