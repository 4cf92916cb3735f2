/*
 * Maps the REPORT_FILES table onto a DataEntity. Typed properties read and write the current row's
 * columns by database name through the inherited GetString, GetInt, SetString and SetInt helpers.
 * The nested where, aggregate and having clauses register parameters on the entity's Query, and
 * the command builders produce OleDb and Oracle insert, update and delete statements keyed on
 * RF_FILE_NO. Reflection over small name classes ties the rest together: ColumnNames and
 * ColumnDBNames convert between friendly and database names, Parameters gives column types and
 * order, _ReportFilesCodes holds lookup metadata, and _ReportFilesCodeValues loads the lookup maps
 * through four connection strings. SetCodeColumns renames the loaded DataTable's columns to
 * friendly names before it appends description columns filled from those maps.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so callers work with a derived class. DataTable, Query, ConnectionString,
	/// CodeColumns, Table and the Get/Set helpers used throughout come from DataEntity.
	/// </summary>
	public abstract class _ReportFiles : DataEntity
	{
		#region Constructor

		/// <summary>
		/// RF_FILE_NO is the unique id, and it is also the key used by the update and delete
		/// commands below.
		/// </summary>
		public _ReportFiles()
		{	
			// The insert, update and delete builders join Table directly into their SQL text, so
			// this value names the table that every generated command writes to.
			this.Table = "REPORT_FILES";
			this.IsView = false;
			// GetTable and GetTableAndCodeValues pass TalratixDatabase.LOCAL as a literal and do
			// not read this property, so the two must be kept in agreement by hand.
			this.DatabaseValue = TalratixDatabase.LOCAL;
			// With CodeColumns true, GetCodeColumn returns metadata, GetCodeColumnData may load
			// lookups and SetCodeColumns may append Desc columns. With false, all three skip their
			// code handling and SetCodeColumns only renames columns.
			this.CodeColumns = true;
			this.UniqueIdColumn = "RF_FILE_NO";
			// No member of this class reads the Systab settings. They are only stored on
			// DataEntity.
			this.SystabTable = "REP_SYSTAB";
			this.SystabColumn = "REP_FILE_NO";
		}
		#endregion
		
		#region Public Properties

		public string ReportMessage
		{
			// GetString and SetString take the database column name, so ColumnNames is the one
			// place that binds each property here to its column, for example ReportMessage to
			// REPORT_MESSAGE.
			get { return this.GetString(ColumnNames.ReportMessage); }
			set { this.SetString(ColumnNames.ReportMessage, value); }
		}
		public string CreateHistory
		{
			get { return this.GetString(ColumnNames.CreateHistory); }
			set { this.SetString(ColumnNames.CreateHistory, value); }
		}
		public string Description
		{
			get { return this.GetString(ColumnNames.Description); }
			set { this.SetString(ColumnNames.Description, value); }
		}
		/// <summary>
		/// The int? type lets callers assign null to RF_FILE_NO. StatisticsCode, SubStatisticsCode
		/// and Type use the same nullable pattern for their integer columns.
		/// </summary>
		public int? Id
		{
			get { return this.GetInt(ColumnNames.Id); }
			set { this.SetInt(ColumnNames.Id, value); }
		}
		public string Filename
		{
			get { return this.GetString(ColumnNames.Filename); }
			set { this.SetString(ColumnNames.Filename, value); }
		}
		/// <summary>
		/// When code descriptions are added, values of this column are looked up in LIB_LOCATIONS,
		/// matching LL_CODE and showing LL_NAME in a LocationCodeDesc column.
		/// </summary>
		public string LocationCode
		{
			get { return this.GetString(ColumnNames.LocationCode); }
			set { this.SetString(ColumnNames.LocationCode, value); }
		}
		public string Message
		{
			get { return this.GetString(ColumnNames.Message); }
			set { this.SetString(ColumnNames.Message, value); }
		}
		public string Screen
		{
			get { return this.GetString(ColumnNames.Screen); }
			set { this.SetString(ColumnNames.Screen, value); }
		}
		/// <summary>
		/// When descriptions are added, this column is looked up in STATS_CODES through the LIB
		/// connection, matching STATS_TYPE and showing STATS_DESCRIPTION.
		/// </summary>
		public int? StatisticsCode
		{
			get { return this.GetInt(ColumnNames.StatisticsCode); }
			set { this.SetInt(ColumnNames.StatisticsCode, value); }
		}
		public int? SubStatisticsCode
		{
			get { return this.GetInt(ColumnNames.SubStatisticsCode); }
			set { this.SetInt(ColumnNames.SubStatisticsCode, value); }
		}
		public int? Type
		{
			get { return this.GetInt(ColumnNames.Type); }
			set { this.SetInt(ColumnNames.Type, value); }
		}
		/// <summary>
		/// This property maps RF_UPDATE, one of the two Y/N columns. Its name has nothing to do
		/// with CreateUpdateCommand further down.
		/// </summary>
		public string Update
		{
			get { return this.GetString(ColumnNames.Update); }
			set { this.SetString(ColumnNames.Update, value); }
		}

		#endregion

		#region Clause Properties

		/// <summary>
		/// Built lazily and kept until FlushData. All conditions added through it accumulate on
		/// this entity's query.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					// Passing this gives the clause and its tear-off access to this entity's Query
					// and ConnectionString, which every parameter read below uses.
					whereClause = new WhereClause(this);
				}

				return whereClause;
			}
		}

		/// <summary>
		/// Lazy like Where and kept until FlushData, so aggregates registered through its cached
		/// properties stay on the query across repeated reads.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}

				return aggregateClause;
			}
		}

		/// <summary>
		/// Lazy like Where and Aggregate, and discarded by FlushData together with them.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new HavingClause(this);
				}

				return havingClause;
			}
		}

		#endregion
		
		#region Public Function Override Methods
		
		/// <summary>
		/// Drops the clause objects before the base flush. The next Where, Aggregate or Having
		/// access then builds new clauses with empty parameter caches, and these register against
		/// the query again.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			base.FlushData();
		}
		#endregion

        #region Public GetClass Methods

        /// <summary>
        /// Maps a database column name to its friendly name, for example "RF_LL_CODE" to
        /// "LocationCode". Returns an empty string for unknown names, and callers treat that as
        /// "leave unchanged".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // GetProperty matches case-sensitively, so a DataTable column named "rf_ll_code" finds
            // nothing and the caller gets an empty string. A null colName makes GetProperty throw
            // ArgumentNullException.
            PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);
            if (prop == null)
                return string.Empty;
            else
                return (string)prop.GetValue(null, null);
        }
        /// <summary>
        /// Maps a friendly name back to the database column name, for example "Id" to "RF_FILE_NO".
        /// Returns an empty string for unknown names.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            // This is the same reflection lookup on ColumnNames. Names such as "LocationCodeDesc"
            // or "locationcode" have no property there and give an empty string, which GetTable
            // then stores as the column's database name.
            PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);
            if (prop == null)
                return string.Empty;
            else
                return (string)prop.GetValue(null, null);
        }
        /// <summary>
        /// Returns lookup metadata for a friendly column name, or an empty dictionary when code
        /// columns are off or the column has none. A Y/N map means static codes, and a map with
        /// "Db"/"TableDb" keys describes a table lookup.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // A new empty dictionary is the result both when code columns are off and when a
            // column has no metadata, so this method never returns null.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            if (base.CodeColumns)
            {
                // Only five columns have metadata: CreateHistory, LocationCode, StatisticsCode,
                // SubStatisticsCode and Update. Id, Description, Filename and the others get the
                // empty dictionary.
                PropertyInfo prop = typeof(_ReportFilesCodes).GetProperty(colName);
                if (prop != null)
                    dict = (Dictionary<string, string>)prop.GetValue(null, null);
            }
            return dict;
        }
        /// <summary>
        /// Builds column metadata from the Parameters properties, taking type, size, precision and
        /// scale from each OleDb parameter. No lookup values are loaded here. Each column gets an
        /// empty CodeValues.
        /// </summary>
        public Table GetTable()
        {
            // Twelve Parameters properties give twelve columns. LocationCode, for example, yields
            // database name RF_LL_CODE, DbType "String" from VarWChar, and size 20.
            List<Column> lstColumns = new List<Column>();
            // Property order drives column order. Each Parameters property needs a matching
            // ColumnNames entry, or the database name comes back empty.
            PropertyInfo[] props = typeof(Parameters).GetProperties();
            if (props.Length > 0)
            {
                for (int ctr = 0; ctr < props.Length; ctr++)
                {
                    string colName = props[ctr].Name;
                    string colDBName = GetColumnDBName(colName);
                    // GetValue runs the static getter, which builds a new OleDbParameter each
                    // time, so reading metadata here never touches any command's parameter
                    // collection.
                    OleDbParameter param = (OleDbParameter)props[ctr].GetValue(null, null);

                    // Integer columns such as Id, StatisticsCode and Type are created without a
                    // size, so their Size, Precision and Scale are the parameter defaults and not
                    // a declared length.
                    Column col = new Column(colDBName, colName, param.DbType.ToString(), param.Size, param.Precision, param.Scale, GetCodeColumn(colName), new CodeValues());
                    lstColumns.Add(col);
                }
            }

            // The entity name "ReportFiles" and table name "REPORT_FILES" are literals here and
            // are not read from this.Table. The database is passed as the enum member's name,
            // "LOCAL".
            Table t = new Table("ReportFiles", "REPORT_FILES", TalratixDatabase.LOCAL.ToString(), true, lstColumns);
            return t;
        }

        /// <summary>
        /// Same as GetTable but also loads lookup values, which can open connections for the coded
        /// columns.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> lstColumns = new List<Column>();
            PropertyInfo[] props = typeof(Parameters).GetProperties();
            if (props.Length > 0)
            {
                for (int ctr = 0; ctr < props.Length; ctr++)
                {
                    string colName = props[ctr].Name;
                    string colDBName = GetColumnDBName(colName);
                    OleDbParameter param = (OleDbParameter)props[ctr].GetValue(null, null);

                    // The same dictionary is stored in the Column and passed to GetCodeColumnData,
                    // which runs a lookup only when the dictionary has at least one entry.
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // Each call builds its own _ReportFilesCodeValues, so no cache is shared
                    // between columns. StatisticsCode and SubStatisticsCode therefore each run a
                    // separate STATS_CODES query.
                    CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(colDBName, colName, param.DbType.ToString(), param.Size, param.Precision, param.Scale, codes, codeValues);
                    lstColumns.Add(col);
                }
            }

            Table t = new Table("ReportFiles", "REPORT_FILES", TalratixDatabase.LOCAL.ToString(), true, lstColumns);
            return t;
        }

        /// <summary>
        /// Returns an empty CodeValues when code columns are turned off or the column has no code
        /// metadata. Otherwise it builds the nested lookup class through reflection with the four
        /// connection strings and reads the property named colName.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // An uncoded column such as Filename gets this empty CodeValues back unchanged.
            CodeValues codeValues = new CodeValues();
            // Every _ReportFilesCodes property needs a property of the same name in
            // _ReportFilesCodeValues, because any column with metadata reaches the reflection read
            // below.
            if ((this.CodeColumns) && (codes.Count > 0))
            {
                Type outerType = typeof(_ReportFiles);
                // Found by name: renaming _ReportFilesCodeValues, or its four-string constructor,
                // makes this lookup return null.
                Type innerType = outerType.GetNestedType("_ReportFilesCodeValues");
                object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] typeArgs = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // The constructor is found by its four-string signature and receives the strings
                // in CAT, LIB, LOCAL, STATS order. Swapping the arguments here would send lookups
                // to other connections.
                object obj = innerType.GetConstructor(typeArgs).Invoke(args);
                // The property name must equal the friendly column name. For example,
                // "LocationCode" reads the LocationCode lookup dictionary. Reading it may query
                // the database.
                PropertyInfo prop = typeof(_ReportFilesCodeValues).GetProperty(colName);
                // All five lookup properties of _ReportFilesCodeValues return Dictionary<object,
                // object>, which this cast requires.
                Dictionary<object, object> dict = (Dictionary<object, object>)prop.GetValue(obj, null);
                // An empty lookup result leaves the column without code values, so SetCodeColumns
                // will add no Desc column for it.
                if (dict.Count > 0)
                    codeValues.Add(colName, dict);
            }

            return codeValues;
        }
        /// <summary>
        /// Renames the loaded columns to friendly names. When addCodes is set, it also appends a
        /// "&lt;Name&gt;Desc" string column for each coded column and fills it from the lookup.
        /// Returns the row count of the DataTable.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string colFriendlyName = string.Empty;
            // Renaming must run first. The code-description step below finds columns by friendly
            // name ("LocationCode"), not by database name ("RF_LL_CODE"). Columns with no entry in
            // ColumnDBNames keep their current name.
            for (int ctr = 0; ctr < this.DataTable.Columns.Count; ctr++)
            {
                // For example, "RF_STATS_CODE" becomes "StatisticsCode". A column that is already
                // renamed, such as "StatisticsCode", finds no ColumnDBNames property and stays as
                // it is, so running the rename twice leaves names unchanged.
                colFriendlyName = GetColumnFriendlyName(this.DataTable.Columns[ctr].ColumnName);
                if (!string.IsNullOrEmpty(colFriendlyName))
                    this.DataTable.Columns[ctr].ColumnName = colFriendlyName;
            }

            // With CodeColumns off, the method ends after renaming and ignores addCodes, the
            // connection strings and seletedTable.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller may pass a table it already built, which avoids another round of
                    // lookup queries. With null, every coded column's values are loaded through
                    // the four connection strings.
                    if (seletedTable == null)
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    
                    // Each entry pairs a Desc column name, such as "LocationCodeDesc", with the
                    // code map that fills it. The fill pass below finds entries by that name.
                    List<CodeValues> lstDescColumns = new List<CodeValues>();
                    for (int ctr = 0; ctr < seletedTable.Columns.Count; ctr++)
                    {
                        Column col = seletedTable.Columns[ctr];
                        bool hasDifferentValues = false;
                        // Columns without lookup values are skipped, as are columns absent from
                        // the current result set, for example when the select listed only some
                        // columns.
                        if (col.CodeValues.Codes.Count > 0)
                        {
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[ctr].FriendlyName))
                            {
                                hasDifferentValues = false;
                                // A lookup in which every code maps to itself, such as a Y/N map,
                                // adds nothing readable. A Desc column is added only when at least
                                // one entry differs from its key.
                                foreach (KeyValuePair<string, string> key in col.CodeValues.Codes)
                                {
                                    if (!key.Key.Equals(key.Value))
                                    {
                                        // One differing pair is enough, so the scan stops at the
                                        // first one. A map whose first pair differs costs a single
                                        // comparison.
                                        hasDifferentValues = true;
                                        break;
                                    }
                                }

                                if (hasDifferentValues)
                                {
                                    // Adding a column to a populated DataTable gives every
                                    // existing row a null in it until the fill loop below runs.
                                    DataColumn descColumn = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    // The DataTable must not already hold a column of this name.
                                    // DataColumnCollection.Add throws DuplicateNameException
                                    // otherwise, as happens on a second call with addCodes over
                                    // the same table.
                                    this.DataTable.Columns.Add(descColumn);
                                    CodeValues valColumns = new CodeValues();
                                    valColumns.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                    lstDescColumns.Add(valColumns);
                                }
                            }
                        }
                    }

                    // The fill pass walks every row against every column. When no description
                    // columns were registered, it is skipped completely.
                    if (lstDescColumns.Count > 0)
                    {
                        // Every row checks every column, so the cost grows with rows times
                        // columns. For example, 500 rows with 14 columns give 7,000 name checks.
                        for (int ctr = 0; ctr < this.DataTable.Rows.Count; ctr++)
                        {
                            DataRow row = this.DataTable.Rows[ctr];
                            for (int cctr = 0; cctr < this.DataTable.Columns.Count; cctr++)
                            {
                                string colBase = string.Empty;
                                // colDesc takes each column's name in turn, including the base
                                // columns. Only names that end in "Desc" go further.
                                string colDesc = this.DataTable.Columns[cctr].ColumnName;

                                // Only columns ending in "Desc" are candidates. A base column
                                // whose own friendly name ends in "Desc" is skipped by the Find
                                // below unless it was registered in lstDescColumns.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Matching ignores case, so the registered name and the
                                    // DataTable column name may differ in case.
                                    CodeValues valCol = lstDescColumns.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    // Null when a name ends in "Desc" but was not registered
                                    // above. Such a column keeps its loaded values untouched.
                                    if (valCol != null)
                                    {
                                        // Drops the four-character "Desc" suffix to find the
                                        // source column. For example, "LocationCodeDesc" becomes
                                        // "LocationCode", the friendly name assigned in the
                                        // renaming loop at the top of this method.
                                        colBase = colDesc.Remove(colDesc.Length - 4);
                                        string val = string.Empty;
                                        try
                                        {
                                            // The cell is converted to its text and used as the
                                            // lookup key. A code missing from the map, such as the
                                            // empty text of a DBNull cell, throws, and the catch
                                            // below handles it.
                                            val = row[colBase].ToString();
                                            row[colDesc] = valCol.Codes[val];
                                        }
                                        catch
                                        {
                                            // Fallback: the description cell gets the raw code, so
                                            // every row still has a value in its Desc column when
                                            // the lookup fails.
                                            row[colDesc] = row[colBase];
                                        }
                                    }
                                }
                                
                            }

                        }
                    }

                }
            }

            // Returns the row count even when nothing was filled. A result of zero can still come
            // with newly appended, empty Desc columns.
            return this.DataTable.Rows.Count;
        }
        #endregion        

        #region WhereParameter TearOff's
        /// <summary>
        /// Builds filter conditions for this entity's query. Each property, once read, adds a
        /// condition for its column.
        /// </summary>
        public class WhereClause
        {
        	/// <summary>
        	/// Only stores the entity. Nothing reaches the query until a property or a tear-off
        	/// member is read.
        	/// </summary>
        	public WhereClause(DataEntity entity)
        	{
        		this.entity = entity;
        	}
        	
        	/// <summary>
        	/// Private, yet the nested tear-off reads it through whereClause.entity, because C#
        	/// lets a nested class use its enclosing class's private members.
        	/// </summary>
        	private DataEntity entity;
        	
        	#region WhereParameter TearOff's
			/// <summary>
			/// Uncached builder. Each member reads entity.ConnectionString at the moment it is
			/// accessed to choose between the Oracle and OleDb parameter.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause clause)
				{
					this.whereClause = clause;
				}

				public WhereParameter ReportMessage
				{
					get
					{
                        WhereParameter param;
                        // The parameter type follows the connection string. A string containing
                        // "CONNECT_DATA=" gets an OracleParameter, and any other string gets an
                        // OleDbParameter. Both carry the same name and size.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.ReportMessage, ParametersOracle.ReportMessage);
                        else
                            param = new WhereParameter(ColumnNames.ReportMessage, Parameters.ReportMessage);

						// Every read of a tear-off property registers a new parameter on the
						// query. Reading it twice adds the condition twice. The cached properties
						// of WhereClause read it only once.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter CreateHistory
				{
					get
					{
                        WhereParameter param;
                        // string.Contains is ordinal and case-sensitive, so a connection string
                        // that holds "connect_data=" in lower case selects the OleDb parameter.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.CreateHistory, ParametersOracle.CreateHistory);
                        else
                            param = new WhereParameter(ColumnNames.CreateHistory, Parameters.CreateHistory);

						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Description
				{
					get
					{
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.Description, ParametersOracle.Description);
                        else
                            param = new WhereParameter(ColumnNames.Description, Parameters.Description);

						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Id
				{
					get
					{
                        WhereParameter param;
                        // This is the key filter. Oracle gets Int32 and OleDb gets Integer, and
                        // both are named "@RF_FILE_NO".
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
                        else
                            param = new WhereParameter(ColumnNames.Id, Parameters.Id);

						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Filename
				{
					get
					{
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.Filename, ParametersOracle.Filename);
                        else
                            param = new WhereParameter(ColumnNames.Filename, Parameters.Filename);

						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter LocationCode
				{
					get
					{
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
                        else
                            param = new WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);

						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Message
				{
					get
					{
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.Message, ParametersOracle.Message);
                        else
                            param = new WhereParameter(ColumnNames.Message, Parameters.Message);

						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Screen
				{
					get
					{
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.Screen, ParametersOracle.Screen);
                        else
                            param = new WhereParameter(ColumnNames.Screen, Parameters.Screen);

						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter StatisticsCode
				{
					get
					{
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.StatisticsCode, ParametersOracle.StatisticsCode);
                        else
                            param = new WhereParameter(ColumnNames.StatisticsCode, Parameters.StatisticsCode);

						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter SubStatisticsCode
				{
					get
					{
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.SubStatisticsCode, ParametersOracle.SubStatisticsCode);
                        else
                            param = new WhereParameter(ColumnNames.SubStatisticsCode, Parameters.SubStatisticsCode);

						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Type
				{
					get
					{
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
                        else
                            param = new WhereParameter(ColumnNames.Type, Parameters.Type);

						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Update
				{
					get
					{
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(ColumnNames.Update, ParametersOracle.Update);
                        else
                            param = new WhereParameter(ColumnNames.Update, Parameters.Update);

						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				/// <summary>
				/// Public back-reference set by the constructor. Every tear-off member goes through
				/// it to reach entity.Query and entity.ConnectionString.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion
			
			/// <summary>
			/// Null until TearOff is first read. After that it stays for the life of this clause.
			/// </summary>
			private WhereParameterTearOff tearOff;

			#region WhereParameter Properties

			/// <summary>
			/// Cached on first read, so repeated access returns the same parameter and the query
			/// condition is registered once. FlushData discards the clause and clears this cache.
			/// </summary>
			public WhereParameter ReportMessage
			{
				get 
				{
					if(reportMessage == null)
					{
						reportMessage = TearOff.ReportMessage;
					}
					
					return reportMessage; 
				}
			}
			
			public WhereParameter CreateHistory
			{
				get 
				{
					if(createHistory == null)
					{
						createHistory = TearOff.CreateHistory;
					}
					
					return createHistory; 
				}
			}
			
			public WhereParameter Description
			{
				get 
				{
					if(description == null)
					{
						description = TearOff.Description;
					}
					
					return description; 
				}
			}
			
			/// <summary>
			/// Once cached, the same WhereParameter comes back even if ConnectionString changes
			/// later, so its provider type stays as chosen on the first read.
			/// </summary>
			public WhereParameter Id
			{
				get 
				{
					if(id == null)
					{
						id = TearOff.Id;
					}
					
					return id; 
				}
			}
			
			public WhereParameter Filename
			{
				get 
				{
					if(filename == null)
					{
						filename = TearOff.Filename;
					}
					
					return filename; 
				}
			}
			
			public WhereParameter LocationCode
			{
				get 
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}
					
					return locationCode; 
				}
			}
			
			public WhereParameter Message
			{
				get 
				{
					if(message == null)
					{
						message = TearOff.Message;
					}
					
					return message; 
				}
			}
			
			public WhereParameter Screen
			{
				get 
				{
					if(screen == null)
					{
						screen = TearOff.Screen;
					}
					
					return screen; 
				}
			}
			
			public WhereParameter StatisticsCode
			{
				get 
				{
					if(statisticsCode == null)
					{
						statisticsCode = TearOff.StatisticsCode;
					}
					
					return statisticsCode; 
				}
			}
			
			public WhereParameter SubStatisticsCode
			{
				get 
				{
					if(subStatisticsCode == null)
					{
						subStatisticsCode = TearOff.SubStatisticsCode;
					}
					
					return subStatisticsCode; 
				}
			}
			
			public WhereParameter Type
			{
				get 
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					
					return type; 
				}
			}
			
			public WhereParameter Update
			{
				get 
				{
					if(update == null)
					{
						update = TearOff.Update;
					}
					
					return update; 
				}
			}
			
			/// <summary>
			/// Backing caches for the twelve properties above. Each is null until its first read
			/// and then stays set until this clause object is discarded.
			/// </summary>
			private WhereParameter reportMessage;
			private WhereParameter createHistory;
			private WhereParameter description;
			private WhereParameter id;
			private WhereParameter filename;
			private WhereParameter locationCode;
			private WhereParameter message;
			private WhereParameter screen;
			private WhereParameter statisticsCode;
			private WhereParameter subStatisticsCode;
			private WhereParameter type;
			private WhereParameter update;
			#endregion

			#region Where Clause - Meta Properties
			/// <summary>
			/// Created on demand and kept for the life of the clause. Its properties register a new
			/// parameter on every read.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new WhereParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#endregion
		}
		#endregion

		#region AggregateParameter TearOff's
		/// <summary>
		/// Builds aggregate expressions for this entity's query. Each property, once read, adds one
		/// for its column.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Only stores the entity. Aggregates reach the query when a property is read.
			/// </summary>
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Private, but reachable from the nested AggregateParameterTearOff, which reads it
			/// through its aggregateClause field.
			/// </summary>
			private DataEntity entity;
			
			#region AggregateParameter TearOff's
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause clause)
				{
					this.aggregateClause = clause;
				}

				/// <summary>
				/// Each read creates and registers a new aggregate parameter. The cached properties
				/// of AggregateClause read it only once.
				/// </summary>
				public AggregateParameter ReportMessage
				{
					get
					{
						// Built from the column name alone. Unlike WhereClause, no provider
						// parameter is chosen here and ConnectionString is never read.
						AggregateParameter param = new AggregateParameter(ColumnNames.ReportMessage);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter CreateHistory
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.CreateHistory);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Description
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Description);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Id
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Filename
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Filename);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter LocationCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Message
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Message);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Screen
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Screen);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter StatisticsCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.StatisticsCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter SubStatisticsCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SubStatisticsCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Type
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Type);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Update
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Update);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				/// <summary>
				/// Back-reference through which each member reaches aggregateClause.entity.Query.
				/// It is private here, while the where tear-off exposes its field publicly.
				/// </summary>
				private AggregateClause aggregateClause;
			}
			#endregion		
		
			/// <summary>
			/// Null until TearOff is first read.
			/// </summary>
			private AggregateParameterTearOff tearOff;
			
			#region AggregateParameter Properties

			/// <summary>
			/// Cached so the aggregate for this column is registered on the query once per clause
			/// instance.
			/// </summary>
			public AggregateParameter ReportMessage
			{
				get 
				{
					if(reportMessage == null)
					{
						reportMessage = TearOff.ReportMessage;
					}
					
					return reportMessage; 
				}
			}
			
			public AggregateParameter CreateHistory
			{
				get 
				{
					if(createHistory == null)
					{
						createHistory = TearOff.CreateHistory;
					}
					
					return createHistory; 
				}
			}
			
			public AggregateParameter Description
			{
				get 
				{
					if(description == null)
					{
						description = TearOff.Description;
					}
					
					return description; 
				}
			}
			
			/// <summary>
			/// The first read of Id registers one aggregate on RF_FILE_NO. Later reads return that
			/// same object and add nothing to the query.
			/// </summary>
			public AggregateParameter Id
			{
				get 
				{
					if(id == null)
					{
						id = TearOff.Id;
					}
					
					return id; 
				}
			}
			
			public AggregateParameter Filename
			{
				get 
				{
					if(filename == null)
					{
						filename = TearOff.Filename;
					}
					
					return filename; 
				}
			}
			
			public AggregateParameter LocationCode
			{
				get 
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}
					
					return locationCode; 
				}
			}
			
			public AggregateParameter Message
			{
				get 
				{
					if(message == null)
					{
						message = TearOff.Message;
					}
					
					return message; 
				}
			}
			
			public AggregateParameter Screen
			{
				get 
				{
					if(screen == null)
					{
						screen = TearOff.Screen;
					}
					
					return screen; 
				}
			}
			
			public AggregateParameter StatisticsCode
			{
				get 
				{
					if(statisticsCode == null)
					{
						statisticsCode = TearOff.StatisticsCode;
					}
					
					return statisticsCode; 
				}
			}
			
			public AggregateParameter SubStatisticsCode
			{
				get 
				{
					if(subStatisticsCode == null)
					{
						subStatisticsCode = TearOff.SubStatisticsCode;
					}
					
					return subStatisticsCode; 
				}
			}
			
			public AggregateParameter Type
			{
				get 
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					
					return type; 
				}
			}
			
			public AggregateParameter Update
			{
				get 
				{
					if(update == null)
					{
						update = TearOff.Update;
					}
					
					return update; 
				}
			}
			
			/// <summary>
			/// Backing caches for the twelve aggregate properties. Each stays null until its first
			/// read and is then kept for the life of the clause.
			/// </summary>
			private AggregateParameter reportMessage;
			private AggregateParameter createHistory;
			private AggregateParameter description;
			private AggregateParameter id;
			private AggregateParameter filename;
			private AggregateParameter locationCode;
			private AggregateParameter message;
			private AggregateParameter screen;
			private AggregateParameter statisticsCode;
			private AggregateParameter subStatisticsCode;
			private AggregateParameter type;
			private AggregateParameter update;
			#endregion

			#region Aggregate Clause - Meta Properties
			/// <summary>
			/// Kept for the life of the clause. Unlike the cached properties above, its members add
			/// a new aggregate on every read.
			/// </summary>
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new AggregateParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#endregion
		}
		#endregion

		#region HavingParameter TearOff's
		/// <summary>
		/// Builds grouping conditions for this entity's query. Each property, once read, adds one
		/// for its column.
		/// </summary>
		public class HavingClause
		{
			/// <summary>
			/// Only stores the entity. Having conditions reach the query when a property is read.
			/// </summary>
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;
			
			#region HavingParameter TearOff's
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause clause)
				{
					havingClause = clause;
				}

				/// <summary>
				/// Each read creates and registers a new having parameter. The cached properties of
				/// HavingClause read it only once.
				/// </summary>
				public HavingParameter ReportMessage
				{
					get
					{
						// Only the column name is passed, as in AggregateClause. No provider
						// parameter or ConnectionString check is involved.
						HavingParameter param = new HavingParameter(ColumnNames.ReportMessage);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter CreateHistory
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.CreateHistory);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Description
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Description);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Id
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Filename
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Filename);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter LocationCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.LocationCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Message
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Message);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Screen
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Screen);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter StatisticsCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.StatisticsCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter SubStatisticsCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.SubStatisticsCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Type
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Type);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Update
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Update);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				/// <summary>
				/// Back-reference that every member uses to reach havingClause.entity.Query.
				/// </summary>
				private HavingClause havingClause;
			}
			#endregion		
		
			/// <summary>
			/// Null until TearOff is first read.
			/// </summary>
			private HavingParameterTearOff tearOff;
			
			#region HavingParameter Properties

			/// <summary>
			/// Cached so the having condition for this column is registered on the query once per
			/// clause instance.
			/// </summary>
			public HavingParameter ReportMessage
			{
				get 
				{
					if(reportMessage == null)
					{
						reportMessage = TearOff.ReportMessage;
					}
					
					return reportMessage; 
				}
			}
			
			public HavingParameter CreateHistory
			{
				get 
				{
					if(createHistory == null)
					{
						createHistory = TearOff.CreateHistory;
					}
					
					return createHistory; 
				}
			}
			
			public HavingParameter Description
			{
				get 
				{
					if(description == null)
					{
						description = TearOff.Description;
					}
					
					return description; 
				}
			}
			
			public HavingParameter Id
			{
				get 
				{
					if(id == null)
					{
						id = TearOff.Id;
					}
					
					return id; 
				}
			}
			
			public HavingParameter Filename
			{
				get 
				{
					if(filename == null)
					{
						filename = TearOff.Filename;
					}
					
					return filename; 
				}
			}
			
			public HavingParameter LocationCode
			{
				get 
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}
					
					return locationCode; 
				}
			}
			
			public HavingParameter Message
			{
				get 
				{
					if(message == null)
					{
						message = TearOff.Message;
					}
					
					return message; 
				}
			}
			
			public HavingParameter Screen
			{
				get 
				{
					if(screen == null)
					{
						screen = TearOff.Screen;
					}
					
					return screen; 
				}
			}
			
			public HavingParameter StatisticsCode
			{
				get 
				{
					if(statisticsCode == null)
					{
						statisticsCode = TearOff.StatisticsCode;
					}
					
					return statisticsCode; 
				}
			}
			
			public HavingParameter SubStatisticsCode
			{
				get 
				{
					if(subStatisticsCode == null)
					{
						subStatisticsCode = TearOff.SubStatisticsCode;
					}
					
					return subStatisticsCode; 
				}
			}
			
			public HavingParameter Type
			{
				get 
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					
					return type; 
				}
			}
			
			public HavingParameter Update
			{
				get 
				{
					if(update == null)
					{
						update = TearOff.Update;
					}
					
					return update; 
				}
			}
			
			/// <summary>
			/// Backing caches for the twelve having properties. Each is null until its first read
			/// and then stays set for the life of the clause.
			/// </summary>
			private HavingParameter reportMessage;
			private HavingParameter createHistory;
			private HavingParameter description;
			private HavingParameter id;
			private HavingParameter filename;
			private HavingParameter locationCode;
			private HavingParameter message;
			private HavingParameter screen;
			private HavingParameter statisticsCode;
			private HavingParameter subStatisticsCode;
			private HavingParameter type;
			private HavingParameter update;
			#endregion

			#region Having Clause - Meta Properties
			/// <summary>
			/// Created once per clause. Reading its members directly skips the caches above, and
			/// each such read registers another having condition.
			/// </summary>
			public HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new HavingParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#endregion
		}
		#endregion
		
		#region Private Clause objects

		/// <summary>
		/// Each stays null until its first access through Where, Aggregate or Having, and FlushData
		/// sets it back to null.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
		#endregion

		#region ColumnNames and ColumnPropertyNames class
		
		/// <summary>
		/// Friendly name to database column. Must stay the exact inverse of ColumnDBNames, because
		/// renaming and lookups go through both classes.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// These are static properties so that GetColumnDBName can find them by reflection and
			/// the command builders can use them directly as SourceColumn values.
			/// </summary>
			public static string ReportMessage => "REPORT_MESSAGE";
			public static string CreateHistory => "RF_CREATE_HISTORY";
			public static string Description => "RF_DESC";
			public static string Id => "RF_FILE_NO";
			public static string Filename => "RF_FILENAME";
			public static string LocationCode => "RF_LL_CODE";
			public static string Message => "RF_MESSAGE";
			public static string Screen => "RF_SCREEN";
			public static string StatisticsCode => "RF_STATS_CODE";
			public static string SubStatisticsCode => "RF_SUB_STATS";
			public static string Type => "RF_TYPE";
			public static string Update => "RF_UPDATE";
		}	
		/// <summary>
		/// Property names are the raw database column names, so reflection can find them from a
		/// DataTable column name.
		/// </summary>
		public class ColumnDBNames
		{
			/// <summary>
			/// Each value must equal a ColumnNames property name. The same string also names the
			/// matching Parameters, _ReportFilesCodes and _ReportFilesCodeValues properties, so a
			/// rename has to touch all of them.
			/// </summary>
			public static string REPORT_MESSAGE => "ReportMessage";
			public static string RF_CREATE_HISTORY => "CreateHistory";
			public static string RF_DESC => "Description";
			public static string RF_FILE_NO => "Id";
			public static string RF_FILENAME => "Filename";
			public static string RF_LL_CODE => "LocationCode";
			public static string RF_MESSAGE => "Message";
			public static string RF_SCREEN => "Screen";
			public static string RF_STATS_CODE => "StatisticsCode";
			public static string RF_SUB_STATS => "SubStatisticsCode";
			public static string RF_TYPE => "Type";
			public static string RF_UPDATE => "Update";
		}
		#endregion
		
		#region QueryItem class

        /// <summary>
        /// Each read returns a new parameter object, so one instance is never shared between
        /// commands. Sizes are the column lengths, for example 120 for REPORT_MESSAGE and 1 for the
        /// Y/N flags.
        /// </summary>
        protected class Parameters
        {
            /// <summary>
            /// Names carry an "@" prefix. The OleDb commands here use "?" markers, which bind by
            /// position, so these names are never matched against the SQL.
            /// </summary>
            public static OleDbParameter ReportMessage
            {
                get
                {
                    return new OleDbParameter("@REPORT_MESSAGE", OleDbType.VarWChar, 120);
                }
            }
            
            public static OleDbParameter CreateHistory
            {
                get
                {
                    // Size 1 fits the single-character "Y" and "N" codes listed for CreateHistory
                    // in _ReportFilesCodes.
                    return new OleDbParameter("@RF_CREATE_HISTORY", OleDbType.VarWChar, 1);
                }
            }
            
            public static OleDbParameter Description
            {
                get
                {
                    return new OleDbParameter("@RF_DESC", OleDbType.VarWChar, 100);
                }
            }
            
            public static OleDbParameter Id
            {
                get
                {
                    // Integer parameters are created without a size. GetTable reads Size,
                    // Precision and Scale straight from this object.
                    return new OleDbParameter("@RF_FILE_NO", OleDbType.Integer);
                }
            }
            
            public static OleDbParameter Filename
            {
                get
                {
                    return new OleDbParameter("@RF_FILENAME", OleDbType.VarWChar, 75);
                }
            }
            
            public static OleDbParameter LocationCode
            {
                get
                {
                    return new OleDbParameter("@RF_LL_CODE", OleDbType.VarWChar, 20);
                }
            }
            
            public static OleDbParameter Message
            {
                get
                {
                    return new OleDbParameter("@RF_MESSAGE", OleDbType.VarWChar, 120);
                }
            }
            
            public static OleDbParameter Screen
            {
                get
                {
                    return new OleDbParameter("@RF_SCREEN", OleDbType.VarWChar, 35);
                }
            }
            
            public static OleDbParameter StatisticsCode
            {
                get
                {
                    return new OleDbParameter("@RF_STATS_CODE", OleDbType.Integer);
                }
            }
            
            public static OleDbParameter SubStatisticsCode
            {
                get
                {
                    return new OleDbParameter("@RF_SUB_STATS", OleDbType.Integer);
                }
            }
            
            public static OleDbParameter Type
            {
                get
                {
                    return new OleDbParameter("@RF_TYPE", OleDbType.Integer);
                }
            }
            
            public static OleDbParameter Update
            {
                get
                {
                    return new OleDbParameter("@RF_UPDATE", OleDbType.VarWChar, 1);
                }
            }
        }
        #endregion

        #region ParameterValues

        /// <summary>
        /// Mirrors Parameters with Oracle types. Names, sizes and order must stay in step with the
        /// OleDb set.
        /// </summary>
        protected class ParametersOracle
        {
            /// <summary>
            /// NVarchar2 pairs with the OleDb VarWChar and Int32 with Integer, at the same sizes,
            /// for example 120 here and 20 for RF_LL_CODE.
            /// </summary>
            public static OracleParameter ReportMessage
            {
                get
                {
                    return new OracleParameter("@REPORT_MESSAGE", OracleDbType.NVarchar2, 120);
                }
            }

            public static OracleParameter CreateHistory
            {
                get
                {
                    return new OracleParameter("@RF_CREATE_HISTORY", OracleDbType.NVarchar2, 1);
                }
            }

            public static OracleParameter Description
            {
                get
                {
                    return new OracleParameter("@RF_DESC", OracleDbType.NVarchar2, 100);
                }
            }

            public static OracleParameter Id
            {
                get
                {
                    return new OracleParameter("@RF_FILE_NO", OracleDbType.Int32);
                }
            }

            public static OracleParameter Filename
            {
                get
                {
                    return new OracleParameter("@RF_FILENAME", OracleDbType.NVarchar2, 75);
                }
            }

            public static OracleParameter LocationCode
            {
                get
                {
                    return new OracleParameter("@RF_LL_CODE", OracleDbType.NVarchar2, 20);
                }
            }

            public static OracleParameter Message
            {
                get
                {
                    return new OracleParameter("@RF_MESSAGE", OracleDbType.NVarchar2, 120);
                }
            }

            public static OracleParameter Screen
            {
                get
                {
                    return new OracleParameter("@RF_SCREEN", OracleDbType.NVarchar2, 35);
                }
            }

            public static OracleParameter StatisticsCode
            {
                get
                {
                    return new OracleParameter("@RF_STATS_CODE", OracleDbType.Int32);
                }
            }

            public static OracleParameter SubStatisticsCode
            {
                get
                {
                    return new OracleParameter("@RF_SUB_STATS", OracleDbType.Int32);
                }
            }

            public static OracleParameter Type
            {
                get
                {
                    return new OracleParameter("@RF_TYPE", OracleDbType.Int32);
                }
            }

            public static OracleParameter Update
            {
                get
                {
                    return new OracleParameter("@RF_UPDATE", OracleDbType.NVarchar2, 1);
                }
            }
        }
        #endregion

        #region SystabValues + CodeColumnsNames + CodeColumnsValues + CodeMapValues

        #region ColumnsValues

        /// <summary>
        /// Static metadata read by reflection through GetCodeColumn. Property names must match
        /// friendly column names. A property returns a new dictionary on each read.
        /// </summary>
        public class _ReportFilesCodes
        {
            /// <summary>
            /// Keys and values are both "Y" and "N". Because the map is not empty,
            /// GetCodeColumnData loads the CreateHistory lookup through GetStaticLookup.
            /// </summary>
            public static Dictionary<string, string> CreateHistory
            {
                get
                {
                    return new Dictionary<string, string> { { "Y", "Y" }, { "N", "N" } };

                }
            }

            public static Dictionary<string, string> LocationCode
            {
                get
                {
                    // Table-lookup metadata: "Db" picks the connection, and
                    // "ColumnDb"/"ColumnDescDb" name the code and description columns used by the
                    // lookup query.
                    return new Dictionary<string, string>
                        {
                            { "Db", "LOCAL" },
                            { "Table", "LibraryLocations" },
                            { "Column", "Code" },
                            { "ColumnDesc", "Name" },
                            { "TableDb", "LIB_LOCATIONS" },
                            { "ColumnDb", "LL_CODE" },
                            { "ColumnDescDb", "LL_NAME" },
 
                        };

                }
            }

            /// <summary>
            /// The lookup properties in _ReportFilesCodeValues read only the "ColumnDb" and
            /// "ColumnDescDb" entries. The connection name is passed there as a literal that has to
            /// agree with "Db".
            /// </summary>
            public static Dictionary<string, string> StatisticsCode
            {
                get
                {
                    return new Dictionary<string, string>
                        {
                            { "Db", "LIB" },
                            { "Table", "StatisticsCodes" },
                            { "Column", "Type" },
                            { "ColumnDesc", "Description" },
                            { "TableDb", "STATS_CODES" },
                            { "ColumnDb", "STATS_TYPE" },
                            { "ColumnDescDb", "STATS_DESCRIPTION" },

                        };
                }
            }

            /// <summary>
            /// A separate dictionary with the same entries as StatisticsCode. Editing one does not
            /// change the other.
            /// </summary>
            public static Dictionary<string, string> SubStatisticsCode
            {
                get
                {
                    return new Dictionary<string, string>
                        {
                            { "Db", "LIB" },
                            { "Table", "StatisticsCodes" },
                            { "Column", "Type" },
                            { "ColumnDesc", "Description" },
                            { "TableDb", "STATS_CODES" },
                            { "ColumnDb", "STATS_TYPE" },
                            { "ColumnDescDb", "STATS_DESCRIPTION" },

                        };
                }
            }

            /// <summary>
            /// Same Y/N pattern as CreateHistory, here for RF_UPDATE.
            /// </summary>
            public static Dictionary<string, string> Update
            {
                get
                {
                    return new Dictionary<string, string> { { "Y", "Y" }, { "N", "N" } };

                }
            }

        }
        #endregion

        /// <summary>
        /// DataEntityCodes supplies GetStaticLookup, GetConnectString and the ConnectString
        /// properties used below, because none of them is declared in this class.
        /// </summary>
        public class _ReportFilesCodeValues : DataEntityCodes
        {
            /// <summary>
            /// The parameterless form sets no connection strings. GetCodeColumnData always uses the
            /// four-string constructor instead.
            /// </summary>
            public _ReportFilesCodeValues()
            {
                db = string.Empty;
            }
            /// <summary>
            /// The four strings are stored so GetConnectString can choose among them by the "Db"
            /// names used in _ReportFilesCodes.
            /// </summary>
            public _ReportFilesCodeValues(string connectionStringCAT, string
            connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            private string db = string.Empty;

            #region Properties

            /// <summary>
            /// Null until CreateHistory is first read on this instance. GetCodeColumnData makes a
            /// new instance per call, so each such call converts the map again.
            /// </summary>
            private Dictionary<object, object> createHistoryValues;
            public Dictionary<object, object> CreateHistory
            {
                get
                {
                    // Static code maps are converted once and cached per instance.
                    if (this.createHistoryValues == null)
                        this.createHistoryValues = GetStaticLookup(_ReportFilesCodes.CreateHistory);
                    return this.createHistoryValues;
                }
            }

            private Dictionary<object, object> locationCodeValues;
            public Dictionary<object, object> LocationCode
            {
                get
                {
                    // Queried on first access only. Later reads return the cached dictionary, even
                    // if the lookup table changes.
                    if (locationCodeValues == null)
                    {
                        // "LIB_LOCATIONS" is a literal that has to match "TableDb" in the
                        // metadata, while the code column LL_CODE and the description column
                        // LL_NAME are read from that metadata.
                        _ReportFiles_CodesLookup ccl = new _ReportFiles_CodesLookup("LIB_LOCATIONS");
                        // Location codes come from the LOCAL connection, matching the "Db" entry
                        // in the metadata.
                        locationCodeValues = ccl.GetLookup(GetConnectString("LOCAL"),
                        _ReportFilesCodes.LocationCode["ColumnDb"],
                        _ReportFilesCodes.LocationCode["ColumnDescDb"]);
                    }
                    return locationCodeValues;
                }
            }

            private Dictionary<object, object> statisticsCodeValues;
            public Dictionary<object, object> StatisticsCode
            {
                get
                {
                    if (statisticsCodeValues == null)
                    {
                        // Same pairing as LocationCode. "STATS_CODES" must match "TableDb", and
                        // STATS_TYPE and STATS_DESCRIPTION come from the metadata.
                        _ReportFiles_CodesLookup ccl = new _ReportFiles_CodesLookup("STATS_CODES");
                        // Statistics codes come from the LIB connection, matching the "Db" entry
                        // in the metadata.
                        statisticsCodeValues = ccl.GetLookup(GetConnectString("LIB"),
                        _ReportFilesCodes.StatisticsCode["ColumnDb"],
                        _ReportFilesCodes.StatisticsCode["ColumnDescDb"]);
                    }
                    return statisticsCodeValues;
                }
            }

            private Dictionary<object, object> subStatisticsCodeValues;
            public Dictionary<object, object> SubStatisticsCode
            {
                get
                {
                    if (subStatisticsCodeValues == null)
                    {
                        // Queried separately from StatisticsCode, because the two caches are
                        // distinct fields even on the same instance.
                        _ReportFiles_CodesLookup ccl = new _ReportFiles_CodesLookup("STATS_CODES");
                        // This column uses the same table and columns as StatisticsCode, so both
                        // lookups return the same map.
                        subStatisticsCodeValues = ccl.GetLookup(GetConnectString("LIB"),
                        _ReportFilesCodes.SubStatisticsCode["ColumnDb"],
                        _ReportFilesCodes.SubStatisticsCode["ColumnDescDb"]);
                    }
                    return subStatisticsCodeValues;
                }
            }

            private Dictionary<object, object> updateValues;
            public Dictionary<object, object> Update
            {
                get
                {
                    // The static Y/N map is converted by GetStaticLookup, and no connection string
                    // is used.
                    if (this.updateValues == null)
                        this.updateValues = GetStaticLookup(_ReportFilesCodes.Update);
                    return this.updateValues;
                }
            }

            #endregion

        }
        #endregion

        #region DataTable Creation Sql

        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            System.Data.OleDb.OleDbCommand insertCommand = new OleDbCommand();

            StringBuilder cmdText = new StringBuilder();
            // this.Table holds "REPORT_FILES" from the constructor and is joined unquoted into the
            // statement.
            cmdText.AppendLine("Insert Into " + this.Table);
            // Twelve columns in ColumnNames order. Both the Values list and the Add calls below
            // must keep this exact order.
            cmdText.AppendLine("(REPORT_MESSAGE, RF_CREATE_HISTORY, RF_DESC, RF_FILE_NO, RF_FILENAME, RF_LL_CODE, RF_MESSAGE, RF_SCREEN, RF_STATS_CODE, RF_SUB_STATS, RF_TYPE, RF_UPDATE)");
            cmdText.AppendLine("Values");
            // OleDb binds "?" markers by position. The Add calls below must follow the column list
            // exactly, twelve parameters in this order, or values land in the wrong columns.
            cmdText.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");

            insertCommand.CommandText = cmdText.ToString();

            OleDbParameter param = null;
            param = insertCommand.Parameters.Add(Parameters.ReportMessage);
            // SourceColumn values are database column names, so each parameter takes its value
            // from a DataTable column of that name. Columns renamed by SetCodeColumns carry
            // friendly names instead.
            param.SourceColumn = ColumnNames.ReportMessage;
            // An added row has no Original values, so each insert parameter reads the row as it
            // currently stands.
            param.SourceVersion = DataRowVersion.Current;
            param = insertCommand.Parameters.Add(Parameters.CreateHistory);
            param.SourceColumn = ColumnNames.CreateHistory;
            param.SourceVersion = DataRowVersion.Current;
            param = insertCommand.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;
            // Id is inserted from the row's value like any other column. This command does not
            // generate a key.
            param = insertCommand.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
            param = insertCommand.Parameters.Add(Parameters.Filename);
            param.SourceColumn = ColumnNames.Filename;
            param.SourceVersion = DataRowVersion.Current;
            param = insertCommand.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;
            param = insertCommand.Parameters.Add(Parameters.Message);
            param.SourceColumn = ColumnNames.Message;
            param.SourceVersion = DataRowVersion.Current;
            param = insertCommand.Parameters.Add(Parameters.Screen);
            param.SourceColumn = ColumnNames.Screen;
            param.SourceVersion = DataRowVersion.Current;
            param = insertCommand.Parameters.Add(Parameters.StatisticsCode);
            param.SourceColumn = ColumnNames.StatisticsCode;
            param.SourceVersion = DataRowVersion.Current;
            param = insertCommand.Parameters.Add(Parameters.SubStatisticsCode);
            param.SourceColumn = ColumnNames.SubStatisticsCode;
            param.SourceVersion = DataRowVersion.Current;
            param = insertCommand.Parameters.Add(Parameters.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;
            param = insertCommand.Parameters.Add(Parameters.Update);
            param.SourceColumn = ColumnNames.Update;
            param.SourceVersion = DataRowVersion.Current;

            return insertCommand;
        }

        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            System.Data.OleDb.OleDbCommand updateCommand = new OleDbCommand();

            StringBuilder cmdText = new StringBuilder();
            // Joins Table the same way as the insert command does.
            cmdText.AppendLine("Update " + this.Table);
            cmdText.AppendLine("Set ");
            cmdText.AppendLine("REPORT_MESSAGE = ?,");
            cmdText.AppendLine("RF_CREATE_HISTORY = ?,");
            cmdText.AppendLine("RF_DESC = ?,");
            // RF_FILE_NO is also set from the current row, so a changed key is written out while
            // the Where clause still locates the row by its old value.
            cmdText.AppendLine("RF_FILE_NO = ?,");
            cmdText.AppendLine("RF_FILENAME = ?,");
            cmdText.AppendLine("RF_LL_CODE = ?,");
            cmdText.AppendLine("RF_MESSAGE = ?,");
            cmdText.AppendLine("RF_SCREEN = ?,");
            cmdText.AppendLine("RF_STATS_CODE = ?,");
            cmdText.AppendLine("RF_SUB_STATS = ?,");
            cmdText.AppendLine("RF_TYPE = ?,");
            cmdText.AppendLine("RF_UPDATE = ?");
            cmdText.AppendLine("Where");
            // The thirteenth marker is the key in the Where clause. Its parameter is added last
            // with the Original row version.
            cmdText.AppendLine("RF_FILE_NO = ?");

            updateCommand.CommandText = cmdText.ToString();
            OleDbParameter param = null;

            param = updateCommand.Parameters.Add(Parameters.ReportMessage);
            param.SourceColumn = ColumnNames.ReportMessage;
            param.SourceVersion = DataRowVersion.Current;
            param = updateCommand.Parameters.Add(Parameters.CreateHistory);
            param.SourceColumn = ColumnNames.CreateHistory;
            param.SourceVersion = DataRowVersion.Current;
            param = updateCommand.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;
            // The fourth marker takes the current Id. For example, a row loaded with Id 7 and
            // edited to 9 is written with 9 here and located by 7 through the last parameter.
            param = updateCommand.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
            param = updateCommand.Parameters.Add(Parameters.Filename);
            param.SourceColumn = ColumnNames.Filename;
            param.SourceVersion = DataRowVersion.Current;
            param = updateCommand.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;
            param = updateCommand.Parameters.Add(Parameters.Message);
            param.SourceColumn = ColumnNames.Message;
            param.SourceVersion = DataRowVersion.Current;
            param = updateCommand.Parameters.Add(Parameters.Screen);
            param.SourceColumn = ColumnNames.Screen;
            param.SourceVersion = DataRowVersion.Current;
            param = updateCommand.Parameters.Add(Parameters.StatisticsCode);
            param.SourceColumn = ColumnNames.StatisticsCode;
            param.SourceVersion = DataRowVersion.Current;
            param = updateCommand.Parameters.Add(Parameters.SubStatisticsCode);
            param.SourceColumn = ColumnNames.SubStatisticsCode;
            param.SourceVersion = DataRowVersion.Current;
            param = updateCommand.Parameters.Add(Parameters.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;
            param = updateCommand.Parameters.Add(Parameters.Update);
            param.SourceColumn = ColumnNames.Update;
            param.SourceVersion = DataRowVersion.Current;

            // Original version: the row is found by the key as it was loaded, so an edit to Id
            // still updates the existing record instead of matching nothing.
            param = updateCommand.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;

            return updateCommand;
        }

        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            System.Data.OleDb.OleDbCommand deleteCommand = new OleDbCommand();

            StringBuilder cmdText = new StringBuilder();
            cmdText.AppendLine("Delete From " + this.Table);
            cmdText.AppendLine("Where");
            // Only the key takes part, so the delete removes whatever record holds that
            // RF_FILE_NO.
            cmdText.AppendLine("RF_FILE_NO = ?");

            deleteCommand.CommandText = cmdText.ToString();
            OleDbParameter param = null;

            // One parameter for the single marker, which reads the key.
            param = deleteCommand.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            // Deleted rows expose only their Original version, so the key must be read from it.
            param.SourceVersion = DataRowVersion.Original;

            return deleteCommand;
        }
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand insertCommand = new OracleCommand();

            StringBuilder cmdText = new StringBuilder();
            cmdText.AppendLine("Insert Into " + this.Table);
            // Same twelve-column list as the OleDb insert, so both providers write the same
            // columns in the same order.
            cmdText.AppendLine("(REPORT_MESSAGE, RF_CREATE_HISTORY, RF_DESC, RF_FILE_NO, RF_FILENAME, RF_LL_CODE, RF_MESSAGE, RF_SCREEN, RF_STATS_CODE, RF_SUB_STATS, RF_TYPE, RF_UPDATE)");
            cmdText.AppendLine("Values");
            // The numbered placeholders are bound in the order the parameters are added. The
            // parameter names start with "@" and do not match these placeholders, so adding them
            // in a different order would misbind values.
            cmdText.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12)");

            insertCommand.CommandText = cmdText.ToString();

            // The array only holds references for setting SourceColumn and SourceVersion. Binding
            // order comes from the Add sequence.
            OracleParameter[] param = new OracleParameter[12];
            // Each array index is one less than its placeholder number. For example, param[0]
            // binds :1 and param[11] binds :12.
            param[0] = insertCommand.Parameters.Add(ParametersOracle.ReportMessage);
            param[0].SourceColumn = ColumnNames.ReportMessage;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = insertCommand.Parameters.Add(ParametersOracle.CreateHistory);
            param[1].SourceColumn = ColumnNames.CreateHistory;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = insertCommand.Parameters.Add(ParametersOracle.Description);
            param[2].SourceColumn = ColumnNames.Description;
            param[2].SourceVersion = DataRowVersion.Current;
            param[3] = insertCommand.Parameters.Add(ParametersOracle.Id);
            param[3].SourceColumn = ColumnNames.Id;
            param[3].SourceVersion = DataRowVersion.Current;
            param[4] = insertCommand.Parameters.Add(ParametersOracle.Filename);
            param[4].SourceColumn = ColumnNames.Filename;
            param[4].SourceVersion = DataRowVersion.Current;
            param[5] = insertCommand.Parameters.Add(ParametersOracle.LocationCode);
            param[5].SourceColumn = ColumnNames.LocationCode;
            param[5].SourceVersion = DataRowVersion.Current;
            param[6] = insertCommand.Parameters.Add(ParametersOracle.Message);
            param[6].SourceColumn = ColumnNames.Message;
            param[6].SourceVersion = DataRowVersion.Current;
            param[7] = insertCommand.Parameters.Add(ParametersOracle.Screen);
            param[7].SourceColumn = ColumnNames.Screen;
            param[7].SourceVersion = DataRowVersion.Current;
            param[8] = insertCommand.Parameters.Add(ParametersOracle.StatisticsCode);
            param[8].SourceColumn = ColumnNames.StatisticsCode;
            param[8].SourceVersion = DataRowVersion.Current;
            param[9] = insertCommand.Parameters.Add(ParametersOracle.SubStatisticsCode);
            param[9].SourceColumn = ColumnNames.SubStatisticsCode;
            param[9].SourceVersion = DataRowVersion.Current;
            param[10] = insertCommand.Parameters.Add(ParametersOracle.Type);
            param[10].SourceColumn = ColumnNames.Type;
            param[10].SourceVersion = DataRowVersion.Current;
            param[11] = insertCommand.Parameters.Add(ParametersOracle.Update);
            param[11].SourceColumn = ColumnNames.Update;
            param[11].SourceVersion = DataRowVersion.Current;

            return insertCommand;
        }

        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand updateCommand = new OracleCommand();

            StringBuilder cmdText = new StringBuilder();
            cmdText.AppendLine("Update " + this.Table);
            cmdText.AppendLine("Set ");
            cmdText.AppendLine("REPORT_MESSAGE = :1,");
            cmdText.AppendLine("RF_CREATE_HISTORY = :2,");
            cmdText.AppendLine("RF_DESC = :3,");
            // :4 carries the new key value, like the fourth marker of the OleDb update.
            cmdText.AppendLine("RF_FILE_NO = :4,");
            cmdText.AppendLine("RF_FILENAME = :5,");
            cmdText.AppendLine("RF_LL_CODE = :6,");
            cmdText.AppendLine("RF_MESSAGE = :7,");
            cmdText.AppendLine("RF_SCREEN = :8,");
            cmdText.AppendLine("RF_STATS_CODE = :9,");
            cmdText.AppendLine("RF_SUB_STATS = :10,");
            cmdText.AppendLine("RF_TYPE = :11,");
            cmdText.AppendLine("RF_UPDATE = :12");
            cmdText.AppendLine("Where");
            // The key placeholder :13 pairs with the thirteenth parameter added, which reads the
            // Original Id.
            cmdText.AppendLine("RF_FILE_NO = :13");

            updateCommand.CommandText = cmdText.ToString();
            // Thirteen slots: :1 to :12 for the Set list, and :13 for the key in the Where clause.
            OracleParameter[] param = new OracleParameter[13];

            param[0] = updateCommand.Parameters.Add(ParametersOracle.ReportMessage);
            param[0].SourceColumn = ColumnNames.ReportMessage;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = updateCommand.Parameters.Add(ParametersOracle.CreateHistory);
            param[1].SourceColumn = ColumnNames.CreateHistory;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = updateCommand.Parameters.Add(ParametersOracle.Description);
            param[2].SourceColumn = ColumnNames.Description;
            param[2].SourceVersion = DataRowVersion.Current;
            // Slot 3 binds :4, the current RF_FILE_NO. For example, 9 after an edit from 7, while
            // slot 12 still supplies 7 to find the row.
            param[3] = updateCommand.Parameters.Add(ParametersOracle.Id);
            param[3].SourceColumn = ColumnNames.Id;
            param[3].SourceVersion = DataRowVersion.Current;
            param[4] = updateCommand.Parameters.Add(ParametersOracle.Filename);
            param[4].SourceColumn = ColumnNames.Filename;
            param[4].SourceVersion = DataRowVersion.Current;
            param[5] = updateCommand.Parameters.Add(ParametersOracle.LocationCode);
            param[5].SourceColumn = ColumnNames.LocationCode;
            param[5].SourceVersion = DataRowVersion.Current;
            param[6] = updateCommand.Parameters.Add(ParametersOracle.Message);
            param[6].SourceColumn = ColumnNames.Message;
            param[6].SourceVersion = DataRowVersion.Current;
            param[7] = updateCommand.Parameters.Add(ParametersOracle.Screen);
            param[7].SourceColumn = ColumnNames.Screen;
            param[7].SourceVersion = DataRowVersion.Current;
            param[8] = updateCommand.Parameters.Add(ParametersOracle.StatisticsCode);
            param[8].SourceColumn = ColumnNames.StatisticsCode;
            param[8].SourceVersion = DataRowVersion.Current;
            param[9] = updateCommand.Parameters.Add(ParametersOracle.SubStatisticsCode);
            param[9].SourceColumn = ColumnNames.SubStatisticsCode;
            param[9].SourceVersion = DataRowVersion.Current;
            param[10] = updateCommand.Parameters.Add(ParametersOracle.Type);
            param[10].SourceColumn = ColumnNames.Type;
            param[10].SourceVersion = DataRowVersion.Current;
            param[11] = updateCommand.Parameters.Add(ParametersOracle.Update);
            param[11].SourceColumn = ColumnNames.Update;
            param[11].SourceVersion = DataRowVersion.Current;

            // Original version of the key, for the same reason as in the OleDb update command.
            param[12] = updateCommand.Parameters.Add(ParametersOracle.Id);
            param[12].SourceColumn = ColumnNames.Id;
            param[12].SourceVersion = DataRowVersion.Original;

            return updateCommand;
        }

        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand deleteCommand = new OracleCommand();

            StringBuilder cmdText = new StringBuilder();
            cmdText.AppendLine("Delete From " + this.Table);
            cmdText.AppendLine("Where");
            // :1 is the only placeholder, and it is bound to the key.
            cmdText.AppendLine("RF_FILE_NO = :1");

            deleteCommand.CommandText = cmdText.ToString();
            // One slot for the one placeholder.
            OracleParameter[] param = new OracleParameter[1];

            param[0] = deleteCommand.Parameters.Add(ParametersOracle.Id);
            param[0].SourceColumn = ColumnNames.Id;
            // Deleted rows keep only their Original values, so the key comes from that version.
            param[0].SourceVersion = DataRowVersion.Original;

            return deleteCommand;
        }
        #endregion
    }
}
