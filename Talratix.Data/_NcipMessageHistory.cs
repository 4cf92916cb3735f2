/*
 * Represents one row of the NCIP_MSG_HISTORY table as a DataEntity and supplies what the base
 * class needs to read, query and save it. Typed properties read and write through the base Get and
 * Set methods, keyed by the NMH_ column names in ColumnNames. ColumnDBNames maps those names back,
 * so reflection can convert between database and friendly names. The Where, Aggregate and Having
 * builders are created lazily, register parameters on the entity's Query and are dropped by
 * FlushData. Positional INSERT, UPDATE and DELETE commands are built for OleDb and Oracle, while
 * GetTable and SetCodeColumns use reflection over nested classes to describe columns and decorate
 * a loaded DataTable.
 */
namespace Talratix.Data
{
	#region Using Directives
	using System;
	using System.Text;
	using System.Data;
	using System.Data.OleDb;
	using System.Reflection;
	using System.Collections.Generic;

	using Oracle.ManagedDataAccess.Client;

	using Talratix.Data.Core;
	#endregion
	
	///<summary>
	/// This class is used to represent a row in the 'NCIP_MSG_HISTORY' table.
	///</summary>
	public abstract class _NcipMessageHistory : DataEntity
	{
		#region Constructor
		/// <summary>
		/// Sets the metadata the base class works from. Table is concatenated into every INSERT,
		/// UPDATE and DELETE statement built below, and DatabaseValue marks the entity as belonging
		/// to the LIB database, the same value GetTable and GetTableAndCodeValues report.
		/// </summary>
		public _NcipMessageHistory() 
		{
			this.Table = "NCIP_MSG_HISTORY";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			// With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results and
			// SetCodeColumns only renames columns. No code lookups happen and no Desc columns are
			// added unless a caller or subclass sets this to true.
			this.CodeColumns = false;
		}
		#endregion
		
		#region Properties
		#region App
		///<summary>
		/// This property gets or sets the value for the 'App' field. 
		///</summary>
		public System.Int32? App 
		{
			// Each property reads and writes the row value through the base class under the
			// database column name from ColumnNames, here NMH_APP, so the property name and the
			// stored column name differ.
			get { return this.GetInt(ColumnNames.App); }
			set { this.SetInt(ColumnNames.App, value); }
		}
		
		#endregion
		
		#region Date
		///<summary>
		/// This property gets or sets the value for the 'Date' field. 
		///</summary>
		public System.DateTime? Date 
		{
			// Date is stored in NMH_DATE and is bound as DBTimeStamp for OleDb and as Date for
			// Oracle by the parameter classes below.
			get { return this.GetDateTime(ColumnNames.Date); }
			set { this.SetDateTime(ColumnNames.Date, value); }
		}
		
		#endregion
		
		#region Direction
		///<summary>
		/// This property gets or sets the value for the 'Direction' field. 
		///</summary>
		public System.Int32? Direction 
		{
			get { return this.GetInt(ColumnNames.Direction); }
			set { this.SetInt(ColumnNames.Direction, value); }
		}
		
		#endregion
		
		#region Errors
		///<summary>
		/// This property gets or sets the value for the 'Errors' field. 
		///</summary>
		public System.String Errors 
		{
			get { return this.GetString(ColumnNames.Errors); }
			set { this.SetString(ColumnNames.Errors, value); }
		}
		
		#endregion
		
		#region NcipId
		///<summary>
		/// This property gets or sets the value for the 'NcipId' field. 
		///</summary>
		public System.Int32? NcipId 
		{
			// The property is NcipId but the column is NMH_ID, the one pair whose names do not
			// follow the same pattern; ColumnNames and ColumnDBNames must keep this pairing for
			// the reflection lookups to round-trip.
			get { return this.GetInt(ColumnNames.NcipId); }
			set { this.SetInt(ColumnNames.NcipId, value); }
		}
		
		#endregion
		
		#region IpAddress
		///<summary>
		/// This property gets or sets the value for the 'IpAddress' field. 
		///</summary>
		public System.String IpAddress 
		{
			get { return this.GetString(ColumnNames.IpAddress); }
			set { this.SetString(ColumnNames.IpAddress, value); }
		}
		
		#endregion
		
		#region Message
		///<summary>
		/// This property gets or sets the value for the 'Message' field. 
		///</summary>
		public System.String Message 
		{
			get { return this.GetString(ColumnNames.Message); }
			set { this.SetString(ColumnNames.Message, value); }
		}
		
		#endregion
		
		#region Protocol
		///<summary>
		/// This property gets or sets the value for the 'Protocol' field. 
		///</summary>
		public System.String Protocol 
		{
			get { return this.GetString(ColumnNames.Protocol); }
			set { this.SetString(ColumnNames.Protocol, value); }
		}
		
		#endregion
		
		#region Xml
		///<summary>
		/// This property gets or sets the value for the 'Xml' field. 
		///</summary>
		public System.String Xml 
		{
			// Xml is the only property bound to an unsized long text parameter (LongVarWChar for
			// OleDb, Long for Oracle), unlike the sized string columns Errors, IpAddress, Message
			// and Protocol.
			get { return this.GetString(ColumnNames.Xml); }
			set { this.SetString(ColumnNames.Xml, value); }
		}
		
		#endregion

		/// <summary>
		/// Cached builder; it lives until FlushData clears it, so the parameters it hands out keep
		/// accumulating on the same Query until then.
		/// </summary>
		private WhereClause whereClause;
		public WhereClause Where 
		{
			get 
			{
				// Created on first use and reused afterwards, so every Where.X read before the
				// next flush goes through the same clause and its cached parameters.
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				
				return whereClause;
			}
		}

		/// <summary>
		/// Same lazy caching as whereClause, for aggregate parameters.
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
	
		/// <summary>
		/// Same lazy caching as whereClause, for HAVING parameters.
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
	
		
		/// <summary>
		/// Clears the three cached builders before the base flush. The next Where, Aggregate or
		/// Having access then builds a new clause, whose first property read creates and registers
		/// a fresh parameter instead of returning one tied to the previous query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
			
			base.FlushData();
		}

