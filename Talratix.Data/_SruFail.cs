/*
 * Maps the SRU_FAIL table (columns DIAGNOSTICS, FAILDATE, ID, MESSAGE and SRUTRANSACTIONID) onto a
 * DataEntity row with typed nullable properties. It also supplies OleDb and Oracle insert, update
 * and delete commands whose positional parameters are bound to DataTable columns. Nested clause
 * classes build where, aggregate and having parameters and register them on the entity's Query.
 * Reflection over the nested ColumnNames, ColumnDBNames, Parameters and code classes turns the
 * same column list into a Table description. It can also rename a loaded DataTable's columns to
 * mixed-case names and add "Desc" columns filled from code lookups.
 */
namespace Talratix.Data
{

	/// <summary>
	/// Abstract, so callers work through a concrete subclass; everything here is shared by every
	/// subclass.
	/// </summary>
	public abstract class _SruFail : Talratix.Data.Core.DataEntity
	{
		public _SruFail()
		{
		this.Table = "SRU_FAIL" ;
		this.IsView = false;
		this.DatabaseValue = TalratixDatabase.CAT;
		// With CodeColumns false, the branches guarded by it in GetCodeColumn, GetCodeColumnData
		// and SetCodeColumns are skipped. Those methods then return an empty dictionary, an empty
		// CodeValues, or just rename columns.
		this.CodeColumns = false;
		// ID is the column the update and delete commands below use in their WHERE clause to find
		// the row to change.
		this.UniqueIdColumn = "ID" ;
        this.SystabTable = "SRU_SYSTAB";
        this.SystabColumn = "SRUFAILID";
        }

		/// <summary>
		/// Each property reads or writes the current row through the base class by the uppercase
		/// column name from ColumnNames. A property typed int? or DateTime? can therefore carry
		/// null for a database NULL.
		/// </summary>
		public string Diagnostics
		{
			get		{return base.GetString(ColumnNames.Diagnostics);}
			set		{base.SetString(ColumnNames.Diagnostics, value);}
		}

		public System.DateTime? FailDate
		{
			get		{return base.GetDateTime(ColumnNames.FailDate);}
			set		{base.SetDateTime(ColumnNames.FailDate, value);}
		}

		public int? Id
		{
			get		{return base.GetInt(ColumnNames.Id);}
			set		{base.SetInt(ColumnNames.Id, value);}
		}

		public string Message
		{
			get		{return base.GetString(ColumnNames.Message);}
			set		{base.SetString(ColumnNames.Message, value);}
		}

		public int? SruTransactionId
		{
			get		{return base.GetInt(ColumnNames.SruTransactionId);}
			set		{base.SetInt(ColumnNames.SruTransactionId, value);}
		}





		/// <summary>
		/// Each clause object is created on first access and then reused, so repeated Where.X calls
		/// in one query return the same cached parameter instead of registering another.
		/// </summary>
		private  WhereClause whereClause	= null;
		public WhereClause Where
		{ get { if (whereClause == null) { whereClause = new WhereClause(this); } return whereClause; } }
		
		private  AggregateClause aggregateClause	= null;
		public AggregateClause Aggregate
		{ get { if (aggregateClause == null) { aggregateClause = new AggregateClause(this); } return aggregateClause; } }

		private  HavingClause havingClause	= null;
		public HavingClause Having
		{ get { if (havingClause == null) { havingClause = new HavingClause(this); } return havingClause; } }


		/// <summary>
		/// Dropping the three cached clause objects makes the next Where, Aggregate or Having
		/// access build fresh ones. Parameters cached for an earlier query are therefore not handed
		/// out again after the data is flushed.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Looks up a static property of ColumnDBNames by exact, case-sensitive name. For example,
		/// "FAILDATE" returns "FailDate". A name with no such property, such as an already renamed
		/// "FailDate", returns an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Type t = typeof(ColumnDBNames); 
			System.Reflection.PropertyInfo prop = t.GetProperty(colName);
			
			if (prop == null)
			{ return string.Empty ; }
			
			object item = prop.GetValue(null, null);
			
			return (string)item;
		}

