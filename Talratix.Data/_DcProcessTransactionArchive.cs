/*
 * Maps rows of the DCPROCESSTRANSACTIONARCHIVE table in the LOCAL database to an entity with six
 * typed columns, whose update and delete key is PROCESSRUNID plus TRANSACTIONID. Typed properties
 * pass database column names from ColumnNames to the base accessors. Where, Aggregate and Having
 * lazily build clause objects that register parameters on the entity's Query. Insert, update and
 * delete commands are each built twice, with positional ? markers for OleDb and :n markers for
 * Oracle. Reflection over the nested name, parameter and code classes builds column metadata,
 * loads lookup values and adds description columns to the loaded DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;

using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
    /// <summary>
    /// Abstract, so it is used through a derived entity class. It supplies the table identity,
    /// typed column access, query clause builders and the command factories that DataEntity
    /// declares as overridable.
    /// </summary>
    public abstract class _DcProcessTransactionArchive : DataEntity
    {
        #region Constructor regions

	    /// <summary>
        /// Create a new instance of _DcProcessTransactionArchive
		/// </summary>
        public _DcProcessTransactionArchive()
        {
            // Table is concatenated straight into every SQL text built below, so it must hold the
            // bare table name. Setting CodeColumns to true is what lets GetCodeColumn,
            // GetCodeColumnData and SetCodeColumns do anything beyond renaming.
            this.Table = "DCPROCESSTRANSACTIONARCHIVE";
            this.IsView = false;
            // LOCAL matches the database name that GetTable writes into its Table description and
            // the LOCAL connection used for TypeCode lookups.
            this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
            this.CodeColumns = true;
        }

        #endregion
        #region Properties

		/// <summary>
		/// DcProcessTransactionArchive.FinancialTransactionId
		/// DataType: Int32 - Required:M - PrimaryKey:F - Computed:F - Default:0 - Size:7 - Precision:7
		/// We suggest using DcProcessTransactionArchiveQuery and the Query.AddResultColumn() method instead
		/// </summary>
		public System.Int32? FinancialTransactionId
		{
			// The property name differs from the stored column: ColumnNames.FinancialTransactionId
			// yields FINTRANNO, so the value is read from and written to the FINTRANNO cell of the
			// underlying row.
			get { return this.GetInt(ColumnNames.FinancialTransactionId); }
			set { this.SetInt(ColumnNames.FinancialTransactionId, value); }
		}		
		
		/// <summary>
		/// DcProcessTransactionArchive.Paid
		/// DataType: Decimal - Required:F - PrimaryKey:F - Computed:F - Default:0 - Size:7 - Precision:7
		/// We suggest using DcProcessTransactionArchiveQuery and the Query.AddResultColumn() method instead
		/// </summary>
		public System.Decimal? Paid
		{
			// Paid goes to the PAID column. Its parameters declare precision 7 and scale 2, so
			// stored amounts have at most five digits before the point, e.g. 12345.67.
			get { return this.GetDecimal(ColumnNames.Paid); }
			set { this.SetDecimal(ColumnNames.Paid, value); }
		}		
		
		/// <summary>
		/// DcProcessTransactionArchive.ProcessRunId
		/// DataType: Int32 - Required:M - PrimaryKey:T - Computed:F - Default:0 - Size:9 - Precision:9
		/// We suggest using DcProcessTransactionArchiveQuery and the Query.AddResultColumn() method instead
		/// </summary>
		public System.Int32? ProcessRunId
		{
			// ProcessRunId is one half of the row key. Update and delete commands match on its
			// Original value, so changing it and saving rewrites the stored row's key rather than
			// inserting a new row.
			get { return this.GetInt(ColumnNames.ProcessRunId); }
			set { this.SetInt(ColumnNames.ProcessRunId, value); }
		}		
		
		/// <summary>
		/// DcProcessTransactionArchive.TransactionId
		/// DataType: Int32 - Required:M - PrimaryKey:T - Computed:F - Default:0 - Size:9 - Precision:9
		/// We suggest using DcProcessTransactionArchiveQuery and the Query.AddResultColumn() method instead
		/// </summary>
		public System.Int32? TransactionId
		{
			// TransactionId is the other half of the key; the pair, not either column alone,
			// identifies the row in the update and delete WHERE clauses.
			get { return this.GetInt(ColumnNames.TransactionId); }
			set { this.SetInt(ColumnNames.TransactionId, value); }
		}		
		
		/// <summary>
		/// DcProcessTransactionArchive.TypeCode
		/// DataType: String - Required:F - PrimaryKey:F - Computed:F - Default:' ' - Size:8 - Precision:0
		/// We suggest using DcProcessTransactionArchiveQuery and the Query.AddResultColumn() method instead
		/// </summary>
		public System.String TypeCode
		{
			// TypeCode is stored in the TYPE column. It is the only column with an entry in
			// _DcProcessTransactionArchiveCodes, so it is the only one that can get a TypeCodeDesc
			// description column from SetCodeColumns.
			get { return this.GetString(ColumnNames.TypeCode); }
			set { this.SetString(ColumnNames.TypeCode, value); }
		}		
		
		/// <summary>
		/// DcProcessTransactionArchive.Value
		/// DataType: Decimal - Required:F - PrimaryKey:F - Computed:F - Default:0 - Size:7 - Precision:7
		/// We suggest using DcProcessTransactionArchiveQuery and the Query.AddResultColumn() method instead
		/// </summary>
		public System.Decimal? Value
		{
			// Value maps to the VALUE column and, like Paid, uses decimal parameters of precision
			// 7 and scale 2.
			get { return this.GetDecimal(ColumnNames.Value); }
			set { this.SetDecimal(ColumnNames.Value, value); }
		}		
		
		#endregion
			
		#region SqlClauses
		
        //-- We declare our WhereClause, AggregateClause and HavingClause here. They are only
        //-- created when you access the Where, Aggregate or Having property
        private WhereClause whereClause;
        private AggregateClause aggregateClause;
        private HavingClause havingClause;
		
	    /// <summary>
	    /// DcProcessTransactionArchive.Where
	    /// Use for Select, Delete and Update
	    /// </summary>
        public WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    // Passing this lets the clause and its tear-off reach the entity's Query and
                    // ConnectionString. The same clause object is returned on every access until
                    // FlushData clears the field.
                    whereClause = new _DcProcessTransactionArchive.WhereClause(this);
                }
                return whereClause;
            }
        }

	    /// <summary>
	    /// DcProcessTransactionArchive.Aggregate
	    /// Use for aggregate queries
	    /// </summary>
		public AggregateClause Aggregate
		{
			get
			{
			    if (aggregateClause == null)
			    {
			        // Built once per entity, like Where; its per-column properties add aggregate
			        // parameters to the same Query.
			        aggregateClause = new _DcProcessTransactionArchive.AggregateClause(this);
			    }
			    return aggregateClause;
		    }
		}

	    /// <summary>
	    /// DcProcessTransactionArchive.Having
	    /// Use for Having conditions on aggregate queries
	    /// </summary>
		public HavingClause Having
		{
			get
			{
			    if (havingClause == null)
			    {
			        // Having follows the same lazy pattern, and its per-column properties add
			        // having parameters to the entity's Query.
			        havingClause = new _DcProcessTransactionArchive.HavingClause(this);
			    }
			    return havingClause;
		    }
		}
		
		#endregion

        #region Flush Functions

        /// <summary>
        /// Drops the three cached clauses before the base flush. Without this, each clause's cached
        /// per-column parameter would be handed back on the next access without AddWhereParameter,
        /// AddAggregateParameter or AddHavingParameter being called again. A condition used after
        /// the flush would then reuse the old object rather than being registered anew.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;
 
            base.FlushData();
        }

        #endregion

        #region String Properties

        /// <summary>
        /// Turns a database column name into its friendly name by reading the ColumnDBNames
        /// property of that exact name, e.g. TYPE gives TypeCode and FINTRANNO gives
        /// FinancialTransactionId. The lookup is case-sensitive, so type, or an already friendly
        /// name such as TypeCode, finds no property and yields an empty string.
        /// </summary>
        public String GetColumnFriendlyName(string colName)
        {
            PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);
            if (info == null)
                return String.Empty;
            else
                return ((String)info.GetValue(null, null));
        }

        /// <summary>
        /// The reverse mapping through ColumnNames: TypeCode gives TYPE and Paid gives PAID. Any
        /// name that is not a friendly property name, including a database name, yields an empty
        /// string.
        /// </summary>
        public String GetColumnDBName(string colName)
        {
            PropertyInfo info = typeof(ColumnNames).GetProperty(colName);
            if (info == null)
                return String.Empty;
            else
                return ((String)info.GetValue(null, null));
        }

        /// <summary>
        /// Returns the lookup metadata for a friendly column name. It returns an empty dictionary,
        /// never null, when CodeColumns is false or the column has no entry; GetCodeColumnData
        /// relies on a non-null result when it tests Count.
        /// </summary>
        public Dictionary<String, String> GetCodeColumn(string colName)
        {
            Dictionary<String, String> values = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                // Only TypeCode is declared on _DcProcessTransactionArchiveCodes, so for the other
                // five columns info is null and the empty dictionary is returned.
                PropertyInfo info = typeof(_DcProcessTransactionArchiveCodes).GetProperty(colName);
                if (info != null)
                {
                    values = (Dictionary<String, String>)info.GetValue(null, null);
                }
            }
            return values;
        }


        /// <summary>
        /// Describes the table without touching any database. It creates one Column per property of
        /// Parameters, each carrying the friendly name, the database name from GetColumnDBName,
        /// type, size, precision, scale, the code metadata and a fresh CodeValues. Use
        /// GetTableAndCodeValues when lookup values are needed.
        /// </summary>
        public Table GetTable()
        {

            List<Column> cols = new List<Column>();
            // Each GetValue call runs a static getter that builds a new OleDbParameter, so the
            // metadata read below comes from the declarations in Parameters. Column order follows
            // whatever order GetProperties returns.
            PropertyInfo[] parameters = typeof(Parameters).GetProperties();
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    string friendlyName = parameters[i].Name;
                    string dbName = this.GetColumnDBName(friendlyName);
                    OleDbParameter p = (OleDbParameter)parameters[i].GetValue(null, null);
                    // DbType is the ADO.NET type inferred from the OleDbType, e.g. Integer gives
                    // Int32, Decimal gives Decimal and VarWChar gives String. Size is set only for
                    // TypeCode (8), and precision and scale only for Paid and Value (7 and 2).
                    string dbType = p.DbType.ToString();
                    int size = p.Size;
                    int precision = p.Precision;
                    int scale = p.Scale;
                    Dictionary<string, string> codeCol = this.GetCodeColumn(friendlyName);

                    CodeValues colCodeValues = new CodeValues();
                    Column col = new Column(dbName, friendlyName, dbType, size, precision, scale, codeCol, colCodeValues);
                    cols.Add(col);
                }
            }
            // Both table-building methods describe the table with the same two names and the LOCAL
            // database name as a string.
            Table dataTable = new Table("DcProcessTransactionArchive", "DCPROCESSTRANSACTIONARCHIVE", DataEntity.TalratixDatabase.LOCAL.ToString(), true, cols);
            return dataTable;
        }


        /// <summary>
        /// Same column walk as GetTable, but each column's CodeValues are loaded through
        /// GetCodeColumnData, which for TypeCode runs a lookup through the LOCAL connection. The
        /// other connection strings are only handed on to the code-values object.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();
            PropertyInfo[] parameters = typeof(Parameters).GetProperties();
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    string friendlyName = parameters[i].Name;
                    string dbName = this.GetColumnDBName(friendlyName);
                    OleDbParameter p = (OleDbParameter)parameters[i].GetValue(null, null);
                    string dbType = p.DbType.ToString();
                    int size = p.Size;
                    int precision = p.Precision;
                    int scale = p.Scale;
                    Dictionary<string, string> codeCol = this.GetCodeColumn(friendlyName);
                    // For the five columns without code metadata, codeCol is empty, and this
                    // returns an empty CodeValues without creating the lookup object.
                    CodeValues colCodeValues = this.GetCodeColumnData(friendlyName, codeCol, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(dbName, friendlyName, dbType, size, precision, scale, codeCol, colCodeValues);
                    cols.Add(col);
                }
            }
            Table dataTable = new Table("DcProcessTransactionArchive", "DCPROCESSTRANSACTIONARCHIVE", DataEntity.TalratixDatabase.LOCAL.ToString(), true, cols);
            return dataTable;
        }


        /// <summary>
        /// CodeColumns and CodeValues are used by Renmetia.NET for presentation and transformation layers to allow Code column to be 
        /// handled automatically without the need for Code, Code Celoupe or Lookup columns on the datagrid.
        /// If you are binding your datagrid using DataBinding then you should be using 
        /// Get[EntityName]Table() with the ValueFields and KeyField.
        /// If you are using _[EntityName]Collection.ToList() with CodeValues, then you dont' need to add any columns to your datagrid 
        /// for the Code Colunms because it's already included.
        /// </summary>
        /// <param name="colName">Name of the DataColumn</param>
        /// <param name="codes">Codes Collection</param>
        /// <param name="connectionStringCAT">CAT ConnectionString</param>
        /// <param name="connectionStringLIB">LIB ConnectionString</param>
        /// <param name="connectionStringLOCAL">LOCAL ConnectionString</param>
        /// <param name="connectionStringSTATS">STATS ConnectionString</param>
        /// <returns></returns>
        public CodeValues GetCodeColumnData(string colName, Dictionary<String, String> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Start with an empty result. It is returned as is when code columns are off, the
            // metadata is empty or the lookup yields nothing, so callers never get null back.
            CodeValues cv = new CodeValues();
            // codes must not be null, since Count is read before anything else; GetCodeColumn
            // always supplies a dictionary.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type entity = typeof(_DcProcessTransactionArchive);
                // GetNestedType finds the public nested _DcProcessTransactionArchiveCodeValues
                // class by name, and the constructor taking four strings is chosen by its
                // parameter types; the parameterless constructor is not used here.
                Type codeValues = entity.GetNestedType("_DcProcessTransactionArchiveCodeValues");

                object[] param = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] paramTypes = { typeof(String), typeof(String), typeof(String), typeof(String) };
                object instanceOfCodeValues = codeValues.GetConstructor(paramTypes).Invoke(param);

                // colName is looked up as a property on the code-values class, so it must be a
                // friendly name such as TypeCode, and its getter runs the lookup. A column that
                // gains metadata in _DcProcessTransactionArchiveCodes needs a matching property
                // here, or info is null. A new instance is built on every call, so lookup results
                // are not shared between calls.
                PropertyInfo info = typeof(_DcProcessTransactionArchiveCodeValues).GetProperty(colName);
                Dictionary<object, object> values = (Dictionary<object, object>)info.GetValue(instanceOfCodeValues, null);

                // An empty lookup is not added, leaving cv empty so that SetCodeColumns creates no
                // description column for it.
                if (values.Count > 0)
                {
                    cv.Add(colName, values);
                }
            }
            return cv;
        }



        /// <summary>
        /// CodeColumns and CodeValues are used by Renmetia.NET for presentation and transformation layers to allow Code column to be 
        /// handled automatically without the need for Code, Code Celoupe or Lookup columns on the datagrid.
        /// If you are binding your datagrid using DataBinding then you should be using 
        /// Get[EntityName]Table() with the ValueFields and KeyField.
        /// If you are using _[EntityName]Collection.ToList() with CodeValues, then you dont' need to add any columns to your datagrid 
        /// for the Code Colunms because it's already included.
        /// </summary>
        /// <param name="addCodes">Flag that informs if the code columns will be created or not.</param>
        /// <param name="connectionStringCAT">CAT ConnectionString</param>
        /// <param name="connectionStringLIB">LIB ConnectionString</param>
        /// <param name="connectionStringLOCAL">LOCAL ConnectionString</param>
        /// <param name="connectionStringSTATS">STATS ConnectionString</param>
        /// <returns></returns>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            // The first pass renames each DataTable column from its database name to its friendly
            // name, e.g. TYPE to TypeCode. Names with no ColumnDBNames property, including ones
            // already renamed, are left alone, so a second call does not change them again.
            string friendlyName = string.Empty;
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }

            // With CodeColumns off or addCodes false, the method only renames columns and returns
            // the row count.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller may pass a table already built by GetTableAndCodeValues to avoid
                    // repeating the lookup queries; null makes the method build one here from the
                    // four connection strings.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    //create new columns
                    List<CodeValues> cols = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];

                        // A description column is considered only when the column has lookup
                        // values and the DataTable holds a column of the same friendly name, which
                        // the renaming pass above provides.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            // addCode stays false when every lookup key equals its description,
                            // e.g. {A: A, B: B}, because a description column would just repeat
                            // the code. One differing pair, such as A: Alpha, is enough to add it.
                            bool addCode = false;
                            foreach (KeyValuePair<String, String> kvp in col.CodeValues.Codes)
                            {
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    addCode = true;
                                    break;
                                }
                            }
                            if (addCode)
                            {
                                // The new string column is named by appending Desc, e.g.
                                // TypeCodeDesc, and the population loop below relies on that
                                // suffix to find it again and recover the source column.
                                // Columns.Add throws if a column of that name already exists in
                                // the DataTable.
                                DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(dc);

                                // Each CodeValues entry here is keyed by the description column
                                // name, not the source column, so the lookup below can match it by
                                // the column it is filling.
                                CodeValues cv = new CodeValues();
                                cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                cols.Add(cv);
                            }
                        }
                    }

                    //Populate values
                    if (cols.Count > 0)
                    {
                        string colName = string.Empty;
                        string colDesc = string.Empty;
                        string key = string.Empty;
                        // Every row is visited, and within it every column whose name ends in
                        // Desc. Columns that end in Desc but were not added here have no matching
                        // entry in cols and are skipped.
                        for (int rowIndex = 0; rowIndex < this.DataTable.Rows.Count; rowIndex++)
                        {
                            DataRow dr = this.DataTable.Rows[rowIndex];

                            for (int colIndex = 0; colIndex < this.DataTable.Columns.Count; colIndex++)
                            {
                                colDesc = this.DataTable.Columns[colIndex].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The match compares upper-cased names, so it ignores case,
                                    // e.g. TypeCodeDesc matches an entry named TYPECODEDESC.
                                    CodeValues cv = cols.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cv != null)
                                    {
                                        // Removing the last four characters strips the Desc
                                        // suffix: TypeCodeDesc becomes TypeCode, the column
                                        // holding the code.
                                        colName = colDesc.Remove(colDesc.Length - 4);

                                        // The cast fails for a DBNull or non-string cell, and the
                                        // dictionary indexer throws for a code missing from the
                                        // lookup. In both cases the catch copies the raw cell, so
                                        // an unknown code XX shows XX and a null code stays
                                        // DBNull.
                                        try
                                        {
                                            key = (string)dr[colName];
                                            dr[colDesc] = cv.Codes[key];
                                        }
                                        catch
                                        {
                                            dr[colDesc] = dr[colName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns the number of rows in the DataTable, not the number of columns added or
            // renamed.
            return this.DataTable.Rows.Count;
        }


        #endregion

        #region protected Insert, Update, Delete Commands

        /// <summary>
        /// Builds a parameterised insert of all six columns for OleDb. OleDb binds ? markers by
        /// position, so the parameters must be added in the same order as the column list. Each
        /// Parameters getter returns a new OleDbParameter, so this command owns its own instances.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand command = new OleDbCommand();

            StringBuilder commandBuilder = new StringBuilder();
            // The table name is concatenated into the SQL text; only the values go through
            // parameters.
            commandBuilder.AppendLine("Insert Into " + this.Table);
            commandBuilder.AppendLine("(FINTRANNO, PAID, PROCESSRUNID, TRANSACTIONID, TYPE, VALUE)");
            commandBuilder.AppendLine("Values");
            commandBuilder.AppendLine("(?, ?, ?, ?, ?, ?)");

            command.CommandText = commandBuilder.ToString();

            OleDbParameter parameter = null;
            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.FinancialTransactionId);
            // SourceColumn holds the database column name, and Current selects the row's present
            // value. When the command is run against a DataTable, its columns must therefore carry
            // database names such as FINTRANNO, not the friendly names set by SetCodeColumns.
            parameter.SourceColumn = ColumnNames.FinancialTransactionId;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.Paid);
            parameter.SourceColumn = ColumnNames.Paid;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.ProcessRunId);
            parameter.SourceColumn = ColumnNames.ProcessRunId;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.TransactionId);
            parameter.SourceColumn = ColumnNames.TransactionId;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.TypeCode);
            parameter.SourceColumn = ColumnNames.TypeCode;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.Value);
            parameter.SourceColumn = ColumnNames.Value;
            parameter.SourceVersion = DataRowVersion.Current;

            return command;
        }
    	
        /// <summary>
        /// Sets all six columns from Current values and matches the row on the Original key values,
        /// so a changed key is still found. Example: a row loaded as (5, 100) whose TransactionId
        /// is edited to 101 runs SET ... TRANSACTIONID = 101 WHERE PROCESSRUNID = 5 and
        /// TRANSACTIONID = 100.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand command = new OleDbCommand();

            StringBuilder commandBuilder = new StringBuilder();
            commandBuilder.AppendLine("Update " + this.Table);
            commandBuilder.AppendLine("Set ");
            commandBuilder.AppendLine("FINTRANNO = ?,");
            commandBuilder.AppendLine("PAID = ?,");
            commandBuilder.AppendLine("PROCESSRUNID = ?,");
            commandBuilder.AppendLine("TRANSACTIONID = ?,");
            commandBuilder.AppendLine("TYPE = ?,");
            commandBuilder.AppendLine("VALUE = ?");
            commandBuilder.AppendLine("Where");
            commandBuilder.AppendLine("PROCESSRUNID = ? and");
            commandBuilder.AppendLine("TRANSACTIONID = ?");

            command.CommandText = commandBuilder.ToString();

            OleDbParameter parameter = null;
            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.FinancialTransactionId);
            parameter.SourceColumn = ColumnNames.FinancialTransactionId;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.Paid);
            parameter.SourceColumn = ColumnNames.Paid;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.ProcessRunId);
            parameter.SourceColumn = ColumnNames.ProcessRunId;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.TransactionId);
            parameter.SourceColumn = ColumnNames.TransactionId;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.TypeCode);
            parameter.SourceColumn = ColumnNames.TypeCode;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.Value);
            parameter.SourceColumn = ColumnNames.Value;
            parameter.SourceVersion = DataRowVersion.Current;
            // The seventh and eighth markers take the key again, as new parameter objects from the
            // same getters, but read the Original row version for the WHERE clause.
            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.ProcessRunId);
            parameter.SourceColumn = ColumnNames.ProcessRunId;
            parameter.SourceVersion = DataRowVersion.Original;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.TransactionId);
            parameter.SourceColumn = ColumnNames.TransactionId;
            parameter.SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// Deletes by key only, using Original values, so a row whose key was edited before
        /// deletion is still matched by the key it was loaded with.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand command = new OleDbCommand();

            StringBuilder commandBuilder = new StringBuilder();
            commandBuilder.AppendLine("Delete From " + this.Table);
            commandBuilder.AppendLine("Where");
            commandBuilder.AppendLine("PROCESSRUNID = ? and");
            commandBuilder.AppendLine("TRANSACTIONID = ?");

            command.CommandText = commandBuilder.ToString();

								
            OleDbParameter parameter = null;
            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.ProcessRunId);
            parameter.SourceColumn = ColumnNames.ProcessRunId;
		    parameter.SourceVersion = DataRowVersion.Original;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.Parameters.TransactionId);
            parameter.SourceColumn = ColumnNames.TransactionId;
		    parameter.SourceVersion = DataRowVersion.Original;



            return command;
        }

        #endregion

        #region protected Insert, Update, Delete Commands (for Oracle)

        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder commandBuilder = new StringBuilder();
            commandBuilder.AppendLine("Insert Into " + this.Table);
            commandBuilder.AppendLine("(FINTRANNO, PAID, PROCESSRUNID, TRANSACTIONID, TYPE, VALUE)");
            commandBuilder.AppendLine("Values");
            commandBuilder.AppendLine("(:1, :2, :3, :4, :5, :6)");

            command.CommandText = commandBuilder.ToString();

            OracleParameter parameter = null;
            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.FinancialTransactionId);
            parameter.SourceColumn = ColumnNames.FinancialTransactionId;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.Paid);
            parameter.SourceColumn = ColumnNames.Paid;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.ProcessRunId);
            parameter.SourceColumn = ColumnNames.ProcessRunId;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.TransactionId);
            parameter.SourceColumn = ColumnNames.TransactionId;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.TypeCode);
            parameter.SourceColumn = ColumnNames.TypeCode;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.Value);
            parameter.SourceColumn = ColumnNames.Value;
            parameter.SourceVersion = DataRowVersion.Current;

            return command;
        }
    	
        /// <summary>
        /// Same shape as the OleDb update: :1 to :6 take Current values for the SET list, and :7
        /// and :8 take the Original ProcessRunId and TransactionId for the WHERE clause.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder commandBuilder = new StringBuilder();
            commandBuilder.AppendLine("Update " + this.Table);
            commandBuilder.AppendLine("Set ");
            commandBuilder.AppendLine("FINTRANNO = :1,");
            commandBuilder.AppendLine("PAID = :2,");
            commandBuilder.AppendLine("PROCESSRUNID = :3,");
            commandBuilder.AppendLine("TRANSACTIONID = :4,");
            commandBuilder.AppendLine("TYPE = :5,");
            commandBuilder.AppendLine("VALUE = :6");
            commandBuilder.AppendLine("Where");
            commandBuilder.AppendLine("PROCESSRUNID = :7 and");
            commandBuilder.AppendLine("TRANSACTIONID = :8");

            command.CommandText = commandBuilder.ToString();

            OracleParameter parameter = null;
            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.FinancialTransactionId);
            parameter.SourceColumn = ColumnNames.FinancialTransactionId;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.Paid);
            parameter.SourceColumn = ColumnNames.Paid;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.ProcessRunId);
            parameter.SourceColumn = ColumnNames.ProcessRunId;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.TransactionId);
            parameter.SourceColumn = ColumnNames.TransactionId;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.TypeCode);
            parameter.SourceColumn = ColumnNames.TypeCode;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.Value);
            parameter.SourceColumn = ColumnNames.Value;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.ProcessRunId);
            parameter.SourceColumn = ColumnNames.ProcessRunId;
            parameter.SourceVersion = DataRowVersion.Original;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.TransactionId);
            parameter.SourceColumn = ColumnNames.TransactionId;
            parameter.SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// Deletes by the Original key, with :1 for PROCESSRUNID and :2 for TRANSACTIONID, in the
        /// same order the parameters are added.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder commandBuilder = new StringBuilder();
            commandBuilder.AppendLine("Delete From " + this.Table);
            commandBuilder.AppendLine("Where");
            commandBuilder.AppendLine("PROCESSRUNID = :1 and");
            commandBuilder.AppendLine("TRANSACTIONID = :2");

            command.CommandText = commandBuilder.ToString();

								
            OracleParameter parameter = null;
            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.ProcessRunId);
            parameter.SourceColumn = ColumnNames.ProcessRunId;
		    parameter.SourceVersion = DataRowVersion.Original;

            parameter = command.Parameters.Add(_DcProcessTransactionArchive.ParametersOracle.TransactionId);
            parameter.SourceColumn = ColumnNames.TransactionId;
		    parameter.SourceVersion = DataRowVersion.Original;

            return command;
        }

        #endregion

        #region WhereClause Functions
		
		/// <summary>
		/// Exposes one condition per column for the entity's Query. Each property asks the tear-off
		/// once and caches the result, so repeated access returns the same WhereParameter and
		/// registers it with the Query only once per clause instance.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			/// <summary>
			/// Held so the tear-off can read the entity's ConnectionString and Query; a nested
			/// class may read this private field.
			/// </summary>
			private DataEntity entity;

	        public WhereParameter FinancialTransactionId
	        {
				get
				{																									
					if(financialTransactionId == null)
					{
						// The tear-off getter both creates the parameter and adds it to the Query,
						// so this assignment is the single registration for this clause.
						financialTransactionId = TearOff.FinancialTransactionId;
					}
					return financialTransactionId;
				}
			}

	        public WhereParameter Paid
	        {
				get
				{																									
					if(paid == null)
					{
						paid = TearOff.Paid;
					}
					return paid;
				}
			}

	        public WhereParameter ProcessRunId
	        {
				get
				{																									
					if(processRunId == null)
					{
						processRunId = TearOff.ProcessRunId;
					}
					return processRunId;
				}
			}

	        public WhereParameter TransactionId
	        {
				get
				{																									
					if(transactionId == null)
					{
						transactionId = TearOff.TransactionId;
					}
					return transactionId;
				}
			}

	        public WhereParameter TypeCode
	        {
				get
				{																									
					if(typeCode == null)
					{
						typeCode = TearOff.TypeCode;
					}
					return typeCode;
				}
			}

	        public WhereParameter Value
	        {
				get
				{																									
					if(value == null)
					{
						value = TearOff.Value;
					}
					return value;
				}
			}
			
			private WhereParameter financialTransactionId;
			private WhereParameter paid;
			private WhereParameter processRunId;
			private WhereParameter transactionId;
			private WhereParameter typeCode;
			private WhereParameter value;

            /// <summary>
            /// Creates a fresh WhereParameter and adds it to the Query on every property access.
            /// Unlike the WhereClause properties it does not cache, so reading TearOff.Paid twice
            /// registers two parameters.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereClause whereClause;

	            public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;		
                }

	            public WhereParameter FinancialTransactionId
	            {
		            get
		            {												
						// Picks the Oracle parameter when the connection string contains
						// CONNECT_DATA=, as an Oracle connect descriptor does, and the OleDb one
						// otherwise. The test is case-sensitive, and a null ConnectionString would
						// throw, so it must be set before a condition is first used.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(ColumnNames.FinancialTransactionId, ParametersOracle.FinancialTransactionId);
							whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
			                WhereParameter parameter = new WhereParameter(ColumnNames.FinancialTransactionId, Parameters.FinancialTransactionId);
			                whereClause.entity.Query.AddWhereParameter(parameter);
			                return parameter;
		                }
	                }
                }

	            public WhereParameter Paid
	            {
		            get
		            {												
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(ColumnNames.Paid, ParametersOracle.Paid);
							whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
			                WhereParameter parameter = new WhereParameter(ColumnNames.Paid, Parameters.Paid);
			                whereClause.entity.Query.AddWhereParameter(parameter);
			                return parameter;
		                }
	                }
                }

	            public WhereParameter ProcessRunId
	            {
		            get
		            {												
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(ColumnNames.ProcessRunId, ParametersOracle.ProcessRunId);
							whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
			                WhereParameter parameter = new WhereParameter(ColumnNames.ProcessRunId, Parameters.ProcessRunId);
			                whereClause.entity.Query.AddWhereParameter(parameter);
			                return parameter;
		                }
	                }
                }

	            public WhereParameter TransactionId
	            {
		            get
		            {												
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(ColumnNames.TransactionId, ParametersOracle.TransactionId);
							whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
			                WhereParameter parameter = new WhereParameter(ColumnNames.TransactionId, Parameters.TransactionId);
			                whereClause.entity.Query.AddWhereParameter(parameter);
			                return parameter;
		                }
	                }
                }

	            public WhereParameter TypeCode
	            {
		            get
		            {												
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(ColumnNames.TypeCode, ParametersOracle.TypeCode);
							whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
			                WhereParameter parameter = new WhereParameter(ColumnNames.TypeCode, Parameters.TypeCode);
			                whereClause.entity.Query.AddWhereParameter(parameter);
			                return parameter;
		                }
	                }
                }

	            public WhereParameter Value
	            {
		            get
		            {												
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter parameter = new WhereParameter(ColumnNames.Value, ParametersOracle.Value);
							whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
						else
						{
			                WhereParameter parameter = new WhereParameter(ColumnNames.Value, Parameters.Value);
			                whereClause.entity.Query.AddWhereParameter(parameter);
			                return parameter;
		                }
	                }
                }

            }
			
			/// <summary>
			/// Created on first use and shared by all six properties of this clause.
			/// </summary>
			private WhereParameterTearOff tearOff;
			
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
		}

		#endregion
		
		#region AggregateClause Functions
		
		/// <summary>
		/// Same caching pattern as WhereClause, but aggregate parameters carry only the column
		/// name, so no choice between Oracle and OleDb parameter types is made.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			private DataEntity entity;
			
	        public AggregateParameter FinancialTransactionId
	        {
				get
				{																									
					if(financialTransactionId == null)
					{
						// First access creates the parameter and adds it to the Query; later
						// accesses return it without adding it again.
						financialTransactionId = TearOff.FinancialTransactionId;
					}
					return financialTransactionId;
				}
			}

	        public AggregateParameter Paid
	        {
				get
				{																									
					if(paid == null)
					{
						paid = TearOff.Paid;
					}
					return paid;
				}
			}

	        public AggregateParameter ProcessRunId
	        {
				get
				{																									
					if(processRunId == null)
					{
						processRunId = TearOff.ProcessRunId;
					}
					return processRunId;
				}
			}

	        public AggregateParameter TransactionId
	        {
				get
				{																									
					if(transactionId == null)
					{
						transactionId = TearOff.TransactionId;
					}
					return transactionId;
				}
			}

	        public AggregateParameter TypeCode
	        {
				get
				{																									
					if(typeCode == null)
					{
						typeCode = TearOff.TypeCode;
					}
					return typeCode;
				}
			}

	        public AggregateParameter Value
	        {
				get
				{																									
					if(value == null)
					{
						value = TearOff.Value;
					}
					return value;
				}
			}
			
			private AggregateParameter financialTransactionId;
			private AggregateParameter paid;
			private AggregateParameter processRunId;
			private AggregateParameter transactionId;
			private AggregateParameter typeCode;
			private AggregateParameter value;
			
			/// <summary>
			/// Each property access builds a new AggregateParameter for the database column name
			/// and registers it with the entity's Query, with no caching at this level.
			/// </summary>
			public class AggregateParameterTearOff
            {
                private AggregateClause aggregateClause;

	            public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;		
                }
            
	            public AggregateParameter FinancialTransactionId
	            {
		            get
		            {												
			            AggregateParameter parameter = new AggregateParameter(ColumnNames.FinancialTransactionId);
			            this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
			            return parameter;
		            }
	            }

	            public AggregateParameter Paid
	            {
		            get
		            {												
			            AggregateParameter parameter = new AggregateParameter(ColumnNames.Paid);
			            this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
			            return parameter;
		            }
	            }

	            public AggregateParameter ProcessRunId
	            {
		            get
		            {												
			            AggregateParameter parameter = new AggregateParameter(ColumnNames.ProcessRunId);
			            this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
			            return parameter;
		            }
	            }

	            public AggregateParameter TransactionId
	            {
		            get
		            {												
			            AggregateParameter parameter = new AggregateParameter(ColumnNames.TransactionId);
			            this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
			            return parameter;
		            }
	            }

	            public AggregateParameter TypeCode
	            {
		            get
		            {												
			            AggregateParameter parameter = new AggregateParameter(ColumnNames.TypeCode);
			            this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
			            return parameter;
		            }
	            }

	            public AggregateParameter Value
	            {
		            get
		            {												
			            AggregateParameter parameter = new AggregateParameter(ColumnNames.Value);
			            this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
			            return parameter;
		            }
	            }

            }
			
			/// <summary>
			/// Shared by all six aggregate properties and created only when the first of them is
			/// read.
			/// </summary>
			private AggregateParameterTearOff tearOff;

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
		}

		#endregion
		
		#region HavingClause Functions

		/// <summary>
		/// Mirrors AggregateClause for HAVING conditions: per-column parameters are cached, and the
		/// tear-off creates and registers each one on first access.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			private DataEntity entity;
			
	        public HavingParameter FinancialTransactionId
	        {
				get
				{																									
					if(financialTransactionId == null)
					{
						// The only place this clause adds the having parameter to the Query; later
						// reads reuse the cached object.
						financialTransactionId = TearOff.FinancialTransactionId;
					}
					return financialTransactionId;
				}
			}

	        public HavingParameter Paid
	        {
				get
				{																									
					if(paid == null)
					{
						paid = TearOff.Paid;
					}
					return paid;
				}
			}

	        public HavingParameter ProcessRunId
	        {
				get
				{																									
					if(processRunId == null)
					{
						processRunId = TearOff.ProcessRunId;
					}
					return processRunId;
				}
			}

	        public HavingParameter TransactionId
	        {
				get
				{																									
					if(transactionId == null)
					{
						transactionId = TearOff.TransactionId;
					}
					return transactionId;
				}
			}

	        public HavingParameter TypeCode
	        {
				get
				{																									
					if(typeCode == null)
					{
						typeCode = TearOff.TypeCode;
					}
					return typeCode;
				}
			}

	        public HavingParameter Value
	        {
				get
				{																									
					if(value == null)
					{
						value = TearOff.Value;
					}
					return value;
				}
			}
			
			private HavingParameter financialTransactionId;
			private HavingParameter paid;
			private HavingParameter processRunId;
			private HavingParameter transactionId;
			private HavingParameter typeCode;
			private HavingParameter value;

			/// <summary>
			/// Like the aggregate tear-off, every access creates and registers a new
			/// HavingParameter for the column's database name.
			/// </summary>
			public class HavingParameterTearOff
            {
                private HavingClause havingClause;

	            public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;		
                }
            
	            public HavingParameter FinancialTransactionId
	            {
		            get
		            {												
			            HavingParameter parameter = new HavingParameter(ColumnNames.FinancialTransactionId);
			            this.havingClause.entity.Query.AddHavingParameter(parameter);
			            return parameter;
		            }
	            }

	            public HavingParameter Paid
	            {
		            get
		            {												
			            HavingParameter parameter = new HavingParameter(ColumnNames.Paid);
			            this.havingClause.entity.Query.AddHavingParameter(parameter);
			            return parameter;
		            }
	            }

	            public HavingParameter ProcessRunId
	            {
		            get
		            {												
			            HavingParameter parameter = new HavingParameter(ColumnNames.ProcessRunId);
			            this.havingClause.entity.Query.AddHavingParameter(parameter);
			            return parameter;
		            }
	            }

	            public HavingParameter TransactionId
	            {
		            get
		            {												
			            HavingParameter parameter = new HavingParameter(ColumnNames.TransactionId);
			            this.havingClause.entity.Query.AddHavingParameter(parameter);
			            return parameter;
		            }
	            }

	            public HavingParameter TypeCode
	            {
		            get
		            {												
			            HavingParameter parameter = new HavingParameter(ColumnNames.TypeCode);
			            this.havingClause.entity.Query.AddHavingParameter(parameter);
			            return parameter;
		            }
	            }

	            public HavingParameter Value
	            {
		            get
		            {												
			            HavingParameter parameter = new HavingParameter(ColumnNames.Value);
			            this.havingClause.entity.Query.AddHavingParameter(parameter);
			            return parameter;
		            }
	            }
            }
			/// <summary>
			/// Lazily created and shared by the six having properties of this clause.
			/// </summary>
			private HavingParameterTearOff tearOff;
			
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
		}
		
		#endregion
		
		#region ColumnNames & ColumnsDBNames

        /// <summary>
        /// Maps friendly property names to database column names. Property names must match the
        /// entity's property names exactly, because GetColumnDBName and GetTable look them up by
        /// reflection using the names from Parameters.
        /// </summary>
        public class ColumnNames
        {

            public static String FinancialTransactionId
            {
                get { return "FINTRANNO"; }
            }

            public static String Paid
            {
                get { return "PAID"; }
            }

            public static String ProcessRunId
            {
                get { return "PROCESSRUNID"; }
            }

            public static String TransactionId
            {
                get { return "TRANSACTIONID"; }
            }

            public static String TypeCode
            {
                // Besides FINTRANNO, this is the only mapping that is not just the friendly name
                // in upper case.
                get { return "TYPE"; }
            }

            public static String Value
            {
                get { return "VALUE"; }
            }
		}

        /// <summary>
        /// Inverse of ColumnNames: each property is named after a database column and returns the
        /// friendly name, which GetColumnFriendlyName reads by reflection. A column added to the
        /// table needs an entry in both classes.
        /// </summary>
        public class ColumnDBNames
        {

            public static String FINTRANNO
            {
                get { return "FinancialTransactionId"; }
            }

            public static String PAID
            {
                get { return "Paid"; }
            }

            public static String PROCESSRUNID
            {
                get { return "ProcessRunId"; }
            }

            public static String TRANSACTIONID
            {
                get { return "TransactionId"; }
            }

            public static String TYPE
            {
                get { return "TypeCode"; }
            }

            public static String VALUE
            {
                get { return "Value"; }
            }
		}
		
		#endregion
        
        #region Protected Parameters

        /// <summary>
        /// OleDb parameter templates for the six columns. Every getter returns a new instance, so
        /// the same property can be added to several commands, or twice to one command. GetTable
        /// and GetTableAndCodeValues also enumerate these properties to build column metadata, so
        /// their names must match ColumnNames.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter FinancialTransactionId
            {
                get
                {
                    return new OleDbParameter("@FINTRANNO", OleDbType.Integer);
                }
            }

            public static OleDbParameter Paid
            {
                get
                {
                    // Precision 7 with scale 2 allows values up to 99999.99.
                    return new OleDbParameter("@PAID", OleDbType.Decimal) { Precision = 7, Scale = 2 };
                }
            }

            public static OleDbParameter ProcessRunId
            {
                get
                {
                    return new OleDbParameter("@PROCESSRUNID", OleDbType.Integer);
                }
            }

            public static OleDbParameter TransactionId
            {
                get
                {
                    return new OleDbParameter("@TRANSACTIONID", OleDbType.Integer);
                }
            }

            public static OleDbParameter TypeCode
            {
                get
                {
                    // VarWChar with size 8 matches the eight-character TYPE column described on
                    // TypeCode.
                    return new OleDbParameter("@TYPE", OleDbType.VarWChar, 8);
                }
            }

            public static OleDbParameter Value
            {
                get
                {
                    return new OleDbParameter("@VALUE", OleDbType.Decimal) { Precision = 7, Scale = 2 };
                }
            }
        }

        /// <summary>
        /// Oracle versions of the same templates, used by the Oracle commands and chosen by the
        /// where tear-off when the connection string looks like an Oracle descriptor. Int32 and
        /// NVarchar2 correspond to the OleDb Integer and VarWChar types.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter FinancialTransactionId
            {
                get
                {
                    return new OracleParameter("@FINTRANNO", OracleDbType.Int32);
                }
            }

            public static OracleParameter Paid
            {
                get
                {
                    return new OracleParameter("@PAID", OracleDbType.Decimal) { Precision = 7, Scale = 2 };
                }
            }

            public static OracleParameter ProcessRunId
            {
                get
                {
                    return new OracleParameter("@PROCESSRUNID", OracleDbType.Int32);
                }
            }

            public static OracleParameter TransactionId
            {
                get
                {
                    return new OracleParameter("@TRANSACTIONID", OracleDbType.Int32);
                }
            }

            public static OracleParameter TypeCode
            {
                get
                {
                    return new OracleParameter("@TYPE", OracleDbType.NVarchar2, 8);
                }
            }

            public static OracleParameter Value
            {
                get
                {
                    return new OracleParameter("@VALUE", OracleDbType.Decimal) { Precision = 7, Scale = 2 };
                }
            }
        }
	    
        #endregion
        
        #region Codes

        /// <summary>
        /// Describes where TypeCode's lookup lives: the friendly Table, Column and ColumnDesc names
        /// and their database counterparts TableDb, ColumnDb and ColumnDescDb. GetCodeColumn finds
        /// this property by the column's friendly name, and the code-values class reads ColumnDb
        /// and ColumnDescDb. A new dictionary is built on each access.
        /// </summary>
        public class _DcProcessTransactionArchiveCodes
        {
            public static Dictionary<string, string> TypeCode
            {
                get
                {
                    Dictionary<String, String> values = new Dictionary<string, string>();
                    // Db names the database holding the lookup table; the TypeCode code-values
                    // getter passes LOCAL and FIN_TYPES as literals rather than reading the Db and
                    // TableDb entries.
                    values.Add("Db", "LOCAL");
                    values.Add("Table", "FinancialTypes");
                    values.Add("Column", "Code");
                    values.Add("ColumnDesc", "Name");
                    values.Add("TableDb", "FIN_TYPES");
                    values.Add("ColumnDb", "FIN_TYPE");
                    values.Add("ColumnDescDb", "FIN_DESC");
                    return values;
                }
            }
        }

        #endregion

        #region CodeValues

        /// <summary>
        /// Loads lookup values per column. GetCodeColumnData builds it through reflection with the
        /// four-string constructor and reads the property named after the column.
        /// </summary>
        public class _DcProcessTransactionArchiveCodeValues : DataEntityCodes
        {
            /// <summary>
            /// Lookup result for TypeCode, cached for the life of this instance.
            /// </summary>
            private Dictionary<Object, Object> typeCodeValues;

            private String db = String.Empty;

            public _DcProcessTransactionArchiveCodeValues()
            {
                db = String.Empty;
            }

            /// <summary>
            /// Stores the four connection strings on the base properties; TypeCode later asks
            /// GetConnectString for the LOCAL one.
            /// </summary>
            public _DcProcessTransactionArchiveCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = String.Empty;

                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            public Dictionary<Object, Object> TypeCode
            {
                get
                {
                    // The lookup runs only on first access. Because GetCodeColumnData creates a
                    // new instance on each call, it runs once per such call.
                    if (this.typeCodeValues == null)
                    {
                        _DcProcessTransactionArchive_CodesLookup entity = new _DcProcessTransactionArchive_CodesLookup("FIN_TYPES");
                        // Queries the FIN_TYPES table through the LOCAL connection, passing
                        // FIN_TYPE as the code column and FIN_DESC as the description column, both
                        // taken from the TypeCode metadata.
                        this.typeCodeValues = entity.GetLookup(this.GetConnectString("LOCAL"), _DcProcessTransactionArchiveCodes.TypeCode["ColumnDb"], _DcProcessTransactionArchiveCodes.TypeCode["ColumnDescDb"]);
                    }

                    return this.typeCodeValues;
                }
            }
        }

        #endregion

    }
}