        /* Returns the friendly column name from the DB column name */
        public string GetColumnFriendlyName(string colName)
        {
            // Looks up a static property on ColumnDBNames named after the database column and
            // returns its value; for example NMH_ID gives NcipId. GetProperty is case-sensitive by
            // default, so nmh_id is not found.
            var info = typeof(ColumnDBNames).GetProperty(colName);
            if (info == null)
            {
                // Unknown names yield an empty string, which SetCodeColumns treats as a signal to
                // leave the DataTable column name unchanged.
                return string.Empty;
            }

            return (string) info.GetValue(null, null);
        }

        /* Returns the columns name from the friendly column name */
        public string GetColumnDBName(string colName)
        {
            // Reverse of GetColumnFriendlyName using ColumnNames: NcipId gives NMH_ID, and any
            // name without a matching property gives an empty string.
            var info = typeof(ColumnNames).GetProperty(colName);
            if (info == null)
            {
                return string.Empty;
            }

            return (string) info.GetValue(null, null);
        }

        /* This method gets the codes for the given colName, where the codes
         * are values that are stored in another table, for a faster query,
         * and instead of showing the index you can show the username,
         * id or the values in another table. */
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // This empty dictionary is the result whenever CodeColumns is false or no matching
            // property is found.
            var codes = new Dictionary<string, string>();
            if (CodeColumns)
            {
                // _NcipMessageHistoryCodes declares no properties, so this lookup returns null for
                // every column name and the empty dictionary is kept.
                var info = typeof(_NcipMessageHistoryCodes).GetProperty(colName);
                if (info != null)
                {
                    codes = (Dictionary<string, string>) info.GetValue(null, null);
                }
            }

