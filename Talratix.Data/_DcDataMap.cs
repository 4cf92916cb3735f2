/*
 * Maps the DCDATAMAP table onto a typed entity built on DataEntity. Six properties read and write
 * the current row through physical column names held in ColumnNames, and ColumnNames and
 * ColumnDBNames translate between those names and friendly names in both directions. Reflection
 * over the Parameters class drives GetTable and GetTableAndCodeValues, which describe each column
 * with its type and size and, for LocationCode, its lookup metadata and code values.
 * SetCodeColumns renames a loaded DataTable's columns to friendly names and can add a filled
 * description column. Insert, update and delete commands are built for OleDb and Oracle, and the
 * Where, Aggregate and Having clause objects register parameters with the entity's query.
 */
namespace Talratix.Data
{
	#region using
	
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Text;
	using System.Collections.Generic;
	using System.Reflection;
	using Talratix.Data.Core;
	using Oracle.ManagedDataAccess.Client;
	
	#endregion
	
	/// <summary>
	/// Abstract entity for DCDATAMAP. Adding a column means keeping several places in step: the
	/// property, ColumnNames, ColumnDBNames, Parameters, ParametersOracle, the SQL text and
	/// parameter order of all six command builders, and the three clause classes with their
	/// tear-offs.
	/// </summary>
	public abstract class _DcDataMap : DataEntity
	{
		#region Constructors and Destructors
		
		///<summary>
		/// Constructor
		///</summary>
		public _DcDataMap()
		{
			// Table, database and key settings are read by the base class. UniqueIdColumn names
			// the same ID column that the update and delete commands use in their WHERE clauses.
			this.Table = "DCDATAMAP";
			this.IsView = false;
			// LOCAL matches the database name that GetTable and GetTableAndCodeValues pass to
			// Table, and the "LOCAL" connect string used for the location lookup.
			this.DatabaseValue = TalratixDatabase.LOCAL;
			// CodeColumns gates GetCodeColumn, GetCodeColumnData and the description step of
			// SetCodeColumns. When false, those methods return empty results, and SetCodeColumns
			// only renames columns.
			this.CodeColumns = true;
			this.UniqueIdColumn = "ID";
			this.SystabTable = "DC_SYSTAB";
			this.SystabColumn = "DATAMAPID";
		}
		
		#endregion
		
		#region Table Fields

		/// <summary>
		/// Each accessor goes through the base GetInt or SetInt helpers, keyed by the physical
		/// column name from ColumnNames rather than the property name. A nullable int lets a
		/// missing value be represented as null instead of zero.
		/// </summary>
		public int? Address
		{
			get
			{
				return this.GetInt(_DcDataMap.ColumnNames.Address);
			}

			set
			{
				this.SetInt(_DcDataMap.ColumnNames.Address, value);
			}
		}
		
		/// <summary>
		/// The string accessors work like the int ones, keyed by the physical name. The declared
		/// parameter width for this column is 30 characters, from Parameters and ParametersOracle.
		/// </summary>
		public string TalratixColumn
		{
			get
			{
				return this.GetString(_DcDataMap.ColumnNames.TalratixColumn);
			}

			set
			{
				this.SetString(_DcDataMap.ColumnNames.TalratixColumn, value);
			}
		}
		
		public string Element
		{
			get
			{
				return this.GetString(_DcDataMap.ColumnNames.Element);
			}

			set
			{
				this.SetString(_DcDataMap.ColumnNames.Element, value);
			}
		}
		
		/// <summary>
		/// Id is the row key. The update and delete commands match on its Original row version, so
		/// a changed Id still finds the stored row.
		/// </summary>
		public int? Id
		{
			get
			{
				return this.GetInt(_DcDataMap.ColumnNames.Id);
			}

			set
			{
				this.SetInt(_DcDataMap.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// LocationCode is the only property with an entry in _DcDataMapCodes and
		/// _DcDataMapCodeValues. That makes it the only column that can get lookup metadata, code
		/// values and a "LocationCodeDesc" column.
		/// </summary>
		public string LocationCode
		{
			get
			{
				return this.GetString(_DcDataMap.ColumnNames.LocationCode);
			}

			set
			{
				this.SetString(_DcDataMap.ColumnNames.LocationCode, value);
			}
		}
		
		public int? ProcessId
		{
			get
			{
				return this.GetInt(_DcDataMap.ColumnNames.ProcessId);
			}

			set
			{
				this.SetInt(_DcDataMap.ColumnNames.ProcessId, value);
			}
		}

		/// <summary>
		/// The clause is created on first read and then reused, so every Where.X read on this
		/// entity shares one WhereClause and its cached parameters until FlushData clears it.
		/// </summary>
		private WhereClause whereClause;
		public WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
		
				return whereClause;
			}
		}
		
		private AggregateClause aggregateClause;
		/// <summary>
		/// The clause is created lazily and cached in the same way as Where, and FlushData resets
		/// it.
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

		private HavingClause havingClause;
		/// <summary>
		/// The clause is created lazily and cached in the same way as Where, and FlushData resets
		/// it.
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

		#region Methods

		///<summary>
		/// Flush all internal data and where clauses
		///</summary>
		public override void FlushData()
		{
			// Dropping the cached clauses means the next Where, Aggregate or Having read builds a
			// new clause. Parameters cached on the old clause are then not handed out again after
			// a flush.
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			
			base.FlushData();
		}

		///<summary>
		/// Gets the friendly name of the given db column name
		///</summary>
		///<param name='colName'>
		/// The db name of the column
		///</param>
		///<returns>friendly (talratix) column name</returns>
		public string GetColumnFriendlyName(string colName)
		{
			// Looks up a static property on ColumnDBNames whose name equals the database column,
			// e.g. "AMLIBCOLUMN" gives "TalratixColumn". The match is case-sensitive, and an
			// unknown name returns an empty string rather than throwing.
			PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);

			if (p == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)p.GetValue(null, null);
			}
		}