        /// <summary>
        /// The reverse mapping, read from ColumnNames: "FailDate" returns "FAILDATE". Unknown names
        /// give an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            System.Type t = typeof(ColumnNames);
            System.Reflection.PropertyInfo prop = t.GetProperty(colName);

            if (prop == null)
            { return string.Empty; }

            object item = prop.GetValue(null, null);

            return (string)item;
        }

        /// <summary>
        /// Returns a fresh empty dictionary unless CodeColumns is set and _SruFailCodes has a
        /// static property named colName. _SruFailCodes declares no properties, so the lookup finds
        /// nothing here and the result stays empty.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
        {
            System.Collections.Generic.Dictionary<string, string> codes = new System.Collections.Generic.Dictionary<string, string>();

            if (this.CodeColumns)
            {
                System.Type t = typeof(_SruFailCodes);
                System.Reflection.PropertyInfo prop = t.GetProperty(colName);

                if (prop != null)
                {
                    codes = (System.Collections.Generic.Dictionary<string, string>)prop.GetValue(null, null);
                }
            }
            return codes;
        }

        /// <summary>
        /// Builds a Table description from metadata only; every column gets an empty CodeValues, so
        /// no connection strings are needed.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            System.Collections.Generic.List<Talratix.Data.Core.Column> listOfColumns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
            
            // Columns follow the order reflection returns the Parameters properties in, and each
            // property name is the mixed-case column name.
            System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string colName = properties[i].Name;
                    string dbName = GetColumnDBName(colName);
                    // Each getter call builds a new parameter, so reading its type information
                    // here does not touch any parameter held by a command.
                    System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
                    // For example, Message gives the database name "MESSAGE" and DbType String
                    // from VarWChar, size 254, with precision and scale left at 0.
                    string columnType = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;

                    System.Collections.Generic.Dictionary<string, string> codeCols = GetCodeColumn(colName);
                    Talratix.Data.Core.CodeValues cValues = new Talratix.Data.Core.CodeValues();
                    
                    Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(dbName, colName, columnType, size, precision, scale, codeCols, cValues);
                    
                    listOfColumns.Add(col);
                }
            }
            
            // The database name comes from TalratixDatabase.CAT, matching DatabaseValue in
            // the constructor.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("SruFail", "SRU_FAIL", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), false, listOfColumns);
            
            return table;
        }

		/// <summary>
		/// Same loop as GetTable, but each column's code values are filled through
		/// GetCodeColumnData with the four connection strings passed through unchanged.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL
			, string connectionStringSTATS)
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> listOfColumns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
    
			System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string colName = properties[i].Name;
					string dbName = GetColumnDBName(colName);
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
					string columnType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;

					System.Collections.Generic.Dictionary<string, string> codeCols = GetCodeColumn(colName);
					// Only does real work when codeCols is non-empty; with the empty dictionaries
					// GetCodeColumn returns here, this yields an empty CodeValues.
					Talratix.Data.Core.CodeValues cValues = GetCodeColumnData(colName, codeCols, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(dbName, colName, columnType, size, precision, scale, codeCols, cValues);

					listOfColumns.Add(col);
				}
			}
    
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("SruFail", "SRU_FAIL", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), false, listOfColumns);
    
			return table;
		}

		/// <summary>
		/// Builds an empty CodeValues and fills it only when CodeColumns is set and codes has
		/// entries. It then creates a _SruFailCodeValues through its four-string constructor and
		/// reads the property named colName as an object-to-object dictionary, adding it under
		/// colName when non-empty.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT
			, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues cValues = new Talratix.Data.Core.CodeValues();
    
			if (this.CodeColumns)
			{
				if (codes.Count > 0)
				{
					System.Type t = typeof(_SruFail);
					// The nested type is found by its name as a string, so renaming
					// _SruFailCodeValues means changing this literal too.
					System.Type ctype = t.GetNestedType("_SruFailCodeValues");
					object[] param = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
	        
					// The types array must match the four-string constructor exactly, or
					// GetConstructor finds no constructor.
					System.Type[] types = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
	        
					object cClass = ctype.GetConstructor(types).Invoke(param);
	        
					System.Reflection.PropertyInfo prop = typeof(_SruFailCodeValues).GetProperty(colName);
	        
					System.Collections.Generic.Dictionary<object, object> values = (System.Collections.Generic.Dictionary<object, object>)prop.GetValue(cClass, null);
	        
					if (values.Count > 0)
					{
						cValues.Add(colName, values);
					}
				}
			}
    
			return cValues;
		}
		
		/// <summary>
		/// Renames the loaded DataTable's columns to their ColumnDBNames forms and returns the row
		/// count. When code columns are on and addCodes is set, it also adds a
		/// "&lt;FriendlyName&gt;Desc" string column for each coded column. Each such column is then
		/// filled by looking up the original column's value in its code list.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS
			, Talratix.Data.Core.Table seletedTable)
		{
			string colDesc = string.Empty;
        
			//RENAME THE COLUMNS SO IT LOOKS NICE
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// For example, "SRUTRANSACTIONID" becomes "SruTransactionId". Names with no
				// mapping, or ones already renamed by an earlier call, come back empty and are
				// left unchanged.
				colDesc = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(colDesc))
				{
					DataTable.Columns[i].ColumnName = colDesc;
				}
			}
        
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// A caller may pass a Table it already built to avoid the reflection and
					// code-value loading; null makes this method build one.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
            
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> columnCodes = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[i];
						bool addCode = false;
                
						// Only columns that have codes and are present in the DataTable under
						// their friendly name are considered, so Contains must see the renamed
						// names from the loop above.
						if (col.CodeValues.Codes.Count > 0)
						{
							if (DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{   
								addCode = false;
								foreach (System.Collections.Generic.KeyValuePair<string, string> code in col.CodeValues.Codes)
								{
									// A code list where every key equals its value, such as
									// {"A":"A"}, adds nothing readable, so no Desc column is made.
									// One entry like {"A":"Active"} is enough to add it.
									if (code.Key != code.Value)
									{
										addCode = true;
										break;
									}
								}
								if (addCode)
								{
									// The new column is a string column; the CodeValues entry is
									// keyed by the same "Desc" name so rows can find it later.
									System.Data.DataColumn codeColumn = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
									DataTable.Columns.Add(codeColumn);
                    
									Talratix.Data.Core.CodeValues cv = new Talratix.Data.Core.CodeValues();
									cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
									columnCodes.Add(cv);
								}
							}
						}
					}

					// Fills the Desc columns row by row. Every column in the row, including the
					// new Desc ones, is checked by name.
					if (columnCodes.Count > 0)
					{
						System.Data.DataRow dr;
						string columnValue = string.Empty;
						string codeKey = string.Empty;
						
						for (int j = 0; j < this.DataTable.Rows.Count; j++)
						{
							dr = this.DataTable.Rows[j];
							for (int k = 0; k < this.DataTable.Columns.Count; k++)
							{
								colDesc = DataTable.Columns[k].ColumnName;
								// A Desc column is matched to its code list by a case-insensitive
								// name comparison; a column that merely ends in "Desc" with no
								// matching list is skipped.
								if (colDesc.EndsWith("Desc"))
								{
									Talratix.Data.Core.CodeValues cv = columnCodes.Find(delegate(Talratix.Data.Core.CodeValues c) { return c.CodeColumn.ToUpper() == colDesc.ToUpper() ; });
									
									if (cv != null)//find the codes for this column
									{
										// Removing the last 4 characters strips "Desc", so
										// "FailDateDesc" points back to the "FailDate" column.
										columnValue = colDesc.Remove(colDesc.Length - 4);   
										try
										{
											// The cast to string throws for non-string or DBNull
											// values, and the indexer throws for keys missing from
											// the codes. Both cases end in the catch below.
											codeKey = (string)dr[columnValue];
											dr[colDesc] = cv.Codes[codeKey];
										}
										catch
										{
											dr[colDesc] = dr[columnValue];//the value isn't in the code list so just use the original value
										}
									}
								}
							}
						}
					}
				}
			}
			// The count is taken after the Desc columns were added; no rows are added or removed
			// here.
			return this.DataTable.Rows.Count;
		}

		#region Query Logic
		/// <summary>
		/// Builds the OleDb insert for the full row. OleDb "?" placeholders bind by position, so
		/// the parameters must be added in the same order as the column list.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
    
			System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table );
			sqlBuilder.AppendLine("(DIAGNOSTICS, FAILDATE, ID, MESSAGE, SRUTRANSACTIONID)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?)");
        
			cmd.CommandText = sqlBuilder.ToString();
        
			System.Data.OleDb.OleDbParameter param = null;
        
			param = cmd.Parameters.Add(Parameters.Diagnostics);
			param.SourceColumn = ColumnNames.Diagnostics;
			// Current takes the row's edited values, which for an added row are the values to
			// insert.
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(Parameters.FailDate);
			param.SourceColumn = ColumnNames.FailDate;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(Parameters.Message);
			param.SourceColumn = ColumnNames.Message;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(Parameters.SruTransactionId);
			param.SourceColumn = ColumnNames.SruTransactionId;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
    
			return cmd;
		}

		/// <summary>
		/// Updates every column, including ID itself, and finds the row by ID in the WHERE clause.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
    
			System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("DIAGNOSTICS = ?,");
			sqlBuilder.AppendLine("FAILDATE = ?,");
			sqlBuilder.AppendLine("ID = ?,");
			sqlBuilder.AppendLine("MESSAGE = ?,");
			sqlBuilder.AppendLine("SRUTRANSACTIONID = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = ?");
        
			cmd.CommandText = sqlBuilder.ToString();
        
			System.Data.OleDb.OleDbParameter param = null;
        
			param = cmd.Parameters.Add(Parameters.Diagnostics);
			param.SourceColumn = ColumnNames.Diagnostics;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(Parameters.FailDate);
			param.SourceColumn = ColumnNames.FailDate;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			// This first ID parameter carries the new value for the SET clause.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(Parameters.Message);
			param.SourceColumn = ColumnNames.Message;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(Parameters.SruTransactionId);
			param.SourceColumn = ColumnNames.SruTransactionId;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			// The WHERE ID is bound to the Original version, so a row whose ID was edited is still
			// found by the key it had when loaded. For example, a row loaded with ID 5 and changed
			// to 7 runs SET ID = 7 WHERE ID = 5.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;
        
    
			return cmd;
		}

		/// <summary>
		/// Deletes by ID only.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{

			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
    
			System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = ?");
        
			cmd.CommandText = sqlBuilder.ToString();
        
			System.Data.OleDb.OleDbParameter param = null;
        
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			// Original is needed because a deleted DataRow no longer has a Current version to
			// read.
			param.SourceVersion = System.Data.DataRowVersion.Original;
        
    
			return cmd;

		}

		/// <summary>
		/// Oracle version of the insert. The placeholders are numbered :1 to :5, and the parameters
		/// are added in that same order so they bind by position.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
    
			System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table );
			sqlBuilder.AppendLine("(DIAGNOSTICS, FAILDATE, ID, MESSAGE, SRUTRANSACTIONID)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5)");
        
			cmd.CommandText = sqlBuilder.ToString();
        
			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
        
			param = cmd.Parameters.Add(ParametersOracle.Diagnostics);
			param.SourceColumn = ColumnNames.Diagnostics;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(ParametersOracle.FailDate);
			param.SourceColumn = ColumnNames.FailDate;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(ParametersOracle.Message);
			param.SourceColumn = ColumnNames.Message;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(ParametersOracle.SruTransactionId);
			param.SourceColumn = ColumnNames.SruTransactionId;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
    
			return cmd;
		}

		/// <summary>
		/// Oracle version of the update. :6 is the second ID parameter, bound to the Original
		/// version like the OleDb WHERE ID.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
    
			System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("DIAGNOSTICS = :1,");
			sqlBuilder.AppendLine("FAILDATE = :2,");
			sqlBuilder.AppendLine("ID = :3,");
			sqlBuilder.AppendLine("MESSAGE = :4,");
			sqlBuilder.AppendLine("SRUTRANSACTIONID = :5");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = :6");
        
			cmd.CommandText = sqlBuilder.ToString();
        
			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
        
			param = cmd.Parameters.Add(ParametersOracle.Diagnostics);
			param.SourceColumn = ColumnNames.Diagnostics;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(ParametersOracle.FailDate);
			param.SourceColumn = ColumnNames.FailDate;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(ParametersOracle.Message);
			param.SourceColumn = ColumnNames.Message;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(ParametersOracle.SruTransactionId);
			param.SourceColumn = ColumnNames.SruTransactionId;
			param.SourceVersion = System.Data.DataRowVersion.Current;
        
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;
        
    
			return cmd;
		}

		/// <summary>
		/// Oracle delete by the Original ID, for the same reason as the OleDb delete.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{

			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
    
			System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = :1");
        
			cmd.CommandText = sqlBuilder.ToString();
        
			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
        
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;
        
    
			return cmd;

		}

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Gives one cached WhereParameter per column. The first access to a column creates it
		/// through TearOff, which also registers it on the entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}	
		
			public Talratix.Data.Core.WhereParameter Diagnostics
			{
				get
				{ 
					if (diagnostics == null)
					{ diagnostics = TearOff.Diagnostics; }
					return diagnostics;
				}
			} 	
		
			public Talratix.Data.Core.WhereParameter FailDate
			{
				get
				{ 
					if (failDate == null)
					{ failDate = TearOff.FailDate; }
					return failDate;
				}
			} 	
		
			public Talratix.Data.Core.WhereParameter Id
			{
				get
				{ 
					if (id == null)
					{ id = TearOff.Id; }
					return id;
				}
			} 	
		
			public Talratix.Data.Core.WhereParameter Message
			{
				get
				{ 
					if (message == null)
					{ message = TearOff.Message; }
					return message;
				}
			} 	
		
			public Talratix.Data.Core.WhereParameter SruTransactionId
			{
				get
				{ 
					if (sruTransactionId == null)
					{ sruTransactionId = TearOff.SruTransactionId; }
					return sruTransactionId;
				}
			} 	
		

			/// <summary>
			/// Each getter here builds and registers a new WhereParameter on every call. Reading
			/// TearOff.Id twice therefore adds two conditions on ID, where Where.Id adds only one.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
		
				public Talratix.Data.Core.WhereParameter Diagnostics
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						// "CONNECT_DATA=" appears in an Oracle connect descriptor, so such a
						// connection string gets the Oracle parameter type and any other gets the
						// OleDb one. ConnectionString must be set before the first access, because
						// the choice is made then and cached.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Diagnostics, ParametersOracle.Diagnostics);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Diagnostics, Parameters.Diagnostics);
						}

						// Registering happens as a side effect of reading the property, so just
						// reading it adds a condition to the query.
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				} 
			
		
				public Talratix.Data.Core.WhereParameter FailDate
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.FailDate, ParametersOracle.FailDate);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.FailDate, Parameters.FailDate);
						}

						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				} 
			
		
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Id, Parameters.Id);
						}

						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				} 
			
		
				public Talratix.Data.Core.WhereParameter Message
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Message, ParametersOracle.Message);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Message, Parameters.Message);
						}

						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				} 
			
		
				public Talratix.Data.Core.WhereParameter SruTransactionId
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.SruTransactionId, ParametersOracle.SruTransactionId);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.SruTransactionId, Parameters.SruTransactionId);
						}

						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				} 
		

				/// <summary>
				/// Public so that the getters above can reach the owning clause and its entity.
				/// </summary>
				public WhereClause whereClause;
			}

			/// <summary>
			/// Created once per WhereClause and reused; it holds no parameters of its own.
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

			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.WhereParameter diagnostics;
			private Talratix.Data.Core.WhereParameter failDate;
			private Talratix.Data.Core.WhereParameter id;
			private Talratix.Data.Core.WhereParameter message;
			private Talratix.Data.Core.WhereParameter sruTransactionId;
			private WhereClause.WhereParameterTearOff tearOff;

		}
		#endregion
    
		#region AggregateClause

		/// <summary>
		/// Same caching pattern as WhereClause, but aggregate parameters are built from the column
		/// name alone with no provider-specific parameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}	
		
			public Talratix.Data.Core.AggregateParameter Diagnostics
			{
				get
				{ 
					if (diagnostics == null)
					{ diagnostics = TearOff.Diagnostics; }
					return diagnostics;
				}
			} 	
		
			public Talratix.Data.Core.AggregateParameter FailDate
			{
				get
				{ 
					if (failDate == null)
					{ failDate = TearOff.FailDate; }
					return failDate;
				}
			} 	
		
			public Talratix.Data.Core.AggregateParameter Id
			{
				get
				{ 
					if (id == null)
					{ id = TearOff.Id; }
					return id;
				}
			} 	
		
			public Talratix.Data.Core.AggregateParameter Message
			{
				get
				{ 
					if (message == null)
					{ message = TearOff.Message; }
					return message;
				}
			} 	
		
			public Talratix.Data.Core.AggregateParameter SruTransactionId
			{
				get
				{ 
					if (sruTransactionId == null)
					{ sruTransactionId = TearOff.SruTransactionId; }
					return sruTransactionId;
				}
			} 	
		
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

			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter diagnostics;
			private Talratix.Data.Core.AggregateParameter failDate;
			private Talratix.Data.Core.AggregateParameter id;
			private Talratix.Data.Core.AggregateParameter message;
			private Talratix.Data.Core.AggregateParameter sruTransactionId;
			private AggregateClause.AggregateParameterTearOff tearOff;

			/// <summary>
			/// Each getter builds a new AggregateParameter for its column and adds it to the
			/// entity's Query on every call.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;

				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
		
				public Talratix.Data.Core.AggregateParameter Diagnostics
				{
					get
					{ 
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Diagnostics);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				} 
			
		
				public Talratix.Data.Core.AggregateParameter FailDate
				{
					get
					{ 
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.FailDate);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				} 
			
		
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{ 
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				} 
			
		
				public Talratix.Data.Core.AggregateParameter Message
				{
					get
					{ 
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Message);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				} 
			
		
				public Talratix.Data.Core.AggregateParameter SruTransactionId
				{
					get
					{ 
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.SruTransactionId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				} 
		
			}
		
		}
		#endregion

		#region HavingClause
	
		/// <summary>
		/// Same pattern for HAVING conditions: the first access to a column creates and registers
		/// one parameter, and later reads reuse it.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}		
		

			public Talratix.Data.Core.HavingParameter Diagnostics
			{
				get
				{ 
					if (diagnostics == null)
					{ diagnostics = TearOff.Diagnostics; }
					return diagnostics;
				}
			} 	
		
			public Talratix.Data.Core.HavingParameter FailDate
			{
				get
				{ 
					if (failDate == null)
					{ failDate = TearOff.FailDate; }
					return failDate;
				}
			} 	
		
			public Talratix.Data.Core.HavingParameter Id
			{
				get
				{ 
					if (id == null)
					{ id = TearOff.Id; }
					return id;
				}
			} 	
		
			public Talratix.Data.Core.HavingParameter Message
			{
				get
				{ 
					if (message == null)
					{ message = TearOff.Message; }
					return message;
				}
			} 	
		
			public Talratix.Data.Core.HavingParameter SruTransactionId
			{
				get
				{ 
					if (sruTransactionId == null)
					{ sruTransactionId = TearOff.SruTransactionId; }
					return sruTransactionId;
				}
			} 	
		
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

			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter diagnostics;
			private Talratix.Data.Core.HavingParameter failDate;
			private Talratix.Data.Core.HavingParameter id;
			private Talratix.Data.Core.HavingParameter message;
			private Talratix.Data.Core.HavingParameter sruTransactionId;
			private HavingClause.HavingParameterTearOff tearOff;

			/// <summary>
			/// Each getter builds and registers a new HavingParameter from the column name only, on
			/// every call.
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;

				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
		
				public Talratix.Data.Core.HavingParameter Diagnostics
				{
					get
					{ 
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Diagnostics);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				} 
			
		
				public Talratix.Data.Core.HavingParameter FailDate
				{
					get
					{ 
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.FailDate);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				} 
			
		
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{ 
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				} 
			
		
				public Talratix.Data.Core.HavingParameter Message
				{
					get
					{ 
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Message);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				} 
			
		
				public Talratix.Data.Core.HavingParameter SruTransactionId
				{
					get
					{ 
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.SruTransactionId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				} 
		}
		
	}
	#endregion


		#region ColumnNames
		/// <summary>
		/// Maps the mixed-case property names to the uppercase column names used in SQL, by the row
		/// accessors and as parameter SourceColumn. GetColumnDBName reads it by reflection, so
		/// property names must match the Parameters names.
		/// </summary>
		public class ColumnNames
		{  
			
			public static string Diagnostics
			{ 
				get { return "DIAGNOSTICS" ; }
			}
			
			public static string FailDate
			{ 
				get { return "FAILDATE" ; }
			}
			
			public static string Id
			{ 
				get { return "ID" ; }
			}
			
			public static string Message
			{ 
				get { return "MESSAGE" ; }
			}
			
			public static string SruTransactionId
			{ 
				get { return "SRUTRANSACTIONID" ; }
			}	
		}
		#endregion
    
		#region ColumnDBNames
		/// <summary>
		/// Maps each uppercase column name back to its mixed-case form; GetColumnFriendlyName reads
		/// it by reflection when SetCodeColumns renames DataTable columns.
		/// </summary>
		public class ColumnDBNames
		{
			
			public static string DIAGNOSTICS
			{ 
				get { return "Diagnostics" ; }
			}
			
			public static string FAILDATE
			{ 
				get { return "FailDate" ; }
			}
			
			public static string ID
			{ 
				get { return "Id" ; }
			}
			
			public static string MESSAGE
			{ 
				get { return "Message" ; }
			}
			
			public static string SRUTRANSACTIONID
			{ 
				get { return "SruTransactionId" ; }
			}
			
		}
		#endregion
    
		#region Parameters
		/// <summary>
		/// Each getter returns a new OleDbParameter, because a parameter can belong to only one
		/// command's collection. The insert, update and every WhereParameter each need their own
		/// instance.
		/// </summary>
		protected class Parameters
		{
		
			public static System.Data.OleDb.OleDbParameter Diagnostics
			{
				get 
				{
					return new System.Data.OleDb.OleDbParameter("@DIAGNOSTICS", System.Data.OleDb.OleDbType.LongVarWChar);
				}
			}
		
			public static System.Data.OleDb.OleDbParameter FailDate
			{
				get 
				{
					return new System.Data.OleDb.OleDbParameter("@FAILDATE", System.Data.OleDb.OleDbType.DBTimeStamp);
				}
			}
		
			public static System.Data.OleDb.OleDbParameter Id
			{
				get 
				{
					return new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);
				}
			}
		
			public static System.Data.OleDb.OleDbParameter Message
			{
				get 
				{
					// The size limits MESSAGE values to 254 characters; GetTable reports this same
					// size.
					return new System.Data.OleDb.OleDbParameter("@MESSAGE", System.Data.OleDb.OleDbType.VarWChar, 254);
				}
			}
		
			public static System.Data.OleDb.OleDbParameter SruTransactionId
			{
				get 
				{
					return new System.Data.OleDb.OleDbParameter("@SRUTRANSACTIONID", System.Data.OleDb.OleDbType.Integer);
				}
			}
		}
		#endregion


    
		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts of Parameters, also new per call. The WHERE tear-offs use these when
		/// the connection string is an Oracle descriptor.
		/// </summary>
		protected class ParametersOracle
		{
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter Diagnostics
			{
				get 
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@DIAGNOSTICS", Oracle.ManagedDataAccess.Client.OracleDbType.Long);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter FailDate
			{
				get 
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FAILDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get 
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter Message
			{
				get 
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@MESSAGE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter SruTransactionId
			{
				get 
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SRUTRANSACTIONID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
		}
		#endregion
    
		#region _SruFailCodes
		/// <summary>
		/// Empty, so GetCodeColumn finds no code properties for any column of this table.
		/// </summary>
		public class _SruFailCodes{}
		/// <summary>
		/// GetCodeColumnData creates this by reflection and reads code dictionaries from it by
		/// column name.
		/// </summary>
		public class _SruFailCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string connectionStr = string.Empty;
		
			public _SruFailCodeValues()
			{ this.connectionStr = string.Empty; }
        
			/// <summary>
			/// Stores the four connection strings on the base class; GetCodeColumnData requires
			/// this exact four-string signature.
			/// </summary>
			public _SruFailCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{ 
				this.connectionStr = string.Empty; 
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}
	#endregion 
    
	}
}