            return codes;
        }

        /* Method to return table, this method doesn't load the column values */
        public Table GetTable()
        {
            var lstColumns = new List<Column>();

            // Every public property of Parameters describes one column: its name is the friendly
            // name, and the OleDbParameter it builds supplies the type and size metadata. No
            // database access happens here.
            var parameters = typeof(Parameters).GetProperties();
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    var friendlyName = parameters[i].Name;
                    // This works only because each Parameters property is named like the matching
                    // ColumnNames property; a mismatch would give an empty database name for that
                    // column.
                    var propGridName = GetColumnDBName(friendlyName);

                    var param = (OleDbParameter) parameters[i].GetValue(null, null);
                    // DbType is derived from the OleDbType given in Parameters: Integer becomes
                    // Int32, DBTimeStamp becomes DateTime, and VarWChar and LongVarWChar become
                    // String. For IpAddress the column is built as NMH_IP_ADDRESS, IpAddress,
                    // String, size 20, precision 0, scale 0.
                    var dataType = param.DbType.ToString();
                    var size = param.Size;
                    var precision = param.Precision;
                    var scale = param.Scale;

                    /* Get the list of codes for those columns that are codes */
                    var codes = GetCodeColumn(friendlyName);

                    /* In this case we are adding only the codes, no code values */
                    var codeValues = new CodeValues();
                    // The empty CodeValues keeps this method free of queries;
                    // GetTableAndCodeValues is the variant that fills this slot.
                    var info = new Column(propGridName, friendlyName, dataType, size, precision, scale, codes, codeValues);
                    lstColumns.Add(info);
                }
            }

            // Uses the same table name and LIB database value that the constructor assigns, with
            // the columns collected above.
            var table = new Table("NcipMessageHistory", "NCIP_MSG_HISTORY", TalratixDatabase.LIB.ToString(), false, lstColumns);
            return table;
        }

        /* Method to Load all tables with code values for a given table */
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB,
                                           string connectionStringLOCAL, string connectionStringSTATS)
        {
            var lstColumns = new List<Column>();

            // Same column walk as GetTable, but each column also gets its code values through
            // GetCodeColumnData, which is the only place the four connection strings are used.
            var parameters = typeof(Parameters).GetProperties();
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    var friendlyName = parameters[i].Name;
                    var propGridName = GetColumnDBName(friendlyName);

                    var param = (OleDbParameter) parameters[i].GetValue(null, null);
                    var dataType = param.DbType.ToString();
                    var size = param.Size;
                    var precision = param.Precision;
                    var scale = param.Scale;

                    /* Get the list of codes for those columns */
                    var codes = GetCodeColumn(friendlyName);

                    /* Gets all the code values for all the code columns */
                    var codeValues = GetCodeColumnData(friendlyName, codes, connectionStringCAT, connectionStringLIB,
                                                       connectionStringLOCAL, connectionStringSTATS);

                    // For columns with no codes, GetCodeColumnData returns an empty CodeValues
                    // without reflection or database work. With CodeColumns false, this therefore
                    // produces the same columns as GetTable.
                    var info = new Column(propGridName, friendlyName, dataType, size, precision, scale, codes,
                                          codeValues);
                    lstColumns.Add(info);
                }
            }

            var table = new Table("NcipMessageHistory", "NCIP_MSG_HISTORY", TalratixDatabase.LIB.ToString(), false,
                                  lstColumns);
            return table;
        }

        /* Method to return the code values for a specific code column */
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes,
                                            string connectionStringCAT, string connectionStringLIB,
                                            string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Stays empty unless CodeColumns is true and the column has at least one code, so the
            // reflection below is skipped for ordinary columns.
            var codeValues = new CodeValues();
            if (CodeColumns && codes.Count > 0)
            {
                /* To get the code values for a specific code column we need to do different queries to
                 * the database, from one to multiple joins, to only getting the values in that table.
                 * all this is stored on the _NcipMessageHistoryCodeValues class, which inherits from DataEntityCodes
                 * by creating an instace for this class and passing the connection strings, all Code columns and
                 * code values are loaded */
                var type = typeof(_NcipMessageHistory);
                // The nested class is found by its literal name. Renaming
                // _NcipMessageHistoryCodeValues would make codeClass null, and the GetConstructor
                // call below would then throw.
                var codeClass = type.GetNestedType("_NcipMessageHistoryCodeValues");
                var pars = new object[]
                               {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
                var paramsType = new Type[] {typeof (string), typeof (string), typeof (string), typeof (string)};

                // Selects the constructor taking four strings and passes the connection strings in
                // the order CAT, LIB, LOCAL, STATS, which matches that constructor's parameter
                // order.
                var classInstance = codeClass.GetConstructor(paramsType).Invoke(pars);
                var info = typeof(_NcipMessageHistoryCodeValues).GetProperty(colName);
                // The property named after the column is read from the new instance and must hold
                // a Dictionary<object, object>; any other type makes this cast throw.
                var result = (Dictionary<object, object>) info.GetValue(classInstance, null);
                // An empty dictionary adds nothing, so the returned CodeValues has either no entry
                // or exactly one entry keyed by colName.
                if (result.Count > 0)
                {
                    codeValues.Add(colName, result);
                }
            }

            return codeValues;
        }
        
        /* Method to set code values on a Datatable, the param is a Table, with this table
         * we can load the values of that table in the Datatable, if null, the table is loaded */
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB,
                                  string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            /* We change the columns, and have friendly names, spaces if neccessary */
            var friendlyName = string.Empty;
            // Renaming comes first because the code-column matching below looks up DataTable
            // columns by friendly name. For example NMH_DIRECTION becomes Direction, while a
            // column not listed in ColumnDBNames keeps its name.
            for (var i = 0; i < DataTable.Columns.Count; i++)
            {
                friendlyName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    DataTable.Columns[i].ColumnName = friendlyName;
                }
            }

            /* If there are code columns and we are supposed to add the codes, we go ahead and do it */
            if (CodeColumns)
            {
                // Both CodeColumns and addCodes must be true for any Desc column to be added;
                // otherwise only the renaming above has taken place.
                if (addCodes)
                {
                    // A caller that already holds a Table from GetTableAndCodeValues can pass it
                    // in, so the code values are not loaded a second time.
                    if (seletedTable == null)
                    {
                        /* Load Table with code values */
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    /* We should have the table now, create a list to store code values to then update the Column with it */
                    var lstCodeValues = new List<CodeValues>();

                    /* Loop to find code column */
                    for (var i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        var column = seletedTable.Columns[i];
                        var isCode = false;
                        // A column qualifies only if it has codes and is present in the DataTable
                        // under its friendly name, which the renaming above made possible.
                        if (column.CodeValues.Codes.Count > 0 &&
                            DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            isCode = false;
                            // Codes that all map to themselves add nothing for display, so a Desc
                            // column is created only when at least one key differs from its value.
                            // For example codes {1:1, 2:2} add no column, while {1:One, 2:2} add
                            // one.
                            foreach (var val in column.CodeValues.Codes)
                            {
                                if (!val.Key.Equals(val.Value))
                                {
                                    isCode = true;
                                    break;
                                }
                            }

                            if (isCode)
                            {
                                // The new column is named after the friendly name plus Desc, for
                                // example DirectionDesc, and holds strings. The row loop later
                                // recovers the source column by dropping those four characters.
                                var colDesc = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
                                DataTable.Columns.Add(colDesc);

                                var codeValues = new CodeValues();
                                // The CodeValues is keyed by the Desc column name, so the row loop
                                // can find it from the DataTable column name alone.
                                codeValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                lstCodeValues.Add(codeValues);
                            }
                        }
                    }

                    /* Loop through data table to load code values */
                    /* We found columns with code values, now we loop through them and create a column for
                         * for the values, also we fill it with the description that we want to show */
                    if (lstCodeValues.Count > 0)
                    {
                        var colValue = string.Empty;
                        var colDesc = string.Empty;
                        var codeValue = string.Empty;

                        // Visits every row and every column, but only columns whose name ends with
                        // Desc and that have a matching entry in lstCodeValues are filled.
                        for (var i = 0; i < DataTable.Rows.Count; i++)
                        {
                            var dr = DataTable.Rows[i];
                            for (var j = 0; j < DataTable.Columns.Count; j++)
                            {
                                colDesc = DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The comparison ignores case by upper-casing both names. A
                                    // column that merely ends in Desc but has no entry here gets
                                    // null and is left untouched.
                                    var cValues = lstCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cValues != null)
                                    {
                                        // Removing the last four characters turns DirectionDesc
                                        // back into Direction, the column holding the raw code.
                                        colValue = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The raw value is cast to string before the lookup. A
                                            // non-string value such as an integer or DBNull throws
                                            // here, and so does a code that is not among the keys.
                                            codeValue = (string) dr[colValue];
                                            dr[colDesc] = cValues.Codes[codeValue];
                                        }
                                        catch
                                        {
                                            // Any failure in the lookup copies the raw value into
                                            // the Desc column, so each filled row ends up with
                                            // either the description or the original code.
                                            dr[colDesc] = dr[colValue];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // Returns the row count whether or not any columns were renamed or added.
            return DataTable.Rows.Count;
        }

        /* Method to create Insert Command for OleDb data source */
        protected override OleDbCommand CreateInsertCommand()
        {
            // OleDb binds ? placeholders by position, so the nine Add calls below must follow the
            // column list order exactly. SourceColumn ties each parameter to a DataRow column, and
            // Current takes the row's new values.
            var cmd = new OleDbCommand();

            var sb = new StringBuilder();
            sb.AppendLine("Insert Into " + Table);
            sb.AppendLine("(NMH_APP, NMH_DATE, NMH_DIRECTION, NMH_ERRORS, NMH_ID, NMH_IP_ADDRESS, NMH_MESSAGE, NMH_PROTOCOL, NMH_XML)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");
            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;

            // Each Parameters property builds a new OleDbParameter. This matters because a
            // parameter object can belong to only one parameter collection at a time.
            param = cmd.Parameters.Add(Parameters.App);
            param.SourceColumn = ColumnNames.App;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(Parameters.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(Parameters.Direction);
            param.SourceColumn = ColumnNames.Direction;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(Parameters.Errors);
            param.SourceColumn = ColumnNames.Errors;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(Parameters.NcipId);
            param.SourceColumn = ColumnNames.NcipId;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(Parameters.IpAddress);
            param.SourceColumn = ColumnNames.IpAddress;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(Parameters.Message);
            param.SourceColumn = ColumnNames.Message;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(Parameters.Protocol);
            param.SourceColumn = ColumnNames.Protocol;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(Parameters.Xml);
            param.SourceColumn = ColumnNames.Xml;
            param.SourceVersion = DataRowVersion.Current;
            

            return cmd;
        }
		
		///<summary>
		/// Create the UPDATE Command using OLEDB parameters.
		///</summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			// Builds fifteen positional parameters. The first nine carry the row's Current values
			// for the SET list, and the last six carry its Original values for the WHERE list,
			// each in the same order as its placeholders.
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sb = new StringBuilder();

            sb.AppendLine("Update " + Table);
            sb.AppendLine("Set ");
            sb.AppendLine("NMH_APP = ?,");
            sb.AppendLine("NMH_DATE = ?,");
            sb.AppendLine("NMH_DIRECTION = ?,");
            sb.AppendLine("NMH_ERRORS = ?,");
            sb.AppendLine("NMH_ID = ?,");
            sb.AppendLine("NMH_IP_ADDRESS = ?,");
            sb.AppendLine("NMH_MESSAGE = ?,");
            sb.AppendLine("NMH_PROTOCOL = ?,");
            sb.AppendLine("NMH_XML = ?");
            // Rows are located by six columns only; Errors, Message and Xml are written by the SET
            // list but never used to find the row.
            sb.AppendLine("Where");
            sb.AppendLine("NMH_APP = ? and");
            sb.AppendLine("NMH_DATE = ? and");
            sb.AppendLine("NMH_DIRECTION = ? and");
            sb.AppendLine("NMH_ID = ? and");
            sb.AppendLine("NMH_IP_ADDRESS = ? and");
            sb.AppendLine("NMH_PROTOCOL = ?");

			cmd.CommandText = sb.ToString();
		
			OleDbParameter param;
			
			param = cmd.Parameters.Add(Parameters.App);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.App;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Direction);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.Direction;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Errors);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.Errors;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.NcipId);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.NcipId;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.IpAddress);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.IpAddress;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Message);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.Message;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Protocol);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.Protocol;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Xml);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.Xml;
			param.SourceVersion = DataRowVersion.Current;
			
			// Original values let the statement find the row even when one of the matching columns
			// was itself changed. If NMH_PROTOCOL was edited, SET writes the new value while WHERE
			// still compares against the old one.
			param = cmd.Parameters.Add(Parameters.App);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.App;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.Direction);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.Direction;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.NcipId);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.NcipId;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.IpAddress);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.IpAddress;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.Protocol);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.Protocol;
			param.SourceVersion = DataRowVersion.Original;
			
			
			return cmd;
		}
		
		///<summary>
		/// Create the DELETE Command using OLEDB parameters.
		///</summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			// Deletes match on the same six columns as the update's WHERE list, all bound to
			// Original values, since a deleted DataRow no longer exposes a Current version.
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sb = new StringBuilder();

            sb.AppendLine("Delete From " + Table);
            sb.AppendLine("Where");
            sb.AppendLine("NMH_APP = ? and");
            sb.AppendLine("NMH_DATE = ? and");
            sb.AppendLine("NMH_DIRECTION = ? and");
            sb.AppendLine("NMH_ID = ? and");
            sb.AppendLine("NMH_IP_ADDRESS = ? and");
            sb.AppendLine("NMH_PROTOCOL = ?");

			cmd.CommandText = sb.ToString();
		
			OleDbParameter param;
			
			// The six Adds follow the WHERE order App, Date, Direction, NcipId, IpAddress,
			// Protocol, which positional ? binding requires.
			param = cmd.Parameters.Add(Parameters.App);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.App;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.Direction);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.Direction;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.NcipId);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.NcipId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.IpAddress);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.IpAddress;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.Protocol);
			param.SourceColumn = _NcipMessageHistory.ColumnNames.Protocol;
			param.SourceVersion = DataRowVersion.Original;

			
			return cmd;
		}
		#endregion

				
		#region Oracle Create Insert Update Delete Methods
		
		///<summary>
		/// Create the INSERT Command using ORACLE parameters.
		///</summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			// Oracle counterpart of CreateInsertCommand, using numbered :1 to :9 placeholders in
			// the same column order.
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sb = new StringBuilder();
			
            sb.AppendLine("Insert Into " + Table);
            sb.AppendLine("(NMH_APP, NMH_DATE, NMH_DIRECTION, NMH_ERRORS, NMH_ID, NMH_IP_ADDRESS, NMH_MESSAGE, NMH_PROTOCOL, NMH_XML)");
            sb.AppendLine("Values");
            // The ParametersOracle names do not match these :n placeholders, so binding depends on
            // each parameter's position in cmd.Parameters; the Add order below follows the column
            // list for that reason.
            sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");
			
			cmd.CommandText = sb.ToString();
			
			// The array is never read. The Add calls inside it exist to fill cmd.Parameters
			// in placeholder order.
			OracleParameter[] parms = {
											cmd.Parameters.Add(ParametersOracle.App),
											cmd.Parameters.Add(ParametersOracle.Date),
											cmd.Parameters.Add(ParametersOracle.Direction),
											cmd.Parameters.Add(ParametersOracle.Errors),
											cmd.Parameters.Add(ParametersOracle.NcipId),
											cmd.Parameters.Add(ParametersOracle.IpAddress),
											cmd.Parameters.Add(ParametersOracle.Message),
											cmd.Parameters.Add(ParametersOracle.Protocol),
											cmd.Parameters.Add(ParametersOracle.Xml)
			};
			
			// Indexes 0 to 8 correspond to :1 to :9, all taking Current row values as in the OleDb
			// insert.
			cmd.Parameters[0].SourceColumn = _NcipMessageHistory.ColumnNames.App;
			cmd.Parameters[0].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[1].SourceColumn = _NcipMessageHistory.ColumnNames.Date;
			cmd.Parameters[1].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[2].SourceColumn = _NcipMessageHistory.ColumnNames.Direction;
			cmd.Parameters[2].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[3].SourceColumn = _NcipMessageHistory.ColumnNames.Errors;
			cmd.Parameters[3].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[4].SourceColumn = _NcipMessageHistory.ColumnNames.NcipId;
			cmd.Parameters[4].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[5].SourceColumn = _NcipMessageHistory.ColumnNames.IpAddress;
			cmd.Parameters[5].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[6].SourceColumn = _NcipMessageHistory.ColumnNames.Message;
			cmd.Parameters[6].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[7].SourceColumn = _NcipMessageHistory.ColumnNames.Protocol;
			cmd.Parameters[7].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[8].SourceColumn = _NcipMessageHistory.ColumnNames.Xml;
			cmd.Parameters[8].SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		///<summary>
		/// Create the UPDATE Command using ORACLE parameters.
		///</summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			// Oracle counterpart of CreateUpdateCommand with :1 to :15, keeping the same layout of
			// nine SET parameters followed by six WHERE parameters.
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sb = new StringBuilder();
			
            sb.AppendLine("Update " + Table);
            sb.AppendLine("Set ");
            sb.AppendLine("NMH_APP = :1,");
            sb.AppendLine("NMH_DATE = :2,");
            sb.AppendLine("NMH_DIRECTION = :3,");
            sb.AppendLine("NMH_ERRORS = :4,");
            sb.AppendLine("NMH_ID = :5,");
            sb.AppendLine("NMH_IP_ADDRESS = :6,");
            sb.AppendLine("NMH_MESSAGE = :7,");
            sb.AppendLine("NMH_PROTOCOL = :8,");
            sb.AppendLine("NMH_XML = :9");
            sb.AppendLine("Where");
            sb.AppendLine("NMH_APP = :10 and");
            sb.AppendLine("NMH_DATE = :11 and");
            sb.AppendLine("NMH_DIRECTION = :12 and");
            sb.AppendLine("NMH_ID = :13 and");
            sb.AppendLine("NMH_IP_ADDRESS = :14 and");
            sb.AppendLine("NMH_PROTOCOL = :15");
			
			cmd.CommandText = sb.ToString();
			
			// The Add order fixes the indexes used below: positions 0 to 8 feed the SET list, and
			// positions 9 to 14 feed :10 to :15 in the WHERE list.
			OracleParameter[] parms = {
											cmd.Parameters.Add(ParametersOracle.App),
											cmd.Parameters.Add(ParametersOracle.Date),
											cmd.Parameters.Add(ParametersOracle.Direction),
											cmd.Parameters.Add(ParametersOracle.Errors),
											cmd.Parameters.Add(ParametersOracle.NcipId),
											cmd.Parameters.Add(ParametersOracle.IpAddress),
											cmd.Parameters.Add(ParametersOracle.Message),
											cmd.Parameters.Add(ParametersOracle.Protocol),
											cmd.Parameters.Add(ParametersOracle.Xml),
											cmd.Parameters.Add(ParametersOracle.App),
											cmd.Parameters.Add(ParametersOracle.Date),
											cmd.Parameters.Add(ParametersOracle.Direction),
											cmd.Parameters.Add(ParametersOracle.NcipId),
											cmd.Parameters.Add(ParametersOracle.IpAddress),
											cmd.Parameters.Add(ParametersOracle.Protocol)
			};
			
			cmd.Parameters[0].SourceColumn = _NcipMessageHistory.ColumnNames.App;
			cmd.Parameters[0].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[1].SourceColumn = _NcipMessageHistory.ColumnNames.Date;
			cmd.Parameters[1].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[2].SourceColumn = _NcipMessageHistory.ColumnNames.Direction;
			cmd.Parameters[2].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[3].SourceColumn = _NcipMessageHistory.ColumnNames.Errors;
			cmd.Parameters[3].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[4].SourceColumn = _NcipMessageHistory.ColumnNames.NcipId;
			cmd.Parameters[4].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[5].SourceColumn = _NcipMessageHistory.ColumnNames.IpAddress;
			cmd.Parameters[5].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[6].SourceColumn = _NcipMessageHistory.ColumnNames.Message;
			cmd.Parameters[6].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[7].SourceColumn = _NcipMessageHistory.ColumnNames.Protocol;
			cmd.Parameters[7].SourceVersion = DataRowVersion.Current;
			cmd.Parameters[8].SourceColumn = _NcipMessageHistory.ColumnNames.Xml;
			cmd.Parameters[8].SourceVersion = DataRowVersion.Current;
			// From index 9 onwards the parameters switch to Original values, matching the row on
			// its values as loaded, just as in the OleDb update.
			cmd.Parameters[9].SourceColumn = _NcipMessageHistory.ColumnNames.App;
			cmd.Parameters[9].SourceVersion = DataRowVersion.Original;
			cmd.Parameters[10].SourceColumn = _NcipMessageHistory.ColumnNames.Date;
			cmd.Parameters[10].SourceVersion = DataRowVersion.Original;
			cmd.Parameters[11].SourceColumn = _NcipMessageHistory.ColumnNames.Direction;
			cmd.Parameters[11].SourceVersion = DataRowVersion.Original;
			cmd.Parameters[12].SourceColumn = _NcipMessageHistory.ColumnNames.NcipId;
			cmd.Parameters[12].SourceVersion = DataRowVersion.Original;
			cmd.Parameters[13].SourceColumn = _NcipMessageHistory.ColumnNames.IpAddress;
			cmd.Parameters[13].SourceVersion = DataRowVersion.Original;
			cmd.Parameters[14].SourceColumn = _NcipMessageHistory.ColumnNames.Protocol;
			cmd.Parameters[14].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		///<summary>
		/// Create the DELETE Command using ORACLE parameters.
		///</summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			// Oracle counterpart of CreateDeleteCommand, matching on the same six columns with
			// Original values.
			OracleCommand cmd = new OracleCommand();
		
			
			StringBuilder sb = new StringBuilder();
			
            sb.AppendLine("Delete From " + Table);
            sb.AppendLine("Where");
            sb.AppendLine("NMH_APP = :1 and");
            sb.AppendLine("NMH_DATE = :2 and");
            sb.AppendLine("NMH_DIRECTION = :3 and");
            sb.AppendLine("NMH_ID = :4 and");
            sb.AppendLine("NMH_IP_ADDRESS = :5 and");
            sb.AppendLine("NMH_PROTOCOL = :6");
			
			cmd.CommandText = sb.ToString();
			OracleParameter[] parms = {
											cmd.Parameters.Add(ParametersOracle.App),
											cmd.Parameters.Add(ParametersOracle.Date),
											cmd.Parameters.Add(ParametersOracle.Direction),
											cmd.Parameters.Add(ParametersOracle.NcipId),
											cmd.Parameters.Add(ParametersOracle.IpAddress),
											cmd.Parameters.Add(ParametersOracle.Protocol)
			};
			
			// Indexes 0 to 5 correspond to :1 to :6 in the statement's order: App, Date,
			// Direction, NcipId, IpAddress, Protocol.
			cmd.Parameters[0].SourceColumn = _NcipMessageHistory.ColumnNames.App;
			cmd.Parameters[0].SourceVersion = DataRowVersion.Original;
			cmd.Parameters[1].SourceColumn = _NcipMessageHistory.ColumnNames.Date;
			cmd.Parameters[1].SourceVersion = DataRowVersion.Original;
			cmd.Parameters[2].SourceColumn = _NcipMessageHistory.ColumnNames.Direction;
			cmd.Parameters[2].SourceVersion = DataRowVersion.Original;
			cmd.Parameters[3].SourceColumn = _NcipMessageHistory.ColumnNames.NcipId;
			cmd.Parameters[3].SourceVersion = DataRowVersion.Original;
			cmd.Parameters[4].SourceColumn = _NcipMessageHistory.ColumnNames.IpAddress;
			cmd.Parameters[4].SourceVersion = DataRowVersion.Original;
			cmd.Parameters[5].SourceColumn = _NcipMessageHistory.ColumnNames.Protocol;
			cmd.Parameters[5].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
			  #endregion

		#region WhereClause
		public class WhereClause
		{
			/// <summary>
			/// Keeps the owning entity so the tear-off can reach its connection string and Query
			/// through this clause.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			private DataEntity entity;
			
			public WhereParameter App
			{
				get
				{
					// The first read creates and registers a parameter through TearOff and caches
					// it, so later reads of Where.App return the same parameter without adding
					// another to the Query.
					if(app == null)
					{
						app = TearOff.App;
					}
					
					return app;
				}
			}
			
			public WhereParameter Date
			{
				get
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}
			
			public WhereParameter Direction
			{
				get
				{
					if(direction == null)
					{
						direction = TearOff.Direction;
					}
					
					return direction;
				}
			}
			
			public WhereParameter Errors
			{
				get
				{
					if(errors == null)
					{
						errors = TearOff.Errors;
					}
					
					return errors;
				}
			}
			
			public WhereParameter NcipId
			{
				get
				{
					if(ncipId == null)
					{
						ncipId = TearOff.NcipId;
					}
					
					return ncipId;
				}
			}
			
			public WhereParameter IpAddress
			{
				get
				{
					if(ipAddress == null)
					{
						ipAddress = TearOff.IpAddress;
					}
					
					return ipAddress;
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
			
			public WhereParameter Protocol
			{
				get
				{
					if(protocol == null)
					{
						protocol = TearOff.Protocol;
					}
					
					return protocol;
				}
			}
			
			public WhereParameter Xml
			{
				get
				{
					if(xml == null)
					{
						xml = TearOff.Xml;
					}
					
					return xml;
				}
			}
			
			
			private WhereParameter app;
			private WhereParameter date;
			private WhereParameter direction;
			private WhereParameter errors;
			private WhereParameter ncipId;
			private WhereParameter ipAddress;
			private WhereParameter message;
			private WhereParameter protocol;
			private WhereParameter xml;
			
			/// <summary>
			/// Also cached, so one tear-off serves every property of this clause.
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

			#region WhereParameterTearOff
			/// <summary>
			/// Each property here builds a new parameter and registers it on the entity's Query on
			/// every read. Reading TearOff.App twice therefore adds two App parameters, whereas
			/// WhereClause.App adds only one.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

		
				public WhereParameter App
				{
					get
					{
						WhereParameter parm;

                        // A connection string containing CONNECT_DATA= is treated as Oracle and
                        // gets the Oracle parameter type; any other string gets the OleDb one. The
                        // same test is repeated for every column below.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(ColumnNames.App, _NcipMessageHistory.ParametersOracle.App);
                        }
                        else
                        {
                            parm = new WhereParameter(ColumnNames.App, _NcipMessageHistory.Parameters.App);
                        }
				
						// Registration happens inside the getter, so merely reading this property
						// changes the query being built.
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Date
				{
					get
					{
						WhereParameter parm;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(ColumnNames.Date, _NcipMessageHistory.ParametersOracle.Date);
                        }
                        else
                        {
                            parm = new WhereParameter(ColumnNames.Date, _NcipMessageHistory.Parameters.Date);
                        }
				
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Direction
				{
					get
					{
						WhereParameter parm;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(ColumnNames.Direction, _NcipMessageHistory.ParametersOracle.Direction);
                        }
                        else
                        {
                            parm = new WhereParameter(ColumnNames.Direction, _NcipMessageHistory.Parameters.Direction);
                        }
				
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Errors
				{
					get
					{
						WhereParameter parm;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(ColumnNames.Errors, _NcipMessageHistory.ParametersOracle.Errors);
                        }
                        else
                        {
                            parm = new WhereParameter(ColumnNames.Errors, _NcipMessageHistory.Parameters.Errors);
                        }
				
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter NcipId
				{
					get
					{
						WhereParameter parm;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(ColumnNames.NcipId, _NcipMessageHistory.ParametersOracle.NcipId);
                        }
                        else
                        {
                            parm = new WhereParameter(ColumnNames.NcipId, _NcipMessageHistory.Parameters.NcipId);
                        }
				
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter IpAddress
				{
					get
					{
						WhereParameter parm;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(ColumnNames.IpAddress, _NcipMessageHistory.ParametersOracle.IpAddress);
                        }
                        else
                        {
                            parm = new WhereParameter(ColumnNames.IpAddress, _NcipMessageHistory.Parameters.IpAddress);
                        }
				
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Message
				{
					get
					{
						WhereParameter parm;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(ColumnNames.Message, _NcipMessageHistory.ParametersOracle.Message);
                        }
                        else
                        {
                            parm = new WhereParameter(ColumnNames.Message, _NcipMessageHistory.Parameters.Message);
                        }
				
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Protocol
				{
					get
					{
						WhereParameter parm;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(ColumnNames.Protocol, _NcipMessageHistory.ParametersOracle.Protocol);
                        }
                        else
                        {
                            parm = new WhereParameter(ColumnNames.Protocol, _NcipMessageHistory.Parameters.Protocol);
                        }
				
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Xml
				{
					get
					{
						WhereParameter parm;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(ColumnNames.Xml, _NcipMessageHistory.ParametersOracle.Xml);
                        }
                        else
                        {
                            parm = new WhereParameter(ColumnNames.Xml, _NcipMessageHistory.Parameters.Xml);
                        }
				
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
			}
			#endregion
		}
		#endregion

		#region AggregateClause
		/// <summary>
		/// Same lazy caching pattern as WhereClause, but for aggregate parameters, which are built
		/// from the column name alone.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			private DataEntity entity;
		
			public AggregateParameter App
			{
				get
				{
					if(app == null)
					{
						// The first read registers one NMH_APP aggregate parameter through TearOff
						// and caches it, so later reads reuse it.
						app = TearOff.App;
					}
					
					return app;
				}
			}
			
			public AggregateParameter Date
			{
				get
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}
			
			public AggregateParameter Direction
			{
				get
				{
					if(direction == null)
					{
						direction = TearOff.Direction;
					}
					
					return direction;
				}
			}
			
			public AggregateParameter Errors
			{
				get
				{
					if(errors == null)
					{
						errors = TearOff.Errors;
					}
					
					return errors;
				}
			}
			
			public AggregateParameter NcipId
			{
				get
				{
					if(ncipId == null)
					{
						ncipId = TearOff.NcipId;
					}
					
					return ncipId;
				}
			}
			
			public AggregateParameter IpAddress
			{
				get
				{
					if(ipAddress == null)
					{
						ipAddress = TearOff.IpAddress;
					}
					
					return ipAddress;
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
			
			public AggregateParameter Protocol
			{
				get
				{
					if(protocol == null)
					{
						protocol = TearOff.Protocol;
					}
					
					return protocol;
				}
			}
			
			public AggregateParameter Xml
			{
				get
				{
					if(xml == null)
					{
						xml = TearOff.Xml;
					}
					
					return xml;
				}
			}
			
			private AggregateParameter app;
			private AggregateParameter date;
			private AggregateParameter direction;
			private AggregateParameter errors;
			private AggregateParameter ncipId;
			private AggregateParameter ipAddress;
			private AggregateParameter message;
			private AggregateParameter protocol;
			private AggregateParameter xml;
			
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

			#region AggregateParameterTearOff
			/// <summary>
			/// Unlike the where tear-off, there is no Oracle or OleDb test here; each property read
			/// builds an AggregateParameter from the column name and registers it.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

		
				public AggregateParameter App
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.App);						
						// Each read adds another aggregate parameter to the Query, so the caching
						// in AggregateClause is what keeps repeated Aggregate.App reads from
						// adding duplicates.
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter Date
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Date);						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter Direction
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Direction);						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter Errors
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Errors);						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter NcipId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.NcipId);						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter IpAddress
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.IpAddress);						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter Message
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Message);						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter Protocol
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Protocol);						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter Xml
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Xml);						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
			}
			#endregion
		}
		#endregion

		#region HavingClause

		/// <summary>
		/// Mirrors AggregateClause for HAVING parameters: each property caches the first parameter
		/// obtained from the tear-off until FlushData drops the clause.
		/// </summary>
		public class HavingClause
		{
			#region Constructors
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			#endregion
			
			#region Table Fields
			private DataEntity entity;
			#endregion
			
			#region Properties

			public HavingParameter App
			{
				get
				{
					if(app == null)
					{
						app = TearOff.App;
					}
					
					return app;
				}
			}
			
			public HavingParameter Date
			{
				get
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}
			
			public HavingParameter Direction
			{
				get
				{
					if(direction == null)
					{
						direction = TearOff.Direction;
					}
					
					return direction;
				}
			}
			
			public HavingParameter Errors
			{
				get
				{
					if(errors == null)
					{
						errors = TearOff.Errors;
					}
					
					return errors;
				}
			}
			
			public HavingParameter NcipId
			{
				get
				{
					if(ncipId == null)
					{
						ncipId = TearOff.NcipId;
					}
					
					return ncipId;
				}
			}
			
			public HavingParameter IpAddress
			{
				get
				{
					if(ipAddress == null)
					{
						ipAddress = TearOff.IpAddress;
					}
					
					return ipAddress;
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
			
			public HavingParameter Protocol
			{
				get
				{
					if(protocol == null)
					{
						protocol = TearOff.Protocol;
					}
					
					return protocol;
				}
			}
			
			public HavingParameter Xml
			{
				get
				{
					if(xml == null)
					{
						xml = TearOff.Xml;
					}
					
					return xml;
				}
			}
			
			private HavingParameter app;
			private HavingParameter date;
			private HavingParameter direction;
			private HavingParameter errors;
			private HavingParameter ncipId;
			private HavingParameter ipAddress;
			private HavingParameter message;
			private HavingParameter protocol;
			private HavingParameter xml;
			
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

			#endregion

			#region HavingParameterTearOff
			/// <summary>
			/// Every property read creates a HavingParameter from the column name and adds it to
			/// the entity's Query, with no check of the connection string.
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				/// <summary>
				/// The HavingClause that owns this tear-off.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

		
				public HavingParameter App
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.App);						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Date
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Date);						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Direction
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Direction);						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Errors
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Errors);						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter NcipId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.NcipId);						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter IpAddress
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.IpAddress);						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Message
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Message);						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Protocol
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Protocol);						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Xml
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Xml);						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

			}
			#endregion
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Maps each friendly property name to its database column. The property names must match
		/// those in Parameters and ParametersOracle, because GetTable pairs them by name through
		/// reflection.
		/// </summary>
		public class ColumnNames
		{
			public static string App
			{
				get { return @"NMH_APP"; }
			}
			public static string Date
			{
				get { return @"NMH_DATE"; }
			}
			public static string Direction
			{
				get { return @"NMH_DIRECTION"; }
			}
			public static string Errors
			{
				get { return @"NMH_ERRORS"; }
			}
			public static string NcipId
			{
				get { return @"NMH_ID"; }
			}
			public static string IpAddress
			{
				get { return @"NMH_IP_ADDRESS"; }
			}
			public static string Message
			{
				get { return @"NMH_MESSAGE"; }
			}
			public static string Protocol
			{
				get { return @"NMH_PROTOCOL"; }
			}
			public static string Xml
			{
				get { return @"NMH_XML"; }
			}
			
		}

		/// <summary>
		/// Reverse of ColumnNames, with properties named after the database columns, so
		/// GetColumnFriendlyName can look them up by column name. Both classes must list the same
		/// nine pairs.
		/// </summary>
		public class ColumnDBNames
		{
			public static string NMH_APP
			{
				get { return @"App"; }
			}
			public static string NMH_DATE
			{
				get { return @"Date"; }
			}
			public static string NMH_DIRECTION
			{
				get { return @"Direction"; }
			}
			public static string NMH_ERRORS
			{
				get { return @"Errors"; }
			}
			public static string NMH_ID
			{
				get { return @"NcipId"; }
			}
			public static string NMH_IP_ADDRESS
			{
				get { return @"IpAddress"; }
			}
			public static string NMH_MESSAGE
			{
				get { return @"Message"; }
			}
			public static string NMH_PROTOCOL
			{
				get { return @"Protocol"; }
			}
			public static string NMH_XML
			{
				get { return @"Xml"; }
			}
			

		}

		///<summary>
		/// This class is used if you are using Sql Server.
		///</summary>
		protected class Parameters
		{

			/// <summary>
			/// Each getter returns a new OleDbParameter, so every command gets its own instance.
			/// Getters that pass no size leave Size at 0, which GetTable reports as it is.
			/// </summary>
			public static OleDbParameter App
			{
				get { return new OleDbParameter("@NMH_APP", OleDbType.Integer); }
			}
			public static OleDbParameter Date
			{
				get { return new OleDbParameter("@NMH_DATE", OleDbType.DBTimeStamp); }
			}
			public static OleDbParameter Direction
			{
				get { return new OleDbParameter("@NMH_DIRECTION", OleDbType.Integer); }
			}
			public static OleDbParameter Errors
			{
				// For this string type the size counts characters, so GetTable reports 254 for
				// Errors, and 20 and 5 for IpAddress and Protocol.
				get { return new OleDbParameter("@NMH_ERRORS", OleDbType.VarWChar, 254); }
			}
			public static OleDbParameter NcipId
			{
				get { return new OleDbParameter("@NMH_ID", OleDbType.Integer); }
			}
			public static OleDbParameter IpAddress
			{
				get { return new OleDbParameter("@NMH_IP_ADDRESS", OleDbType.VarWChar, 20); }
			}
			public static OleDbParameter Message
			{
				get { return new OleDbParameter("@NMH_MESSAGE", OleDbType.VarWChar, 254); }
			}
			public static OleDbParameter Protocol
			{
				get { return new OleDbParameter("@NMH_PROTOCOL", OleDbType.VarWChar, 5); }
			}
			public static OleDbParameter Xml
			{
				// LongVarWChar is given no size, so GetTable reports Size 0 for Xml.
				get { return new OleDbParameter("@NMH_XML", OleDbType.LongVarWChar); }
			}
			
		}
		#endregion
		
		#region ParametersOracle
		///<summary>
        /// This class is used if you are using Oracle.
		///</summary>
        protected class ParametersOracle
		{

			/// <summary>
			/// Same columns as Parameters, but with Oracle types. The @ names play no part in
			/// positional binding against the :n placeholders used by the Oracle commands.
			/// </summary>
			public static OracleParameter App
			{
				get { return new OracleParameter("@NMH_APP", OracleDbType.Int32); }
			}
			public static OracleParameter Date
			{
				// OracleDbType.Date is used for NMH_DATE, where the OleDb side uses DBTimeStamp.
				get { return new OracleParameter("@NMH_DATE", OracleDbType.Date); }
			}
			public static OracleParameter Direction
			{
				get { return new OracleParameter("@NMH_DIRECTION", OracleDbType.Int32); }
			}
			public static OracleParameter Errors
			{
				get { return new OracleParameter("@NMH_ERRORS", OracleDbType.NVarchar2, 254); }
			}
			public static OracleParameter NcipId
			{
				get { return new OracleParameter("@NMH_ID", OracleDbType.Int32); }
			}
			public static OracleParameter IpAddress
			{
				get { return new OracleParameter("@NMH_IP_ADDRESS", OracleDbType.NVarchar2, 20); }
			}
			public static OracleParameter Message
			{
				get { return new OracleParameter("@NMH_MESSAGE", OracleDbType.NVarchar2, 254); }
			}
			public static OracleParameter Protocol
			{
				get { return new OracleParameter("@NMH_PROTOCOL", OracleDbType.NVarchar2, 5); }
			}
			public static OracleParameter Xml
			{
				get { return new OracleParameter("@NMH_XML", OracleDbType.Long); }
			}
			
		}
		#endregion
			
		#region Code Classes

		/// <summary>
		/// Declares no properties, so GetCodeColumn finds no code list for any column.
		/// </summary>
		public class _NcipMessageHistoryCodes
		{
		}

		/// <summary>
		/// GetCodeColumnData creates this class by reflection and reads a property named after a
		/// column from the new instance.
		/// </summary>
		public class _NcipMessageHistoryCodeValues : DataEntityCodes
		{
			private string db;
			public _NcipMessageHistoryCodeValues()
			{
				db = string.Empty;
			}

			/// <summary>
			/// This four-string constructor is the one GetCodeColumnData requests by signature;
			/// changing its parameters would make GetConstructor return null. The strings are
			/// stored on the DataEntityCodes base in CAT, LIB, LOCAL, STATS order.
			/// </summary>
			public _NcipMessageHistoryCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion
	}
}
