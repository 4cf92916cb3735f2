/*
 * Maps the DCPROCESSQUERY table (columns ID, PROCESSID, QUERY) onto a DataEntity subclass. It
 * gives typed access to the current row, OleDb and Oracle insert, update and delete commands, and
 * builders for where, aggregate and having conditions. The Where, Aggregate and Having properties
 * lazily create clause objects whose per-column properties create parameters and register them
 * with the entity's Query. Where parameters take an Oracle or OleDb type depending on the
 * connection string, and FlushData discards all three caches. Reflection over the nested
 * ColumnNames, ColumnDBNames, Parameters and code classes builds Table and Column metadata and
 * translates between database and friendly column names. SetCodeColumns uses that metadata to
 * rename the loaded DataTable's columns and, when code columns are enabled, to add description
 * columns filled from code lookups.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Declared abstract, so only a subclass can be instantiated; GetInt, SetInt, DataTable, Query
	/// and ConnectionString used throughout are inherited from DataEntity.
	/// </summary>
	abstract public class _DcProcessQuery : DataEntity
	{
		/// <summary>
		/// Sets the base-class metadata. Table is also spliced verbatim into every SQL string built
		/// below. CodeColumns false keeps GetCodeColumn, GetCodeColumnData and the description step
		/// of SetCodeColumns inactive unless it is changed later.
		/// </summary>
		public _DcProcessQuery()
		{
			this.Table = "DCPROCESSQUERY";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
			this.UniqueIdColumn = "ID";
			this.SystabTable = "DC_SYSTAB";
			this.SystabColumn = "PROCESSQUERYID";
		}
		   
		/// <summary>
		/// Reads and writes the current row's value through the base accessors, keyed by the
		/// database column name from ColumnNames, here "ID".
		/// </summary>
		public Nullable<System.Int32> Id
		{ 
			get  { return GetInt(ColumnNames.Id); }
			set  { SetInt(ColumnNames.Id, value); }
		}
		/// <summary>
		/// Same pattern, keyed by "PROCESSID".
		/// </summary>
		public Nullable<System.Int32> ProcessId
		{ 
			get  { return GetInt(ColumnNames.ProcessId); }
			set  { SetInt(ColumnNames.ProcessId, value); }
		}
		/// <summary>
		/// The property name and column differ here: QueryState is stored in the QUERY column,
		/// because ColumnNames.QueryState returns "QUERY".
		/// </summary>
		public System.String QueryState
		{ 
			get  { return GetString(ColumnNames.QueryState); }
			set  { SetString(ColumnNames.QueryState, value); }
		}
		
        #region Where
		/// <summary>
		/// Cached clause, created on first access to Where and cleared by FlushData.
		/// </summary>
		private WhereClause whereClause;
		public WhereClause Where
		{
			get
			{		
				// Lazy creation means repeated Where accesses reach the same WhereClause, and so
				// its cached parameters, until the next flush.
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				
				return whereClause;
			}
		}
        #endregion
		
        #region Aggregate
		/// <summary>
		/// Cached like whereClause and cleared by FlushData.
		/// </summary>
		private AggregateClause aggregateClause;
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
        #endregion
		
        #region Having
        /// <summary>
        /// Cached like whereClause and cleared by FlushData.
        /// </summary>
        private HavingClause havingClause;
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
		
		/// <summary>
		/// Drops the three clause caches before the base flush. The next Where, Aggregate or Having
		/// access then builds new clause objects whose parameters are registered again with Query,
		/// instead of returning parameters cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause    = null;
			this.aggregateClause = null;		
			this.havingClause   = null;		
			base.FlushData();
		}
        /// <summary>
        /// Translates a database column name into its friendly name by looking up a static property
        /// of that name on ColumnDBNames. For example, "QUERY" finds ColumnDBNames.QUERY and
        /// returns "QueryState". GetProperty is case-sensitive here, so "query" or any unknown name
        /// returns an empty string, which SetCodeColumns treats as leave the name unchanged.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
           
            var property = typeof(_DcProcessQuery.ColumnDBNames).GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
            return (string)property.GetValue(null, null);


        }

        /// <summary>
        /// The reverse lookup on ColumnNames: "QueryState" returns "QUERY" and "ProcessId" returns
        /// "PROCESSID". A name with no matching static property returns an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {

            var property = typeof(_DcProcessQuery.ColumnNames).GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
            return (string)property.GetValue(null, null);


        }

        /// <summary>
        /// Returns the code dictionary for a column from a same-named static property on
        /// _DcProcessQueryCodes. That class declares no properties, and the constructor sets
        /// CodeColumns to false, so as written every call yields a new empty dictionary. The result
        /// is never null.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
        {
            System.Collections.Generic.Dictionary<string, string> codeColumn = new System.Collections.Generic.Dictionary<string, string>();
            if (this.CodeColumns)
            {
                var property = typeof(_DcProcessQuery._DcProcessQueryCodes).GetProperty(colName);
                if (property != null)
                {
                    codeColumn = (System.Collections.Generic.Dictionary<string, string>)property.GetValue(null, null);
                }
            }
            return codeColumn;
        }

        /// <summary>
        /// Builds Table metadata by reflecting over the static properties of Parameters, one Column
        /// per property. Each property name (Id, ProcessId, QueryState) serves as the friendly name
        /// and is translated to the database name through GetColumnDBName. A Parameters property
        /// therefore needs a matching ColumnNames property, or its Column gets an empty database
        /// name. Code values stay empty here; GetTableAndCodeValues is the variant that loads them.
        /// </summary>
        public Table GetTable()
        {
            System.Collections.Generic.List<Column> lstColumn = new System.Collections.Generic.List<Column>();
            System.Reflection.PropertyInfo[] lstProperty = typeof(_DcProcessQuery.Parameters).GetProperties();
            if (lstProperty.Length > 0)
            {
                for (int i = 0; i < lstProperty.Length; i++)
                {
                    string colName = lstProperty[i].Name;
                    var colDbName = GetColumnDBName(colName);
                    // Each getter returns a fresh OleDbParameter, so reading its details has no
                    // side effect. DbType is derived from the OleDbType: Integer gives Int32 and
                    // LongVarWChar gives String. Size, Precision and Scale are never set by the
                    // getters and so remain zero.
                    var param = (System.Data.OleDb.OleDbParameter)lstProperty[i].GetValue(null, null);
                    string colDataType = param.DbType.ToString();
                    int colLength = param.Size;
                    int colPrecision = param.Precision;
                    int colScale = param.Scale;
                    var codes = GetCodeColumn(colName);
                    CodeValues cd = new CodeValues();
                    Column col = new Column(colDbName, colName, colDataType, colLength, colPrecision, colScale, codes, cd);
                    lstColumn.Add(col);
                }
            }
            // The table name and the LIB database repeat the constructor's Table and DatabaseValue
            // settings, so a change there must be mirrored here and in GetTableAndCodeValues.
            Table tbl = new Table("DcProcessQuery", "DCPROCESSQUERY", TalratixDatabase.LIB.ToString(), false, lstColumn);
            return tbl;
        }

        /// <summary>
        /// Walks the columns the same way as GetTable, but each Column also receives code values
        /// loaded through GetCodeColumnData, with the four connection strings passed through
        /// unchanged. SetCodeColumns calls this when it is not handed a table.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            System.Collections.Generic.List<Column> lstColumn = new System.Collections.Generic.List<Column>();
            System.Reflection.PropertyInfo[] lstProperty = typeof(_DcProcessQuery.Parameters).GetProperties();
            if (lstProperty.Length > 0)
            {
                for (int i = 0; i < lstProperty.Length; i++)
                {
                    string colName = lstProperty[i].Name;
                    var colDbName = GetColumnDBName(colName);
                    var param = (System.Data.OleDb.OleDbParameter)lstProperty[i].GetValue(null, null);
                    string colDataType = param.DbType.ToString();
                    int colLength = param.Size;
                    int colPrecision = param.Precision;
                    int colScale = param.Scale;
                    var codes = GetCodeColumn(colName);                                        
                    // With the empty code dictionaries GetCodeColumn currently returns, this
                    // yields an empty CodeValues and never touches the connection strings.
                    CodeValues cd = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(colDbName, colName, colDataType, colLength, colPrecision, colScale, codes, cd);
                    lstColumn.Add(col);
                }
            }
            Table tbl = new Table("DcProcessQuery", "DCPROCESSQUERY", TalratixDatabase.LIB.ToString(), false, lstColumn);
            return tbl;
        }

        /// <summary>
        /// Loads display values for one code column. It constructs _DcProcessQueryCodeValues
        /// through reflection with its four-string constructor, then reads the property named
        /// colName as a Dictionary&lt;object, object&gt;. Nothing is built unless CodeColumns is
        /// true and codes is non-empty; in that case, or when the loaded dictionary is empty, an
        /// empty CodeValues is returned. The result holds at most one entry, keyed by colName.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();
            if (this.CodeColumns && codes.Count > 0)
            {

                Type entityType = typeof(_DcProcessQuery);
                Type entityCodeValues = entityType.GetNestedType("_DcProcessQueryCodeValues");

                object[] arrParams = new object[4];
                arrParams[0] = connectionStringCAT;
                arrParams[1] = connectionStringLIB;
                arrParams[2] = connectionStringLOCAL;
                arrParams[3] = connectionStringSTATS;

                // The type array must match the constructor's parameter list exactly; if that
                // signature changes, GetConstructor returns null.
                Type[] arrParamsType = new Type[4];
                arrParamsType[0] = typeof(string);
                arrParamsType[1] = typeof(string);
                arrParamsType[2] = typeof(string);
                arrParamsType[3] = typeof(string);

                object obj = entityCodeValues.GetConstructor(arrParamsType).Invoke(arrParams);

                // GetValue receives the instance just built, so an instance property sees the
                // connection strings that constructor stored.
                var property = typeof(_DcProcessQuery._DcProcessQueryCodeValues).GetProperty(colName);
                var value = (System.Collections.Generic.Dictionary<object, object>)property.GetValue(obj, null);

                if (value.Count > 0)
                {
                    codeValues.Add(colName, value);

                }

            }
            return codeValues;
        }

        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. First, each column
        /// whose name has a friendly name is renamed, so QUERY becomes QueryState; unmapped columns
        /// keep their names. Then, only when CodeColumns and addCodes are both true, a
        /// &lt;Name&gt;Desc string column is added for each code column whose codes translate
        /// something, and each row's description is filled from the code dictionary. Passing
        /// seletedTable reuses existing metadata instead of rebuilding it from the connection
        /// strings.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            var colName = string.Empty;
            // Runs before the code step, whose Contains check matches DataTable columns against
            // each Column's FriendlyName rather than its database name.
            for (int x = 0; x < this.DataTable.Columns.Count; x++)
            {
                colName = GetColumnFriendlyName(this.DataTable.Columns[x].ColumnName);
                if (!string.IsNullOrEmpty(colName))
                {
                    this.DataTable.Columns[x].ColumnName = colName;
                }
            }
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    System.Collections.Generic.List<Talratix.Data.Core.CodeValues> listCodeValues = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column col = seletedTable.Columns[i];
                        var hasCodeValue = false;
                        // Only columns that have codes and are also present in the loaded table
                        // are considered.
                        if (col.CodeValues.Codes.Count > 0)
                        {
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                hasCodeValue = false;
                                // A dictionary where every key equals its value, such as {A: A, B:
                                // B}, would only copy the code, so no description column is added.
                                // A single differing pair, such as {A: Active}, is enough to add
                                // one.
                                foreach (var cd in col.CodeValues.Codes)
                                {
                                    if (cd.Key != cd.Value)
                                    {
                                        hasCodeValue = true;
                                        break;
                                    }
                                }
                                if (hasCodeValue)
                                {
                                    System.Data.DataColumn newCol = null;
                                    // The Desc suffix is relied on below. Rows are filled by
                                    // finding columns ending in Desc and stripping the last four
                                    // characters to get the source column, so ProcessIdDesc reads
                                    // from ProcessId.
                                    newCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(newCol);

                                    // Each description column gets its own CodeValues entry, keyed
                                    // by the new column name, which is what the row loop searches
                                    // for.
                                    Talratix.Data.Core.CodeValues cv = new Talratix.Data.Core.CodeValues();
                                    cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                    listCodeValues.Add(cv);
                                }

                            }
                        }
                    }
                    // Skips the row pass entirely when no description column was added.
                    if (listCodeValues.Count > 0)
                    {
                        string colValue = string.Empty;
                        string colDesc = string.Empty;
                        string idValue = string.Empty;
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            var dr = this.DataTable.Rows[i];
                            // Every column name is checked on every row. A column that already
                            // ends in Desc but was not added above is left alone, because no
                            // recorded entry matches it; the match ignores case.
                            for (int x = 0; x < this.DataTable.Columns.Count; x++)
                            {
                                colDesc = this.DataTable.Columns[x].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    var cv = listCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cv != null)
                                    {
                                        colValue = colDesc.Remove(colDesc.Length - 4);
                                        // The source value is cast to string and used as the
                                        // lookup key. A non-string value such as DBNull fails the
                                        // cast, and any exception from the lookup is handled the
                                        // same way. In both cases the catch copies the raw source
                                        // value into the description column, so every row gets a
                                        // value.
                                        try
                                        {
                                            idValue = (string)dr[colValue];
                                            dr[colDesc] = cv.Codes[idValue];
                                        }
                                        catch
                                        {
                                            dr[colDesc] = dr[colValue];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The row count is returned whether or not any codes were applied.
            return this.DataTable.Rows.Count;
        }

        /// <summary>
        /// Builds the OleDb insert. OleDb placeholders are positional ? marks, so parameters must
        /// be added in the same order as the column list ID, PROCESSID, QUERY. SourceColumn ties
        /// each parameter to the DataTable column with that database name, read from the row's
        /// Current version.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(ID, PROCESSID, QUERY)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?, ?)");
            cmd.CommandText = sb.ToString();
            OleDbParameter p = null;
            p = cmd.Parameters.Add(Parameters.Id);
            p.SourceColumn = ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.ProcessId);
            p.SourceColumn = ColumnNames.ProcessId;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.QueryState);
            p.SourceColumn = ColumnNames.QueryState;
            p.SourceVersion = DataRowVersion.Current;
            return cmd;
        }



        /// <summary>
        /// Updates every column, including ID, and locates the row by the fourth parameter, which
        /// reads ID from the Original row version. A row whose ID was edited is therefore still
        /// found under its old key; reading the Current version there would look for the new ID
        /// instead.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("ID = ?,");
            sb.AppendLine("PROCESSID = ?,");
            sb.AppendLine("QUERY = ?");
            sb.AppendLine("Where");
            sb.AppendLine("ID = ?");
            cmd.CommandText = sb.ToString();
            OleDbParameter p = null;
            p = cmd.Parameters.Add(Parameters.Id);
            p.SourceColumn = ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.ProcessId);
            p.SourceColumn = ColumnNames.ProcessId;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.QueryState);
            p.SourceColumn = ColumnNames.QueryState;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.Id);
            p.SourceColumn = ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        /// <summary>
        /// Deletes by the Original ID, the version a deleted DataRow still holds once its Current
        /// values are gone.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("ID = ?");
            cmd.CommandText = sb.ToString();
            OleDbParameter p = null;
            p = cmd.Parameters.Add(Parameters.Id);
            p.SourceColumn = ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Original;
            return cmd;
        }


        /// <summary>
        /// Oracle counterpart of CreateInsertCommand. OracleCommand binds the :1 to :3 placeholders
        /// by position unless BindByName is set, and this code never sets it. The add order is
        /// therefore what matters, and the @ names in ParametersOracle are not matched against the
        /// SQL.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmdO = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(ID, PROCESSID, QUERY)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2, :3)");
            cmdO.CommandText = sb.ToString();
            Oracle.ManagedDataAccess.Client.OracleParameter[] ppO = new Oracle.ManagedDataAccess.Client.OracleParameter[3];
            ppO[0] = cmdO.Parameters.Add(ParametersOracle.Id);
            ppO[0].SourceColumn = ColumnNames.Id;
            ppO[0].SourceVersion = DataRowVersion.Current;
            ppO[1] = cmdO.Parameters.Add(ParametersOracle.ProcessId);
            ppO[1].SourceColumn = ColumnNames.ProcessId;
            ppO[1].SourceVersion = DataRowVersion.Current;
            ppO[2] = cmdO.Parameters.Add(ParametersOracle.QueryState);
            ppO[2].SourceColumn = ColumnNames.QueryState;
            ppO[2].SourceVersion = DataRowVersion.Current;
            return cmdO;
        }



        /// <summary>
        /// Oracle counterpart of CreateUpdateCommand, with the same column order and the
        /// Original-version ID in the fourth position.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmdO = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("ID = :1,");
            sb.AppendLine("PROCESSID = :2,");
            sb.AppendLine("QUERY = :3");
            sb.AppendLine("Where");
            sb.AppendLine("ID = :4");
            cmdO.CommandText = sb.ToString();
            Oracle.ManagedDataAccess.Client.OracleParameter[] ppO = new Oracle.ManagedDataAccess.Client.OracleParameter[4];
            ppO[0] = cmdO.Parameters.Add(ParametersOracle.Id);
            ppO[0].SourceColumn = ColumnNames.Id;
            ppO[0].SourceVersion = DataRowVersion.Current;
            ppO[1] = cmdO.Parameters.Add(ParametersOracle.ProcessId);
            ppO[1].SourceColumn = ColumnNames.ProcessId;
            ppO[1].SourceVersion = DataRowVersion.Current;
            ppO[2] = cmdO.Parameters.Add(ParametersOracle.QueryState);
            ppO[2].SourceColumn = ColumnNames.QueryState;
            ppO[2].SourceVersion = DataRowVersion.Current;
            ppO[3] = cmdO.Parameters.Add(ParametersOracle.Id);
            ppO[3].SourceColumn = ColumnNames.Id;
            ppO[3].SourceVersion = DataRowVersion.Original;
            return cmdO;
        }

        /// <summary>
        /// Oracle delete, keyed by the Original ID like the OleDb version.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmdO = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("ID = :1");
            cmdO.CommandText = sb.ToString();
            Oracle.ManagedDataAccess.Client.OracleParameter[] ppO = new Oracle.ManagedDataAccess.Client.OracleParameter[1];
            ppO[0] = cmdO.Parameters.Add(ParametersOracle.Id);
            ppO[0].SourceColumn = ColumnNames.Id;
            ppO[0].SourceVersion = DataRowVersion.Original;
            return cmdO;
        }

        /// <summary>
        /// Builds where conditions for this entity. Each column property caches its WhereParameter,
        /// so reading Where.Id twice returns the same parameter, registered once. Reading through
        /// TearOff directly creates and registers a separate parameter on every read.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(Talratix.Data.Core.DataEntity  entity)
            {
                this.entity = entity;
            }
            
            private Talratix.Data.Core.DataEntity entity;
            private Talratix.Data.Core.WhereParameter id;
            private Talratix.Data.Core.WhereParameter processId;
            private Talratix.Data.Core.WhereParameter queryState;
            private WhereParameterTearOff tearOff;
        		
            public Talratix.Data.Core.WhereParameter Id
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

            public Talratix.Data.Core.WhereParameter ProcessId
            {
                get
                {
                    if(processId == null)
                    {
                        processId = TearOff.ProcessId;
                    }
                    return processId;
                }
            }

            public Talratix.Data.Core.WhereParameter QueryState
            {
                get
                {
                    if(queryState == null)
                    {
                        queryState = TearOff.QueryState;
                    }
                    return queryState;
                }
            }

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

            /// <summary>
            /// Creates where parameters on demand. The provider type is chosen from the entity's
            /// connection string at the moment of reading. A string containing CONNECT_DATA=, the
            /// keyword of an Oracle connect descriptor, gets an OracleParameter; anything else gets
            /// an OleDbParameter. The connection string must therefore be set before any where
            /// parameter is read, and a cached parameter keeps the provider chosen then.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
                 
                public Talratix.Data.Core.WhereParameter Id
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter p; 
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(ColumnNames.Id,ParametersOracle.Id);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(ColumnNames.Id,Parameters.Id);
                        }
                        
                        // Registration with Query happens here in the tear-off, which is why the
                        // cached WhereClause properties register a column only once.
                        whereClause.entity.Query.AddWhereParameter(p);
                        return p;
                    }
                }

                public Talratix.Data.Core.WhereParameter ProcessId
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter p; 
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(ColumnNames.ProcessId,ParametersOracle.ProcessId);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(ColumnNames.ProcessId,Parameters.ProcessId);
                        }
                        
                        whereClause.entity.Query.AddWhereParameter(p);
                        return p;
                    }
                }

                public Talratix.Data.Core.WhereParameter QueryState
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter p; 
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new Talratix.Data.Core.WhereParameter(ColumnNames.QueryState,ParametersOracle.QueryState);
                        }
                        else
                        {
                            p = new Talratix.Data.Core.WhereParameter(ColumnNames.QueryState,Parameters.QueryState);
                        }
                        
                        whereClause.entity.Query.AddWhereParameter(p);
                        return p;
                    }
                }
 
                
                public WhereClause whereClause;
            }
        }
		
        /// <summary>
        /// Uses the same caching scheme as WhereClause. Aggregate parameters carry only the
        /// database column name and no provider-specific parameter, so no connection-string check
        /// is made.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(Talratix.Data.Core.DataEntity  entity)
            {
                this.entity = entity;
            }
            
            private Talratix.Data.Core.DataEntity  entity;
            private Talratix.Data.Core.AggregateParameter id;
            private Talratix.Data.Core.AggregateParameter processId;
            private Talratix.Data.Core.AggregateParameter queryState;
            private AggregateParameterTearOff tearOff;
        		
            public Talratix.Data.Core.AggregateParameter Id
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

            public Talratix.Data.Core.AggregateParameter ProcessId
            {
                get
                {
                    if(processId == null)
                    {
                        processId = TearOff.ProcessId;
                    }
                    return processId;
                }
            }

            public Talratix.Data.Core.AggregateParameter QueryState
            {
                get
                {
                    if(queryState == null)
                    {
                        queryState = TearOff.QueryState;
                    }
                    return queryState;
                }
            }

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

            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }
                 
                public Talratix.Data.Core.AggregateParameter Id
                {
                    get
                    {
                        // Each read creates and registers a new AggregateParameter for the ID
                        // column; the Aggregate.Id property is what caches it.
                        Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.Id);
                        aggregateClause.entity.Query.AddAggregateParameter(p);
                        return p;
                    }
                }

                public Talratix.Data.Core.AggregateParameter ProcessId
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.ProcessId);
                        aggregateClause.entity.Query.AddAggregateParameter(p);
                        return p;
                    }
                }

                public Talratix.Data.Core.AggregateParameter QueryState
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(ColumnNames.QueryState);
                        aggregateClause.entity.Query.AddAggregateParameter(p);
                        return p;
                    }
                }
 
                
                private AggregateClause aggregateClause;
            }
        }
		
        /// <summary>
        /// Same pattern again for having conditions: one cached parameter per column, and each
        /// tear-off read creates a HavingParameter from the column name and registers it with
        /// Query.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(Talratix.Data.Core.DataEntity   entity)
            {
                this.entity = entity;
            }
            
            private Talratix.Data.Core.DataEntity  entity;
            private Talratix.Data.Core.HavingParameter id;
            private Talratix.Data.Core.HavingParameter processId;
            private Talratix.Data.Core.HavingParameter queryState;
            private HavingParameterTearOff tearOff;
        		
            public Talratix.Data.Core.HavingParameter Id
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

            public Talratix.Data.Core.HavingParameter ProcessId
            {
                get
                {
                    if(processId == null)
                    {
                        processId = TearOff.ProcessId;
                    }
                    return processId;
                }
            }

            public Talratix.Data.Core.HavingParameter QueryState
            {
                get
                {
                    if(queryState == null)
                    {
                        queryState = TearOff.QueryState;
                    }
                    return queryState;
                }
            }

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

            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
                 
                public Talratix.Data.Core.HavingParameter Id
                {
                    get
                    {
                        // Like the aggregate tear-off, this registers a new parameter on every
                        // read.
                        Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(ColumnNames.Id);
                        havingClause.entity.Query.AddHavingParameter(p);
                        return p;
                    }
                }

                public Talratix.Data.Core.HavingParameter ProcessId
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(ColumnNames.ProcessId);
                        havingClause.entity.Query.AddHavingParameter(p);
                        return p;
                    }
                }

                public Talratix.Data.Core.HavingParameter QueryState
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(ColumnNames.QueryState);
                        havingClause.entity.Query.AddHavingParameter(p);
                        return p;
                    }
                }
 
                private HavingClause havingClause;
            }
        }
		
        /// <summary>
        /// Maps friendly property names to database column names, such as QueryState to QUERY.
        /// These strings serve as DataTable column names for the row accessors and as SourceColumn
        /// for every command parameter. GetColumnDBName looks them up by property name.
        /// </summary>
        public class ColumnNames
        {
            public static string Id
            {
                get { return "ID"; }
            }
            
            public static string ProcessId
            {
                get { return "PROCESSID"; }
            }
            
            public static string QueryState
            {
                get { return "QUERY"; }
            }
        }
		
        /// <summary>
        /// The reverse mapping, with properties named after the database columns and used by
        /// GetColumnFriendlyName: ID to Id, PROCESSID to ProcessId, QUERY to QueryState. These
        /// property names are matched case-sensitively against actual DataTable column names, so
        /// they must keep the database spelling exactly.
        /// </summary>
        public class ColumnDBNames
        {
            public static string ID
            {
                get { return "Id"; }
            }
            
            public static string PROCESSID
            {
                get { return "ProcessId"; }
            }
            
            public static string QUERY
            {
                get { return "QueryState"; }
            }
        }
        
        /// <summary>
        /// OleDb parameter templates. Every getter returns a new instance, which matters because an
        /// OleDbParameter can belong to only one parameter collection, and the update command adds
        /// Id twice. GetTable and GetTableAndCodeValues also reflect over these properties, so each
        /// property added here becomes a Column in the metadata.
        /// </summary>
        protected class Parameters
        {
            public static System.Data.OleDb.OleDbParameter Id
            {
                get { return new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);}
            }
    
            public static System.Data.OleDb.OleDbParameter ProcessId
            {
                get { return new System.Data.OleDb.OleDbParameter("@PROCESSID", System.Data.OleDb.OleDbType.Integer);}
            }
    
            public static System.Data.OleDb.OleDbParameter QueryState
            {
                get { return new System.Data.OleDb.OleDbParameter("@QUERY", System.Data.OleDb.OleDbType.LongVarWChar);}
            }

            }
	
        /// <summary>
        /// Oracle templates for the same columns, fresh on every read like the OleDb ones. Their @
        /// names are not referenced by the positional Oracle SQL.
        /// </summary>
        protected class ParametersOracle
        {
            public static Oracle.ManagedDataAccess.Client.OracleParameter Id
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@ID",Oracle.ManagedDataAccess.Client.OracleDbType.Int32);}
            }
    
            public static Oracle.ManagedDataAccess.Client.OracleParameter ProcessId
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESSID",Oracle.ManagedDataAccess.Client.OracleDbType.Int32);}
            }
    
            public static Oracle.ManagedDataAccess.Client.OracleParameter QueryState
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@QUERY",Oracle.ManagedDataAccess.Client.OracleDbType.Long);}
            }

            }
	
        /// <summary>
        /// Holder for static code dictionaries looked up by column name in GetCodeColumn. It
        /// declares none, so no column of this entity has codes through it.
        /// </summary>
        public class _DcProcessQueryCodes
        {
            public _DcProcessQueryCodes()
            {
            }
        }
        
        /// <summary>
        /// Reflection target of GetCodeColumnData, which finds it by its nested-type name and calls
        /// the four-string constructor. Renaming the class or changing that constructor's parameter
        /// list breaks the lookup.
        /// </summary>
        public class _DcProcessQueryCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            private string db = string.Empty;
            public _DcProcessQueryCodeValues()
            {
                db = string.Empty;
            }
            /// <summary>
            /// Stores the four connection strings in the inherited DataEntityCodes properties so
            /// code lookups on this instance can use them.
            /// </summary>
            public _DcProcessQueryCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
	}
}