		///<summary>
		/// Gets the db name of the given friendly name
		///</summary>
		///<param name='colName'>
		/// The friendly (talratix) name of the column
		///</param>
		///<returns>db column name</returns>
		public string GetColumnDBName(string colName)
		{
			// Looks up a static property on ColumnNames named by the friendly name, for example
			// "LocationCode" gives "LOCATION". The match is case-sensitive, and an unknown name
			// gives an empty string rather than an exception.
			PropertyInfo p = typeof(ColumnNames).GetProperty(colName);
		
			if (p == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)p.GetValue(null, null); 
			}
		}

		///<summary>
		/// Gets the db code properties for a spcified column
		/// The keys are:
		/// 	Db 			- the name of the database containing the data
		/// 	Table 		- the name of the table containing the data in the Locator class
		/// 	Column 		- the name of the the code column in the Locator class
		/// 	ColumnDesc 	- the name of the code description column in the Locator class
		/// 	TableDb 	- the name of the table in the physical database
		/// 	ColumnDb	- the name of the code column in the physical database
		/// 	ColumnDescDb- the name of the code description column in the physical database
		///</summary>
		///<param name='colName'>
		/// The friendly (talratix) name of the column
		///</param>
		///<returns>Code Info</returns>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// A fresh dictionary is returned on each call. A column with no entry in
			// _DcDataMapCodes, or any column when CodeColumns is false, yields an empty
			// dictionary, and callers test Count to detect this.
			Dictionary<string, string> codes = new Dictionary<string, string>();
				
			if (this.CodeColumns)
			{
				// Only LocationCode exists on _DcDataMapCodes, so "LocationCode" returns its seven
				// metadata keys and every other friendly name returns the empty dictionary.
				PropertyInfo p = typeof(_DcDataMapCodes).GetProperty(colName);
			
				if (p != null)
				{
					codes = (Dictionary<string, string>)p.GetValue(null, null);
				}
			}
			
			return codes;
		}

		///<summary>
		/// Gets the Talratix data mapping for an entity and all codes
		///</summary>
		///<returns>DataMap Table</returns>
		public Table GetTable()
		{
			// Builds the column description without touching the database. Each column gets an
			// empty CodeValues, unlike GetTableAndCodeValues.
			List<Column> cols = new List<Column>();
			
			// The properties of Parameters define the column set. Their order in the result is the
			// order reflection returns them.
			PropertyInfo[] columns = typeof(Parameters).GetProperties();
			if (columns.Length > 0)
			{
				for (int i = 0; i < columns.Length; i++) 
				{
					//get props column info from clas Parameters
					string friendlyName = columns[i].Name;
					string dbName = this.GetColumnDBName(friendlyName);
					// Each getter builds a new OleDbParameter, so reading it here has no effect on
					// the parameters used by the command builders.
					OleDbParameter sqlParameter = (OleDbParameter)columns[i].GetValue(null, null);

					// The DbType follows the OleDbType given in Parameters, so Integer columns
					// report "Int32" and VarWChar columns report "String". Size is 0 for the
					// integer columns and 30, 50 or 20 for the string columns. Precision and Scale
					// are never set and stay at their defaults.
					string dbType = sqlParameter.DbType.ToString();
					int dbSize = sqlParameter.Size;
					int dbPercision = sqlParameter.Precision;
					int dbScale = sqlParameter.Scale;

					//create code column info					
					Dictionary<string, string> codeColumn = this.GetCodeColumn(friendlyName);	
					CodeValues codes = new CodeValues();

					//create column
					Column col = new Column(dbName, friendlyName, dbType, dbSize, dbPercision, dbScale, codeColumn, codes);
					cols.Add(col);
				}
			}
			
			// The Table is labelled with the friendly entity name "DcDataMap", the physical table
			// "DCDATAMAP" and the LOCAL database.
			Table tbl = new Table("DcDataMap", "DCDATAMAP", TalratixDatabase.LOCAL.ToString(), true, cols);
			return tbl;
		}

		///<summary>
		/// Gets the Talratix data mapping for an entity and all codes
		///</summary>
		///<param name='connectionStringCAT'>
		/// Database Connection String for the catalogue database
		///</param>
		///<param name='connectionStringLIB'>
		/// Database Connection String for the library database
		///</param>
		///<param name='connectionStringLOCAL'>
		/// Database Connection String for the local database
		///</param>
		///<param name='connectionStringSTATS'>
		/// Database Connection String for the statistical database
		///</param>
		///<returns>DataMap Table</returns>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Same column walk as GetTable, but each column's code values are loaded through
			// GetCodeColumnData. In practice only LocationCode reaches the database, through the
			// LOCAL connection string.
			List<Column> cols = new List<Column>();
			
			PropertyInfo[] columns = typeof(Parameters).GetProperties();
			if (columns.Length > 0)
			{
				for (int i = 0; i < columns.Length; i++) 
				{
					//get props column info from clas Parameters
					string friendlyName = columns[i].Name;
					string dbName = this.GetColumnDBName(friendlyName);
					OleDbParameter sqlParameter = (OleDbParameter)columns[i].GetValue(null, null);

					string dbType = sqlParameter.DbType.ToString();
					int dbSize = sqlParameter.Size;
					int dbPercision = sqlParameter.Precision;
					int dbScale = sqlParameter.Scale;

					//create code column info					
					Dictionary<string, string> codeColumn = this.GetCodeColumn(friendlyName);	
					// GetCodeColumnData returns an empty CodeValues for every column whose
					// metadata dictionary is empty. Only code columns cause a lookup query.
					CodeValues codes = this.GetCodeColumnData(friendlyName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					//create column
					Column col = new Column(dbName, friendlyName, dbType, dbSize, dbPercision, dbScale, codeColumn, codes);
					cols.Add(col);
				}
			}
			
			Table tbl = new Table("DcDataMap", "DCDATAMAP", TalratixDatabase.LOCAL.ToString(), true, cols);
			return tbl;
		}
		
		///<summary>
		/// Gets the Talratix code mapping for an entity and column
		///</summary>
		///<param name='colName'>
		/// the firendly name of the column
		///</param>
		///<param name='codes'>
		/// the code info for the column
		///</param>
		///<param name='connectionStringCAT'>
		/// Database Connection String for the catalogue database
		///</param>
		///<param name='connectionStringLIB'>
		/// Database Connection String for the library database
		///</param>
		///<param name='connectionStringLOCAL'>
		/// Database Connection String for the local database
		///</param>
		///<param name='connectionStringSTATS'>
		/// Database Connection String for the statistical database
		///</param>
		///<returns>Code Column</returns>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// The result is empty unless the column is a code column and its lookup returns at
			// least one row. Callers such as SetCodeColumns test Codes.Count to tell the cases
			// apart.
			CodeValues codeValues = new CodeValues();
			
			// codes is the dictionary from GetCodeColumn. An empty dictionary means the column has
			// no lookup, so nothing is loaded.
			if (this.CodeColumns && codes.Count > 0)
			{			
				//specify the types
				Type type = typeof(_DcDataMap);
				// The nested lookup class is found by name through reflection and built with the
				// four-string constructor, which stores the CAT, LIB, LOCAL and STATS connection
				// strings on the DataEntityCodes base.
				Type nestedType = type.GetNestedType("_DcDataMapCodeValues");
					
				//specify the constructor parameters
				object[] consArgs = new object[4] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] types = new Type[4] {typeof(string), typeof(string), typeof(string), typeof(string)};
				
				//create an instance
				object instance = nestedType.GetConstructor(types).Invoke(consArgs);

				//gets the code lookup values from the DataMap classes
				PropertyInfo propertyInfo = typeof(_DcDataMapCodeValues).GetProperty(colName);
				// Reading the property named by colName runs that column's lazy lookup. For
				// "LocationCode" this queries LIB_LOCATIONS. A new instance is built on each call,
				// so its cache is not shared between calls.
				Dictionary<object, object> lookupValues = (Dictionary<object, object>)propertyInfo.GetValue(instance, null);

				//load the actual codes
				if (lookupValues.Count > 0)
				{
					// The lookup is stored under the friendly column name, for example
					// "LocationCode".
					codeValues.Add(colName, lookupValues);
				}
			}

			return codeValues;
		}

		///<summary>
		/// Set friendly column names and add description columns for code column names
		///</summary>
		///<returns>Row count</returns>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string friendlyName = string.Empty;
			// First pass: database column names are replaced by friendly names, for example
			// LOCATION becomes LocationCode. Names with no entry in ColumnDBNames are left as they
			// are. This must run before the description step, which searches the DataTable by
			// friendly name.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}
			
			// The description columns are added only when both the entity setting and the caller's
			// addCodes flag allow it. Otherwise the method only renames.
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					//get datamap data and code from the datamap class
					if (seletedTable == null)
					{
						// A caller can pass a Table it already holds to avoid reloading code
						// values. With null, the values are loaded here, which queries the
						// database.
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					List<CodeValues> codeData = new List<CodeValues>();
					// Second pass: decides, column by column, whether a description column is
					// needed. Columns without code values, or absent from the loaded data, are
					// skipped.
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column c = seletedTable.Columns[i];
						bool different = false;
		
						//if there is code data for a codes column and the db has this fiendly named column
						if (c.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{			
							//check to see if all the code are the same, if they are different we need add add the extra column to the data already selected
							different = false;
							// If every code equals its description, a description column would
							// only repeat the code, so none is added. One differing pair is enough
							// to add it.
							foreach (KeyValuePair<string, string> pair in c.CodeValues.Codes)
							{
								if (!pair.Key.Equals(pair.Value))
								{
									different = true;
									break;
								}
							}
							
							if (different)
							{
								//add a new col for the desc and add to code data
								DataColumn descCol = new DataColumn(c.FriendlyName + "Desc", System.Type.GetType("System.String"));
								// The new column is named with the friendly name plus "Desc", for
								// example "LocationCodeDesc". It is typed as string and starts
								// empty for every row.
								this.DataTable.Columns.Add(descCol);
								
								CodeValues newCodes = new CodeValues();
								// The codes are stored under the description column's name, which
								// is what the per-row search below matches against.
								newCodes.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
								codeData.Add(newCodes);
							}
						}
					}				
					
					//for each row in the data load the codes
					if (codeData.Count > 0)
					{
						string codeCol = string.Empty;
						string codeValue = string.Empty;
						// Third pass: for each row, each column whose name ends in "Desc" is
						// looked up in codeData, ignoring case. Columns that end in "Desc" but
						// have no match are left untouched.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
			
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								codeCol = this.DataTable.Columns[j].ColumnName;
								
								if (codeCol.EndsWith("Desc"))
								{
									//do we have any codes for this column
									CodeValues code = codeData.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(codeCol.ToUpper()); });
								
									if (code != null)
									{									
										//we have codes for this column so do the lookup
										codeCol = codeCol.Remove(codeCol.Length - 4);
										
										// The code column name is the description name minus its
										// last four characters, for example "LocationCodeDesc"
										// becomes "LocationCode".
										try
										{
											// The cast throws for a DBNull or non-string value,
											// and the dictionary index throws for a code missing
											// from the lookup.
											codeValue = (string)row[codeCol];
											// Example: a row with LocationCode "A1" and codes
											// {"A1": "Branch A"} gets LocationCodeDesc "Branch A".
											// A code "ZZ" that is not in the lookup is copied
											// through unchanged by the catch below.
											row[codeCol + "Desc"] = code.Codes[codeValue];
										}
										catch 
										{
											//this will throw if there code won't convert to the value
											row[codeCol + "Desc"] = row[codeCol];
										}
									}
								}
							}
						}
					}
				}
			}

			// The row count is returned whatever happened above. Renaming and description filling
			// do not add or remove rows.
			return this.DataTable.Rows.Count;
		}
		
		#endregion
		
		#region CreateOleDbCommand
		
		/// <summary>
		/// OleDb placeholders "?" are bound by position, so the Add calls below must follow the
		/// column order in the INSERT list: ADDRESS, AMLIBCOLUMN, ELEMENT, ID, LOCATION, PROCESSID.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " + this.Table);
			sql.AppendLine("(ADDRESS, AMLIBCOLUMN, ELEMENT, ID, LOCATION, PROCESSID)");
			sql.AppendLine("Values");
			sql.AppendLine("(?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sql.ToString();
			
			OleDbParameter prm = null;
			
			// Each Parameters getter returns a new parameter object. That matters because an
			// OleDbParameter can belong to only one parameter collection, and the update command
			// adds Id twice.
			prm = cmd.Parameters.Add(Parameters.Address);
			// SourceColumn ties each parameter to a DataTable column, so the data adapter fills it
			// from each row's Current values. The DataTable must still use physical names, not the
			// friendly names set by SetCodeColumns.
			prm.SourceColumn = ColumnNames.Address;
			prm.SourceVersion = DataRowVersion.Current;
			
			prm = cmd.Parameters.Add(Parameters.TalratixColumn);
			prm.SourceColumn = ColumnNames.TalratixColumn;
			prm.SourceVersion = DataRowVersion.Current;
			
			prm = cmd.Parameters.Add(Parameters.Element);
			prm.SourceColumn = ColumnNames.Element;
			prm.SourceVersion = DataRowVersion.Current;
			
			prm = cmd.Parameters.Add(Parameters.Id);
			prm.SourceColumn = ColumnNames.Id;
			prm.SourceVersion = DataRowVersion.Current;
			
			prm = cmd.Parameters.Add(Parameters.LocationCode);
			prm.SourceColumn = ColumnNames.LocationCode;
			prm.SourceVersion = DataRowVersion.Current;
			
			prm = cmd.Parameters.Add(Parameters.ProcessId);
			prm.SourceColumn = ColumnNames.ProcessId;
			prm.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}		
		
		/// <summary>
		/// Updates all six columns, including ID, and locates the row by its original ID.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " + this.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("ADDRESS = ?,");
			// The physical column is AMLIBCOLUMN while the property and friendly name are
			// TalratixColumn; the ColumnNames and ColumnDBNames tables are what tie the two
			// together.
			sql.AppendLine("AMLIBCOLUMN = ?,");
			sql.AppendLine("ELEMENT = ?,");
			sql.AppendLine("ID = ?,");
			sql.AppendLine("LOCATION = ?,");
			sql.AppendLine("PROCESSID = ?");
			sql.AppendLine("Where");
			// The last placeholder is the key. Its parameter, added last below, reads the Original
			// row version.
			sql.AppendLine("ID = ?");
			
			cmd.CommandText = sql.ToString();
			
			
			OleDbParameter prm = null;
			
			prm = cmd.Parameters.Add(Parameters.Address);
			prm.SourceColumn = ColumnNames.Address;
			prm.SourceVersion = DataRowVersion.Current;
			
			prm = cmd.Parameters.Add(Parameters.TalratixColumn);
			prm.SourceColumn = ColumnNames.TalratixColumn;
			prm.SourceVersion = DataRowVersion.Current;
			
			prm = cmd.Parameters.Add(Parameters.Element);
			prm.SourceColumn = ColumnNames.Element;
			prm.SourceVersion = DataRowVersion.Current;
			
			prm = cmd.Parameters.Add(Parameters.Id);
			prm.SourceColumn = ColumnNames.Id;
			prm.SourceVersion = DataRowVersion.Current;
			
			prm = cmd.Parameters.Add(Parameters.LocationCode);
			prm.SourceColumn = ColumnNames.LocationCode;
			prm.SourceVersion = DataRowVersion.Current;
			
			prm = cmd.Parameters.Add(Parameters.ProcessId);
			prm.SourceColumn = ColumnNames.ProcessId;
			prm.SourceVersion = DataRowVersion.Current;
			
			// Example: a row loaded with Id 5 and changed to 7 runs SET ID = 7 WHERE ID = 5. That
			// works because the SET parameter reads Current and this one reads Original.
			prm = cmd.Parameters.Add(Parameters.Id);
			prm.SourceColumn = ColumnNames.Id;
			prm.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Deletes by original ID. Deleted rows expose only their Original version, which is why
		/// this parameter reads Original.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " + this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("ID = ?");
			
			cmd.CommandText = sql.ToString();
			
			
			OleDbParameter prm = null;
			
			prm = cmd.Parameters.Add(Parameters.Id);
			prm.SourceColumn = ColumnNames.Id;
			prm.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Oracle variant of the insert, used with the Oracle managed client. The parameters carry
		/// "@"-style names that do not match ":1" to ":6", so they bind by the order they are
		/// added, and that order must follow the column list.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " + this.Table);
			sql.AppendLine("(ADDRESS, AMLIBCOLUMN, ELEMENT, ID, LOCATION, PROCESSID)");
			sql.AppendLine("Values");
			sql.AppendLine("(:1, :2, :3, :4, :5, :6)");
			cmd.CommandText = sql.ToString();
			
			// The array only keeps references for setting SourceColumn and SourceVersion. The
			// command's own parameter collection is what runs.
			Oracle.ManagedDataAccess.Client.OracleParameter[] prms = new Oracle.ManagedDataAccess.Client.OracleParameter[6];
			prms[0] = cmd.Parameters.Add(ParametersOracle.Address);
			prms[0].SourceColumn = ColumnNames.Address;
			prms[0].SourceVersion = DataRowVersion.Current;
			
			prms[1] = cmd.Parameters.Add(ParametersOracle.TalratixColumn);
			prms[1].SourceColumn = ColumnNames.TalratixColumn;
			prms[1].SourceVersion = DataRowVersion.Current;
			
			prms[2] = cmd.Parameters.Add(ParametersOracle.Element);
			prms[2].SourceColumn = ColumnNames.Element;
			prms[2].SourceVersion = DataRowVersion.Current;
			
			prms[3] = cmd.Parameters.Add(ParametersOracle.Id);
			prms[3].SourceColumn = ColumnNames.Id;
			prms[3].SourceVersion = DataRowVersion.Current;
			
			prms[4] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			prms[4].SourceColumn = ColumnNames.LocationCode;
			prms[4].SourceVersion = DataRowVersion.Current;
			
			prms[5] = cmd.Parameters.Add(ParametersOracle.ProcessId);
			prms[5].SourceColumn = ColumnNames.ProcessId;
			prms[5].SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}		
		
		/// <summary>
		/// Oracle variant of the update. As with OleDb, ID is set from the Current version and
		/// matched in the WHERE clause from the Original version, through two separate parameter
		/// objects.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " + this.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("ADDRESS = :1,");
			sql.AppendLine("AMLIBCOLUMN = :2,");
			sql.AppendLine("ELEMENT = :3,");
			sql.AppendLine("ID = :4,");
			sql.AppendLine("LOCATION = :5,");
			sql.AppendLine("PROCESSID = :6");
			sql.AppendLine("Where");
			sql.AppendLine("ID = :7");
			
			cmd.CommandText = sql.ToString();
			
			
			Oracle.ManagedDataAccess.Client.OracleParameter[] prms = new Oracle.ManagedDataAccess.Client.OracleParameter[7];
			prms[0] = cmd.Parameters.Add(ParametersOracle.Address);
			prms[0].SourceColumn = ColumnNames.Address;
			prms[0].SourceVersion = DataRowVersion.Current;
			
			prms[1] = cmd.Parameters.Add(ParametersOracle.TalratixColumn);
			prms[1].SourceColumn = ColumnNames.TalratixColumn;
			prms[1].SourceVersion = DataRowVersion.Current;
			
			prms[2] = cmd.Parameters.Add(ParametersOracle.Element);
			prms[2].SourceColumn = ColumnNames.Element;
			prms[2].SourceVersion = DataRowVersion.Current;
			
			prms[3] = cmd.Parameters.Add(ParametersOracle.Id);
			prms[3].SourceColumn = ColumnNames.Id;
			prms[3].SourceVersion = DataRowVersion.Current;
			
			prms[4] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			prms[4].SourceColumn = ColumnNames.LocationCode;
			prms[4].SourceVersion = DataRowVersion.Current;
			
			prms[5] = cmd.Parameters.Add(ParametersOracle.ProcessId);
			prms[5].SourceColumn = ColumnNames.ProcessId;
			prms[5].SourceVersion = DataRowVersion.Current;
			
			// The seventh parameter binds to ":7", the key in the WHERE clause, and reads the
			// row's Original Id.
			prms[6] = cmd.Parameters.Add(ParametersOracle.Id);
			prms[6].SourceColumn = ColumnNames.Id;
			prms[6].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Oracle variant of the delete, keyed by the Original Id through placeholder ":1".
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " + this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("ID = :1");
			
			cmd.CommandText = sql.ToString();
			
			
			Oracle.ManagedDataAccess.Client.OracleParameter[] prms = new Oracle.ManagedDataAccess.Client.OracleParameter[1];
			prms[0] = cmd.Parameters.Add(ParametersOracle.Id);
			prms[0].SourceColumn = ColumnNames.Id;
			prms[0].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		#endregion
		
		#region WhereClause

		/// <summary>
		/// Holds one cached WhereParameter per column for the entity's query. Each property
		/// delegates to the TearOff on first read, so repeated reads of Where.Address return the
		/// same parameter and register it only once.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			public Talratix.Data.Core.WhereParameter Address
			{
				get
				{
					// After the first read, the cached parameter is returned and TearOff is not
					// consulted again, so the query keeps a single Address condition.
					if(address == null)
					{
						address = TearOff.Address;
					}
					return address;
				}
			}
		
			public Talratix.Data.Core.WhereParameter TalratixColumn
			{
				get
				{
					if(talratixColumn == null)
					{
						talratixColumn = TearOff.TalratixColumn;
					}
					return talratixColumn;
				}
			}
		
			public Talratix.Data.Core.WhereParameter Element
			{
				get
				{
					if(element == null)
					{
						element = TearOff.Element;
					}
					return element;
				}
			}
		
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
		
			public Talratix.Data.Core.WhereParameter LocationCode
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
		
			/// <summary>
			/// Creates a new parameter on every read and adds it to the entity's query. Reading
			/// TearOff.Address twice therefore adds two separate Address conditions, for example a
			/// lower and an upper bound.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
		
		
				public Talratix.Data.Core.WhereParameter Address
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						// The parameter flavour follows the entity's connection string: one
						// containing "CONNECT_DATA=" gets the Oracle parameter, and any other gets
						// the OleDb one. The type and size match in both cases.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
						{ 
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Address, ParametersOracle.Address); 
						} 
						else 
						{ 
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Address, Parameters.Address); 
						}
		
						// The parameter is registered with the query before it is returned, so it
						// becomes part of the query even if the caller never sets it.
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.WhereParameter TalratixColumn
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
						{ 
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.TalratixColumn, ParametersOracle.TalratixColumn); 
						} 
						else 
						{ 
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.TalratixColumn, Parameters.TalratixColumn); 
						}
		
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.WhereParameter Element
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
						{ 
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Element, ParametersOracle.Element); 
						} 
						else 
						{ 
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Element, Parameters.Element); 
						}
		
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
						{ 
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Id, ParametersOracle.Id); 
						} 
						else 
						{ 
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Id, Parameters.Id); 
						}
		
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.WhereParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
						{ 
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode); 
						} 
						else 
						{ 
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode); 
						}
		
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.WhereParameter ProcessId
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
						{ 
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.ProcessId, ParametersOracle.ProcessId); 
						} 
						else 
						{ 
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.ProcessId, Parameters.ProcessId); 
						}
		
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereClause whereClause;
			}
		
			/// <summary>
			/// The tear-off is created once per clause and reused.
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
		
			#region WhereParameters
			/// <summary>
			/// The owning entity, whose Query receives each registered parameter and whose
			/// ConnectionString selects the parameter flavour.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.WhereParameter address;
			private Talratix.Data.Core.WhereParameter talratixColumn;
			private Talratix.Data.Core.WhereParameter element;
			private Talratix.Data.Core.WhereParameter id;
			private Talratix.Data.Core.WhereParameter locationCode;
			private Talratix.Data.Core.WhereParameter processId;
			private WhereParameterTearOff tearOff;
			#endregion
		}
		
		#endregion
		
		#region AggregateClause
		
		/// <summary>
		/// Same caching and tear-off pattern as WhereClause, but for aggregate parameters. These
		/// carry only the column name, so no OleDb or Oracle choice is made.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			public Talratix.Data.Core.AggregateParameter Address
			{
				get
				{
					if(address == null)
					{
						address = TearOff.Address;
					}
					return address;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter TalratixColumn
			{
				get
				{
					if(talratixColumn == null)
					{
						talratixColumn = TearOff.TalratixColumn;
					}
					return talratixColumn;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter Element
			{
				get
				{
					if(element == null)
					{
						element = TearOff.Element;
					}
					return element;
				}
			}
		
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
		
			public Talratix.Data.Core.AggregateParameter LocationCode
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
		
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
		
		
				public Talratix.Data.Core.AggregateParameter Address
				{
					get
					{
						// Each read creates and registers a new aggregate parameter. The clause's
						// cached property registers just one per column.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.Address);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter TalratixColumn
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.TalratixColumn);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter Element
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.Element);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.LocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter ProcessId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.ProcessId);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				private AggregateClause aggregateClause;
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
		
			#region AggregateParameters
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter address;
			private Talratix.Data.Core.AggregateParameter talratixColumn;
			private Talratix.Data.Core.AggregateParameter element;
			private Talratix.Data.Core.AggregateParameter id;
			private Talratix.Data.Core.AggregateParameter locationCode;
			private Talratix.Data.Core.AggregateParameter processId;
			private AggregateParameterTearOff tearOff;
			#endregion
		}
	
		#endregion

		#region HavingClause
		
		/// <summary>
		/// Same caching and tear-off pattern as AggregateClause, producing having parameters keyed
		/// by column name alone.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.HavingParameter Address
			{
				get
				{
					if(address == null)
					{
						address = TearOff.Address;
					}
					return address;
				}
			}
			
			public Talratix.Data.Core.HavingParameter TalratixColumn
			{
				get
				{
					if(talratixColumn == null)
					{
						talratixColumn = TearOff.TalratixColumn;
					}
					return talratixColumn;
				}
			}
			
			public Talratix.Data.Core.HavingParameter Element
			{
				get
				{
					if(element == null)
					{
						element = TearOff.Element;
					}
					return element;
				}
			}
			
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
			
			public Talratix.Data.Core.HavingParameter LocationCode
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
			
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				
				public Talratix.Data.Core.HavingParameter Address
				{
					get
					{
						// Each read creates and registers a new having parameter with the entity's
						// query.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Address);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter TalratixColumn
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.TalratixColumn);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Element
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Element);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.LocationCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter ProcessId
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.ProcessId);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				private HavingClause havingClause;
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

			#region HavingParameters
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter address;
			private Talratix.Data.Core.HavingParameter talratixColumn;
			private Talratix.Data.Core.HavingParameter element;
			private Talratix.Data.Core.HavingParameter id;
			private Talratix.Data.Core.HavingParameter locationCode;
			private Talratix.Data.Core.HavingParameter processId;
			private HavingParameterTearOff tearOff;
			#endregion
		}
		
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Maps friendly names, as property names, to physical column names, as values.
		/// GetColumnDBName reads it by reflection, and the accessors, command builders and clauses
		/// use it directly.
		/// </summary>
		public class ColumnNames
		{
			public static string Address
			{
				get { return "ADDRESS"; }
			}
		
			public static string TalratixColumn
			{
				get { return "AMLIBCOLUMN"; }
			}
		
			public static string Element
			{
				get { return "ELEMENT"; }
			}
		
			public static string Id
			{
				get { return "ID"; }
			}
		
			public static string LocationCode
			{
				get { return "LOCATION"; }
			}
		
			public static string ProcessId
			{
				get { return "PROCESSID"; }
			}
		}
		
		#endregion

		#region ColumnDBNames
		
		/// <summary>
		/// The inverse of ColumnNames: physical names as property names and friendly names as
		/// values. GetColumnFriendlyName depends on the property names matching the physical column
		/// names exactly, including case.
		/// </summary>
		public class ColumnDBNames
		{
			public static string ADDRESS
			{
				get { return "Address"; }
			}
		
			public static string AMLIBCOLUMN
			{
				get { return "TalratixColumn"; }
			}
		
			public static string ELEMENT
			{
				get { return "Element"; }
			}
		
			public static string ID
			{
				get { return "Id"; }
			}
		
			public static string LOCATION
			{
				get { return "LocationCode"; }
			}
		
			public static string PROCESSID
			{
				get { return "ProcessId"; }
			}
		}
		
		#endregion

		#region Parameters
		
		/// <summary>
		/// Declares the OleDb type and size of each column. GetTable and GetTableAndCodeValues list
		/// its properties by reflection, so a property added here becomes a column in their output.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Address
			{
				get
				{
					// Size 0 is used for the integer columns. The string columns declare their
					// widths: 30, 50 and 20 characters.
					OleDbParameter parameter = new OleDbParameter("@ADDRESS", OleDbType.Integer, 0);
					return parameter;
				}
			}		

			public static OleDbParameter TalratixColumn
			{
				get
				{
					OleDbParameter parameter = new OleDbParameter("@AMLIBCOLUMN", OleDbType.VarWChar, 30);
					return parameter;
				}
			}		

			public static OleDbParameter Element
			{
				get
				{
					OleDbParameter parameter = new OleDbParameter("@ELEMENT", OleDbType.VarWChar, 50);
					return parameter;
				}
			}		

			public static OleDbParameter Id
			{
				get
				{
					OleDbParameter parameter = new OleDbParameter("@ID", OleDbType.Integer, 0);
					return parameter;
				}
			}		

			public static OleDbParameter LocationCode
			{
				get
				{
					OleDbParameter parameter = new OleDbParameter("@LOCATION", OleDbType.VarWChar, 20);
					return parameter;
				}
			}		

			public static OleDbParameter ProcessId
			{
				get
				{
					OleDbParameter parameter = new OleDbParameter("@PROCESSID", OleDbType.Integer, 0);
					return parameter;
				}
			}		
		}
		
		#endregion	
		
		#region ParametersOracle
		
		/// <summary>
		/// Oracle counterparts of Parameters, with Int32 and NVarchar2 types and the same sizes.
		/// Like Parameters, each getter returns a new object on every read.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter Address
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@ADDRESS", Oracle.ManagedDataAccess.Client.OracleDbType.Int32, 0);
					return parameter;
				}
			}		

			public static Oracle.ManagedDataAccess.Client.OracleParameter TalratixColumn
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@AMLIBCOLUMN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30);
					return parameter;
				}
			}		

			public static Oracle.ManagedDataAccess.Client.OracleParameter Element
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@ELEMENT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 50);
					return parameter;
				}
			}		

			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32, 0);
					return parameter;
				}
			}		

			public static Oracle.ManagedDataAccess.Client.OracleParameter LocationCode
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@LOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
					return parameter;
				}
			}		

			public static Oracle.ManagedDataAccess.Client.OracleParameter ProcessId
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESSID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32, 0);
					return parameter;
				}
			}		
		}
		
		#endregion

		#region DataMap Codes
		
		/// <summary>
		/// Lookup metadata per code column, keyed by friendly name and read by GetCodeColumn
		/// through reflection. The "Db", "Table", "Column" and "ColumnDesc" entries use application
		/// names, and the "...Db" entries use physical names.
		/// </summary>
		public class _DcDataMapCodes
		{
			public static Dictionary<string, string> LocationCode
			{
				get
				{
					// A new dictionary is built on each read. Callers can change what they get
					// back without affecting other reads.
					Dictionary<string, string> codes = new Dictionary<string, string>();
					codes.Add("Db", "LOCAL");
					codes.Add("Table", "LibraryLocations");
					codes.Add("Column", "Code");
					codes.Add("ColumnDesc", "Name");
					codes.Add("TableDb", "LIB_LOCATIONS");
					codes.Add("ColumnDb", "LL_CODE");
					codes.Add("ColumnDescDb", "LL_NAME");
					return codes;				
				}		
			}
		}
		
		#endregion
		
		#region DataMap Codes Lookup

		/// <summary>
		/// Loads code-to-description lookups for code columns, using the connection strings stored
		/// on the DataEntityCodes base. GetCodeColumnData builds it through its four-string
		/// constructor and reads properties by friendly name.
		/// </summary>
		public class _DcDataMapCodeValues : DataEntityCodes
		{
			#region Constructors
			
			/// <summary>
			/// This constructor sets no connection strings, so any lookup has to rely on whatever
			/// the base class provides by default.
			/// </summary>
			public _DcDataMapCodeValues()
			{
				db = string.Empty;
			}

			/// <summary>
			/// Stores all four connection strings, although the LocationCode lookup uses only the
			/// LOCAL one.
			/// </summary>
			public _DcDataMapCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
					
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
			
			#endregion
			
			#region Columns
						
			public Dictionary<object, object> LocationCode 
			{ 
			
				get
				{
					// The lookup runs once per instance and is cached afterwards. An empty result
					// is cached as well, since only null triggers a new query.
					if (locationCodeValues == null) 
					{
						_DcDataMap_CodesLookup lookup = new _DcDataMap_CodesLookup("LIB_LOCATIONS");
								
						// Reads codes from LIB_LOCATIONS over the LOCAL connection, using LL_CODE
						// as keys and LL_NAME as values. The column names come from
						// _DcDataMapCodes, so the metadata and the query cannot drift apart.
						locationCodeValues = lookup.GetLookup(base.GetConnectString("LOCAL"), _DcDataMap._DcDataMapCodes.LocationCode["ColumnDb"], _DcDataMap._DcDataMapCodes.LocationCode["ColumnDescDb"]);
					}
					
					return locationCodeValues;
				} 
			}
			
			#endregion
		
			#region PrivateMembers
			
			/// <summary>
			/// Cache for the LocationCode lookup, and null until the first read.
			/// </summary>
			private Dictionary<object, object> locationCodeValues;
			
			private string db = string.Empty;
			
			#endregion
		}
		
		#endregion
	}
}
