/*
 * Maps the SRU_TRANSACTION table onto an abstract entity for the Talratix data layer. Typed
 * properties read and write row values through the base DataEntity by upper-case column name. The
 * Where, Aggregate and Having clause objects build query parameters that register themselves with
 * the entity's Query. For saving, it supplies insert, update and delete commands twice: once with
 * OLE DB "?" markers and once with Oracle ":n" markers, each binding every column to its DataTable
 * source column. Reflection over the nested name classes links database names, friendly names and
 * parameter definitions, which GetTable and SetCodeColumns use. Clause objects are created on
 * first use and live until FlushData discards them.
 */
namespace Talratix.Data
{
	using System;
	using Talratix.Data;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Text;
	using System.Reflection;
	using System.Data.Common;
	using Oracle.ManagedDataAccess.Client;
	/// <summary>
	/// This is a base class for SruTransaction data.
	/// </summary>
	public abstract class _SruTransaction : Talratix.Data.Core.DataEntity
	{


		/// <summary>
		/// Fixes the table, the key column ID and the SRU_SYSTAB/SRUTRANSACTIONID pair the base
		/// entity uses. CodeColumns is false, so every code-value path in this class returns early.
		/// </summary>
		public _SruTransaction()
		{
			// Each of the six command builders (three OLE DB, three Oracle) reads this.Table when
			// it writes its SQL text. Changing this value therefore retargets every insert, update
			// and delete at once, while the literal "SRU_TRANSACTION" passed to the Table objects
			// in GetTable and GetTableAndCodeValues stays as it is.
			this.Table = "SRU_TRANSACTION";
			this.IsView=false;
			// GetTable and GetTableAndCodeValues do not read this property. They pass
			// TalratixDatabase.LOCAL.ToString() themselves, so a change of database here has to be
			// repeated there to keep the table description in step with the entity.
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL;
			this.CodeColumns=false;
			// The same "ID" string is returned by ColumnNames.Id, and it is the column that the
			// update and delete commands of both providers put in their WHERE clauses.
			this.UniqueIdColumn = "ID";
			this.SystabTable="SRU_SYSTAB";
			this.SystabColumn="SRUTRANSACTIONID";
		}


		#region Entity Properties

		/// <summary>
		/// Every entity property below has the same shape. The getter and setter hand the
		/// ColumnNames constant to the base entity's typed accessor, so the string ColumnNames
		/// returns decides which column is read or written, not the property name. Integer and date
		/// columns come back as nullable values.
		/// </summary>
		public System.Nullable<int> CatalogueId
		{ 
			get
			{
				return GetInt(ColumnNames.CatalogueId);
			}
		
			set
			{
				SetInt(ColumnNames.CatalogueId, value);
			}
		}
		
		/// <summary>
		/// The four catalogue lines are exposed as plain strings. Both the OLE DB and the Oracle
		/// parameter classes declare them as 100-character Unicode values, and GetTable reports
		/// that 100 as their size.
		/// </summary>
		public string CatalogueLine1
		{ 
			get
			{
				return GetString(ColumnNames.CatalogueLine1);
			}
		
			set
			{
				SetString(ColumnNames.CatalogueLine1, value);
			}
		}
		
		public string CatalogueLine2
		{ 
			get
			{
				return GetString(ColumnNames.CatalogueLine2);
			}
		
			set
			{
				SetString(ColumnNames.CatalogueLine2, value);
			}
		}
		
		public string CatalogueLine3
		{ 
			get
			{
				return GetString(ColumnNames.CatalogueLine3);
			}
		
			set
			{
				SetString(ColumnNames.CatalogueLine3, value);
			}
		}
		
		public string CatalogueLine4
		{ 
			get
			{
				return GetString(ColumnNames.CatalogueLine4);
			}
		
			set
			{
				SetString(ColumnNames.CatalogueLine4, value);
			}
		}
		
		/// <summary>
		/// Nullable DateTime on the entity side. The OLE DB commands send it as DBTimeStamp and the
		/// Oracle commands as OracleDbType.Date, so the two providers do not carry the value with
		/// the same precision.
		/// </summary>
		public System.Nullable<System.DateTime> DateCreated
		{ 
			get
			{
				return GetDateTime(ColumnNames.DateCreated);
			}
		
			set
			{
				SetDateTime(ColumnNames.DateCreated, value);
			}
		}
		
		/// <summary>
		/// Id is the row key. The insert commands write its Current value, so it must be filled in
		/// before an insert. Update and delete locate the database row with its Original value.
		/// </summary>
		public System.Nullable<int> Id
		{ 
			get
			{
				return GetInt(ColumnNames.Id);
			}
		
			set
			{
				SetInt(ColumnNames.Id, value);
			}
		}
		
		public System.Nullable<int> SruTargetId
		{ 
			get
			{
				return GetInt(ColumnNames.SruTargetId);
			}
		
			set
			{
				SetInt(ColumnNames.SruTargetId, value);
			}
		}
		
		/// <summary>
		/// Like the other integer columns, this goes through GetInt and SetInt with its ColumnNames
		/// key and is bound as a 32-bit integer on both providers.
		/// </summary>
		public System.Nullable<int> TryCount
		{ 
			get
			{
				return GetInt(ColumnNames.TryCount);
			}
		
			set
			{
				SetInt(ColumnNames.TryCount, value);
			}
		}
		
		public System.Nullable<int> UploadStatus
		{ 
			get
			{
				return GetInt(ColumnNames.UploadStatus);
			}
		
			set
			{
				SetInt(ColumnNames.UploadStatus, value);
			}
		}
		
		/// <summary>
		/// Exposed as a string, though the parameters for both providers declare it with a size of
		/// one character.
		/// </summary>
		public string Locked
		{ 
			get
			{
				return GetString(ColumnNames.Locked);
			}
		
			set
			{
				SetString(ColumnNames.Locked, value);
			}
		}
		
		public System.Nullable<int> EventId
		{ 
			get
			{
				return GetInt(ColumnNames.EventId);
			}
		
			set
			{
				SetInt(ColumnNames.EventId, value);
			}
		}
		
		public System.Nullable<int> StockitemId
		{ 
			get
			{
				return GetInt(ColumnNames.StockitemId);
			}
		
			set
			{
				SetInt(ColumnNames.StockitemId, value);
			}
		}
		#endregion
		

		#region Query Logic
		/// <summary>
		/// Created lazily on first access and discarded by FlushData, so one instance lives per
		/// query.
		/// </summary>
		private WhereClause whereClause;
		/// <summary>
		/// Creates the clause on first read, bound to this entity, and then hands back the same
		/// instance until FlushData nulls the field. Since the clause caches its per-column
		/// parameters, reading Where.Id twice between flushes reaches the query with a single
		/// filter.
		/// </summary>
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

		/// <summary>
		/// Holds the aggregate clause between the first read of Aggregate and the next FlushData,
		/// in the same way as whereClause.
		/// </summary>
		private AggregateClause aggregateClause;
		/// <summary>
		/// Returns the cached AggregateClause. Its column properties add at most one aggregate per
		/// column to the query for the life of this clause instance.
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
		/// Same lifetime as the other two clause fields: created by the first read of Having and
		/// cleared by FlushData.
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

		/// <summary>
		/// The clause objects hold parameters that are already registered with the old query. They
		/// are dropped here so the next access builds fresh ones against the reset query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			
			// The base flush is called after all three clause fields have been cleared, so none of
			// the old clause objects is reachable once the query is reset.
			base.FlushData();
		}
		#endregion
		

		#region String Functions
		/// <summary>
		/// Maps an upper-case database column name to its friendly name through a ColumnDBNames
		/// property, so "SRUTARGETID" becomes "SruTargetId". Returns an empty string when no
		/// property matches.
		/// </summary>
		public string GetColumnFriendlyName(string colName) 
		{
			// ColumnDBNames has one static property per column, named with the upper-case database
			// name. GetProperty is case-sensitive by default, so "CATALOGUEID" gives
			// "CatalogueId", while "CatalogueId" or "catalogueid" finds no property and returns an
			// empty string.
			Type myType = typeof(ColumnDBNames);
			PropertyInfo propertyInfo = myType.GetProperty(colName);
			if (propertyInfo == null) {
				return string.Empty;
			} 
			// The properties are static, so null is passed as the target object. The cast to
			// string holds because each ColumnDBNames property returns a string.
			return (string) propertyInfo.GetValue(null, null);
		}

		/// <summary>
		/// Maps a friendly name to its database column name through a ColumnNames property. Returns
		/// an empty string when no property matches.
		/// </summary>
		public string GetColumnDBName(string colName) 
		{
			// GetTable calls this with Parameters property names, which equal the ColumnNames
			// property names. For example, "StockitemId" maps to "STOCKITEMID". The match is
			// case-sensitive, so passing "STOCKITEMID" itself returns an empty string.
			Type myType = typeof(ColumnNames);
			PropertyInfo propertyInfo = myType.GetProperty(colName);
			if (propertyInfo == null) {
				return string.Empty;
			} 
			return (string) propertyInfo.GetValue(null, null);
		}
		#endregion
		
		#region GetTable

        /// <summary>
        /// Returns an empty map unless CodeColumns is set. _SruTransactionCodes declares no
        /// properties, so the lookup finds nothing for this entity.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // A new dictionary is built on each call. When no code property is found, the caller
            // gets its own empty map rather than one shared with other columns.
            Dictionary<string, string> codeValues = new Dictionary<string, string>();

            if (this.CodeColumns)
            {
                // Would read a public static property named after the friendly column name and
                // cast its value to Dictionary<string, string>. A property of any other type would
                // make that cast throw.
                Type myType = typeof(_SruTransactionCodes);
                PropertyInfo propertyInfo = myType.GetProperty(colName);
                if (propertyInfo != null)
                {
                    codeValues = (Dictionary<string, string>)propertyInfo.GetValue(null, null);
                }
            }

            return codeValues;
        }

		/// <summary>
		/// Builds column metadata from the OLE DB Parameters definitions, one Column per property.
		/// Size, precision and scale come from those parameters, for example 100 for each catalogue
		/// line and 1 for Locked. The code values are left empty.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			// One Column is appended for each Parameters property, in the order reflection returns
			// the properties.
			List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();

            // The column set is taken from the properties of Parameters. A column added to the
            // table needs a Parameters entry to appear here.
            PropertyInfo[] pi = typeof(Parameters).GetProperties();
            // If Parameters exposed no public properties, the loop is skipped and the Table is
            // built with an empty column list.
            if (pi.Length > 0)
            {
                for (int i = 0; i < pi.Length; i++)
                {
                    string name = pi[i].Name;
                    // The Parameters property name is the friendly name, so this turns it into the
                    // database name, for example "CatalogueLine2" into "CATALOGUELINE2". A
                    // Parameters property without a ColumnNames counterpart would get an empty
                    // database name here.
                    string dataBaseName = GetColumnDBName(name);

					// Reading a Parameters property builds a new OleDbParameter each time, so this
					// metadata pass never touches the parameter objects used by any command.
					OleDbParameter prm = (OleDbParameter)pi[i].GetValue(null, null);
                    // DbType follows from the OleDbType given in Parameters: Integer reports
                    // Int32, VarWChar reports String, and DBTimeStamp reports DateTime. That enum
                    // name is the data type string stored on the Column.
                    string dataType = prm.DbType.ToString();
                    // The integer and date parameters are built without a size, so they report 0.
                    // Precision and scale are 0 for each column here, because no Parameters entry
                    // sets them.
                    int size = prm.Size;
					int precision = prm.Precision;
					int scale = prm.Scale;
					// GetCodeColumn returns an empty map whenever CodeColumns is false, which the
					// constructor sets, so each column of this entity gets an empty code map.
					Dictionary<string, string> codeColumn = GetCodeColumn(name);
					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dataBaseName, name, dataType, size, precision, scale, codeColumn, codeValues);
					columns.Add(column);
                }
            }

			// The friendly table name, the database table name and the database name are written
			// as literals rather than read from Table and DatabaseValue. They have to be kept in
			// step with the constructor by hand.
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("SruTransaction", "SRU_TRANSACTION", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Same as GetTable, except that each column's code values are loaded through
		/// GetCodeColumnData using the four connection strings.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();

            // Walks the same Parameters properties as GetTable, so both methods describe the same
            // columns in the same order. Only the code values attached to each column differ.
            PropertyInfo[] pi = typeof(Parameters).GetProperties();
            if (pi.Length > 0)
            {
                for (int i = 0; i < pi.Length; i++)
                {
                    string name = pi[i].Name;
                    string dataBaseName = GetColumnDBName(name);

					OleDbParameter prm = (OleDbParameter)pi[i].GetValue(null, null);
                    string dataType = prm.DbType.ToString();
                    int size = prm.Size;
					int precision = prm.Precision;
					int scale = prm.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(name);
					// With CodeColumns false, GetCodeColumnData returns an empty CodeValues before
					// any connection string is used. The four strings only matter once code
					// columns are switched on.
					Talratix.Data.Core.CodeValues codeValues = GetCodeColumnData(name, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dataBaseName, name, dataType, size, precision, scale, codeColumn, codeValues);
					columns.Add(column);
                }
            }

			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("SruTransaction", "SRU_TRANSACTION", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Only builds the code-values object when CodeColumns is set and the column has codes.
		/// Otherwise an empty CodeValues is returned.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Returned unchanged when either check below fails, so callers get a CodeValues object
			// rather than null.
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

			// The empty-map check also skips columns for which GetCodeColumn found no codes, so
			// the reflection below is only reached for coded columns.
			if (this.CodeColumns && codes.Count > 0)
			{
				Type dataEntityType = typeof(_SruTransaction);
				// The nested type is looked up by the literal string "_SruTransactionCodeValues".
				// Renaming the class without changing this string leaves myClass null, and the
				// GetConstructor call on the next lines then throws.
				Type myClass = dataEntityType.GetNestedType("_SruTransactionCodeValues");
				object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] argType = new Type[]{typeof(string), typeof(string), typeof(string), typeof(string)};
				// A new code-values object, carrying its own copy of the four connection strings,
				// is built for each coded column on every call.
				object instantiate = myClass.GetConstructor(argType).Invoke(args);

				// typeof names the same nested type that was just created through reflection, so
				// the property found here can be read from that instance.
				Type myType = typeof(_SruTransactionCodeValues);
                PropertyInfo propertyInfo = myType.GetProperty(colName);

				// This assumes _SruTransactionCodeValues has a property named colName. Such a
				// property is only read once the CodeColumns and code-count checks above have
				// passed.
				Dictionary<object, object> codeData = (Dictionary<object, object>) propertyInfo.GetValue(instantiate, null);
				// An empty result leaves codeValues without an entry for the column, which callers
				// cannot tell apart from an uncoded column.
				if (codeData.Count > 0)
				{
					codeValues.Add(colName, codeData);
				}
			}

			return codeValues;
		}
		#endregion
		
		#region Set Codes
		/// <summary>
		/// Renames the loaded DataTable columns from database names to friendly names. When code
		/// columns are enabled and addCodes is set, it also adds a "&lt;Friendly&gt;Desc" text
		/// column for each coded column and fills it from the code map. Returns the row count.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string strFriendlyName = string.Empty;
			// GetColumnFriendlyName returns an empty string for an unknown name, and that column
			// is left unrenamed. The Desc matching below relies on these friendly names.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// For example, a loaded column named "TRYCOUNT" becomes "TryCount". A column from
				// an alias or join with no ColumnDBNames property keeps the name it was loaded
				// with.
				strFriendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(strFriendlyName))
				{
					this.DataTable.Columns[i].ColumnName = strFriendlyName;
				}
			}

			// The constructor sets CodeColumns to false, so for this entity only the rename above
			// takes effect and the method goes straight to the row count.
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// With no table passed in, code values are loaded from the databases on each
					// call.
					if (seletedTable == null)
					{
						// Passing in a table from an earlier GetTableAndCodeValues call lets
						// repeated loads reuse the same code values instead of reading them again.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					// create column
					List<Talratix.Data.Core.CodeValues> codeValues = new List<Talratix.Data.Core.CodeValues>();
					// A description column is only made for columns that have a non-empty code map
					// and are present in the loaded DataTable. Columns the query did not select
					// are passed over.
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column column = seletedTable.Columns[i];
						bool hasCode = false;

						// The Contains check uses the friendly name, so it only matches after the
						// renaming loop above has run.
						if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							foreach (KeyValuePair<string, string> item in column.CodeValues.Codes)
							{
								// A map whose every key equals its value adds nothing readable, so
								// no Desc column is made for it.
								if (!item.Key.Equals(item.Value))
								{
									hasCode = true;
									break;
								}
							}

							if (hasCode)
							{
								// The name is the friendly name with "Desc" added, for example
								// "CatalogueLine1Desc", and the column holds text.
								// DataColumnCollection.Add throws DuplicateNameException for a
								// name already in the table, so these Desc columns must not exist
								// before this call.
								DataColumn newColumn = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
								this.DataTable.Columns.Add(newColumn);
								Talratix.Data.Core.CodeValues newDesc = new Talratix.Data.Core.CodeValues();
								// Stored under the Desc column's name together with the source
								// column's full code map. The row loop below finds the entry by
								// this same name.
								newDesc.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								codeValues.Add(newDesc);
							}
						}
					}

					// If no Desc column was added, the rows are left as loaded.
					if (codeValues.Count > 0)
					{
						string sCode = string.Empty;
						string colDesc = string.Empty;
						string colCode = string.Empty;
						// Each column of each row is tested for the suffix, so the work grows with
						// the number of rows times the number of columns.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow dr = this.DataTable.Rows[i];
							for (int a = 0; a < this.DataTable.Columns.Count; a++)
							{
								colDesc = this.DataTable.Columns[a].ColumnName;
								// Any column ending in "Desc" is considered, but only the ones
								// registered in codeValues are filled. The Find below filters out
								// real columns that only happen to end in "Desc".
								if (colDesc.EndsWith("Desc"))
								{
									// Both sides are upper-cased before comparing, so the match
									// ignores case. A column that ends in "Desc" but was not
									// registered gets null here and is left alone.
									Talratix.Data.Core.CodeValues item = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (item != null)
									{
										// This strips the four-character "Desc" suffix to recover
										// the source column, so "UploadStatusDesc" becomes
										// "UploadStatus".
										sCode = colDesc.Remove(colDesc.Length - 4);
										// The cast fails for non-string or DBNull values, and the
										// lookup throws for a code missing from the map. Either
										// way the raw value is copied into the Desc column
										// instead.
										try
										{
											// Worked case: with a map {"A": "Alpha"} on
											// CatalogueLine1, a row holding "A" gets "Alpha" in
											// CatalogueLine1Desc. A row holding "B" misses the map
											// and takes "B" through the catch. A boxed integer
											// cannot be cast to string, so integer columns always
											// take the catch path.
											colCode = (string) dr[sCode];
											dr[colDesc] = item.Codes[colCode];
										}
										catch
										{
											// The fallback copies the source cell as it is, so
											// when no description is found the Desc cell mirrors
											// the source, including a DBNull.
											dr[colDesc] = dr[sCode];
										}
									}
								}
							}
						}
					}
				}
			}

			// The row count is returned whether or not any column was renamed or any Desc column
			// was filled.
			return this.DataTable.Rows.Count;
		}
		#endregion
		
		#region Commands
		//Insert
		protected override OleDbCommand CreateInsertCommand() 
		{
			// The command is created without a connection. Only its text and parameters are set
			// here.
			OleDbCommand sqlComm = new OleDbCommand();
			StringBuilder sqlComText = new StringBuilder();
			sqlComText.AppendLine("Insert Into " + this.Table);
			// ID is in the column list and is bound from the row's Current value. This command
			// writes whatever key the row already holds and does not produce one.
			sqlComText.AppendLine("(CATALOGUEID, CATALOGUELINE1, CATALOGUELINE2, CATALOGUELINE3, CATALOGUELINE4, DATECREATED, ID, SRUTARGETID, TRYCOUNT, UPLOADSTATUS, LOCKED, EVENTID, STOCKITEMID)");
			sqlComText.AppendLine("Values");
			sqlComText.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");

			sqlComm.CommandText = sqlComText.ToString();
		
			// OLE DB "?" markers bind by position, so the parameters must be added in the order of
			// the column list in the INSERT text. Reordering either side without the other swaps
			// values between columns.
			OleDbParameter param = null;
			// Current is the only version a newly added row has, so each insert parameter reads
			// it.
			param = sqlComm.Parameters.Add(Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.CatalogueLine1);
			param.SourceColumn = ColumnNames.CatalogueLine1;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.CatalogueLine2);
			param.SourceColumn = ColumnNames.CatalogueLine2;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.CatalogueLine3);
			param.SourceColumn = ColumnNames.CatalogueLine3;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.CatalogueLine4);
			param.SourceColumn = ColumnNames.CatalogueLine4;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.DateCreated);
			param.SourceColumn = ColumnNames.DateCreated;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.SruTargetId);
			param.SourceColumn = ColumnNames.SruTargetId;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.TryCount);
			param.SourceColumn = ColumnNames.TryCount;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.UploadStatus);
			param.SourceColumn = ColumnNames.UploadStatus;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.Locked);
			param.SourceColumn = ColumnNames.Locked;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.EventId);
			param.SourceColumn = ColumnNames.EventId;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.StockitemId);
			param.SourceColumn = ColumnNames.StockitemId;
			param.SourceVersion = DataRowVersion.Current;
						

			return sqlComm;
		}
		
		//Update
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand sqlComm = new OleDbCommand();

			StringBuilder sqlComText = new StringBuilder();
			// With the constructor's table this reads "Update SRU_TRANSACTION", followed by the
			// SET list and a single-key WHERE.
			sqlComText.AppendLine("Update " + this.Table);
			sqlComText.AppendLine("Set ");
			sqlComText.AppendLine("CATALOGUEID = ?,");
			sqlComText.AppendLine("CATALOGUELINE1 = ?,");
			sqlComText.AppendLine("CATALOGUELINE2 = ?,");
			sqlComText.AppendLine("CATALOGUELINE3 = ?,");
			sqlComText.AppendLine("CATALOGUELINE4 = ?,");
			sqlComText.AppendLine("DATECREATED = ?,");
			sqlComText.AppendLine("ID = ?,");
			sqlComText.AppendLine("SRUTARGETID = ?,");
			sqlComText.AppendLine("TRYCOUNT = ?,");
			sqlComText.AppendLine("UPLOADSTATUS = ?,");
			sqlComText.AppendLine("LOCKED = ?,");
			sqlComText.AppendLine("EVENTID = ?,");
			sqlComText.AppendLine("STOCKITEMID = ?");
			sqlComText.AppendLine("Where");
			sqlComText.AppendLine("ID = ?");

			sqlComm.CommandText = sqlComText.ToString();

			// OLE DB "?" markers bind by position, not by name. The thirteen SET parameters and
			// the trailing key must be added in the same order as the column list in the SQL text
			// above, or values land in the wrong columns.
			OleDbParameter param = null;
			param = sqlComm.Parameters.Add(Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.CatalogueLine1);
			param.SourceColumn = ColumnNames.CatalogueLine1;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.CatalogueLine2);
			param.SourceColumn = ColumnNames.CatalogueLine2;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.CatalogueLine3);
			param.SourceColumn = ColumnNames.CatalogueLine3;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.CatalogueLine4);
			param.SourceColumn = ColumnNames.CatalogueLine4;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.DateCreated);
			param.SourceColumn = ColumnNames.DateCreated;
			param.SourceVersion = DataRowVersion.Current;
						
			// This Current-version Id fills the seventh marker, the "ID = ?" inside the SET list.
			// The WHERE marker is bound by a separate parameter further down.
			param = sqlComm.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.SruTargetId);
			param.SourceColumn = ColumnNames.SruTargetId;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.TryCount);
			param.SourceColumn = ColumnNames.TryCount;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.UploadStatus);
			param.SourceColumn = ColumnNames.UploadStatus;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.Locked);
			param.SourceColumn = ColumnNames.Locked;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.EventId);
			param.SourceColumn = ColumnNames.EventId;
			param.SourceVersion = DataRowVersion.Current;
						
			param = sqlComm.Parameters.Add(Parameters.StockitemId);
			param.SourceColumn = ColumnNames.StockitemId;
			param.SourceVersion = DataRowVersion.Current;
						
			// The key parameter reads the Original row version, so a row whose ID was edited in
			// memory still updates the database row it was loaded from. The SET list above writes
			// the Current ID.
			param = sqlComm.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			return sqlComm;
		}
		
		//Delete
		protected override OleDbCommand CreateDeleteCommand()
		{
			// Only the key is bound, so the delete removes whichever row has that ID, whatever its
			// other column values are.
			OleDbCommand sqlComm = new OleDbCommand();
			StringBuilder sqlComText = new StringBuilder();
			// With the constructor's table this reads "Delete From SRU_TRANSACTION", followed by a
			// condition on ID alone.
			sqlComText.AppendLine("Delete From " + this.Table);
			sqlComText.AppendLine("Where");
			sqlComText.AppendLine("ID = ?");

			sqlComm.CommandText = sqlComText.ToString();
		
			OleDbParameter param = null;
			// The Original version is used because a deleted row has no Current version, and the
			// key must match the row as it was loaded.
			param = sqlComm.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			return sqlComm;
		}
		#endregion
		
		#region Commands Oracle
		//Insert Oracle
		protected override OracleCommand CreateInsertCommandO() 
		{
			// Built like the OLE DB insert, with numbered Oracle markers in place of "?".
			OracleCommand sqlComm = new OracleCommand();
			StringBuilder sqlComText = new StringBuilder();
			sqlComText.AppendLine("Insert Into " + this.Table);
			// The column order is the same as in the OLE DB insert, so the :1 to :13 positions
			// line up with the ParametersOracle entries added below in that order.
			sqlComText.AppendLine("(CATALOGUEID, CATALOGUELINE1, CATALOGUELINE2, CATALOGUELINE3, CATALOGUELINE4, DATECREATED, ID, SRUTARGETID, TRYCOUNT, UPLOADSTATUS, LOCKED, EVENTID, STOCKITEMID)");
			sqlComText.AppendLine("Values");
			sqlComText.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13)");

			sqlComm.CommandText = sqlComText.ToString();
		
			// The :1 to :13 markers are numbered positional binds, so the parameters are added in
			// the same order as the column list.
			OracleParameter[] param = new OracleParameter[13];
			param[0] = sqlComm.Parameters.Add(ParametersOracle.CatalogueId);
			param[0].SourceColumn = ColumnNames.CatalogueId;
			param[0].SourceVersion = DataRowVersion.Current;
						
			param[1] = sqlComm.Parameters.Add(ParametersOracle.CatalogueLine1);
			param[1].SourceColumn = ColumnNames.CatalogueLine1;
			param[1].SourceVersion = DataRowVersion.Current;
						
			param[2] = sqlComm.Parameters.Add(ParametersOracle.CatalogueLine2);
			param[2].SourceColumn = ColumnNames.CatalogueLine2;
			param[2].SourceVersion = DataRowVersion.Current;
						
			param[3] = sqlComm.Parameters.Add(ParametersOracle.CatalogueLine3);
			param[3].SourceColumn = ColumnNames.CatalogueLine3;
			param[3].SourceVersion = DataRowVersion.Current;
						
			param[4] = sqlComm.Parameters.Add(ParametersOracle.CatalogueLine4);
			param[4].SourceColumn = ColumnNames.CatalogueLine4;
			param[4].SourceVersion = DataRowVersion.Current;
						
			param[5] = sqlComm.Parameters.Add(ParametersOracle.DateCreated);
			param[5].SourceColumn = ColumnNames.DateCreated;
			param[5].SourceVersion = DataRowVersion.Current;
						
			// Like every Oracle insert parameter, the Id is read from the Current version, so a
			// new row must already hold its key.
			param[6] = sqlComm.Parameters.Add(ParametersOracle.Id);
			param[6].SourceColumn = ColumnNames.Id;
			param[6].SourceVersion = DataRowVersion.Current;
						
			param[7] = sqlComm.Parameters.Add(ParametersOracle.SruTargetId);
			param[7].SourceColumn = ColumnNames.SruTargetId;
			param[7].SourceVersion = DataRowVersion.Current;
						
			param[8] = sqlComm.Parameters.Add(ParametersOracle.TryCount);
			param[8].SourceColumn = ColumnNames.TryCount;
			param[8].SourceVersion = DataRowVersion.Current;
						
			param[9] = sqlComm.Parameters.Add(ParametersOracle.UploadStatus);
			param[9].SourceColumn = ColumnNames.UploadStatus;
			param[9].SourceVersion = DataRowVersion.Current;
						
			param[10] = sqlComm.Parameters.Add(ParametersOracle.Locked);
			param[10].SourceColumn = ColumnNames.Locked;
			param[10].SourceVersion = DataRowVersion.Current;
						
			param[11] = sqlComm.Parameters.Add(ParametersOracle.EventId);
			param[11].SourceColumn = ColumnNames.EventId;
			param[11].SourceVersion = DataRowVersion.Current;
						
			param[12] = sqlComm.Parameters.Add(ParametersOracle.StockitemId);
			param[12].SourceColumn = ColumnNames.StockitemId;
			param[12].SourceVersion = DataRowVersion.Current;
						

			return sqlComm;
		}
		
		//Update Oracle
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand sqlComm = new OracleCommand();

			StringBuilder sqlComText = new StringBuilder();
			sqlComText.AppendLine("Update " + this.Table);
			sqlComText.AppendLine("Set ");
			sqlComText.AppendLine("CATALOGUEID = :1,");
			sqlComText.AppendLine("CATALOGUELINE1 = :2,");
			sqlComText.AppendLine("CATALOGUELINE2 = :3,");
			sqlComText.AppendLine("CATALOGUELINE3 = :4,");
			sqlComText.AppendLine("CATALOGUELINE4 = :5,");
			sqlComText.AppendLine("DATECREATED = :6,");
			// The :7 here and the :14 in the WHERE clause are separate parameters, although both
			// refer to ID. One carries the edited value and the other the loaded value.
			sqlComText.AppendLine("ID = :7,");
			sqlComText.AppendLine("SRUTARGETID = :8,");
			sqlComText.AppendLine("TRYCOUNT = :9,");
			sqlComText.AppendLine("UPLOADSTATUS = :10,");
			sqlComText.AppendLine("LOCKED = :11,");
			sqlComText.AppendLine("EVENTID = :12,");
			sqlComText.AppendLine("STOCKITEMID = :13");
			sqlComText.AppendLine("Where");
			sqlComText.AppendLine("ID = :14");

			sqlComm.CommandText = sqlComText.ToString();

			// The array has fourteen slots, thirteen for the SET list and one for the WHERE key.
			// The same column appears twice, first with its Current version and then with its
			// Original version.
			OracleParameter[] param = new OracleParameter[14];
			param[0] = sqlComm.Parameters.Add(ParametersOracle.CatalogueId);
			param[0].SourceColumn = ColumnNames.CatalogueId;
			param[0].SourceVersion = DataRowVersion.Current;
						
			param[1] = sqlComm.Parameters.Add(ParametersOracle.CatalogueLine1);
			param[1].SourceColumn = ColumnNames.CatalogueLine1;
			param[1].SourceVersion = DataRowVersion.Current;
						
			param[2] = sqlComm.Parameters.Add(ParametersOracle.CatalogueLine2);
			param[2].SourceColumn = ColumnNames.CatalogueLine2;
			param[2].SourceVersion = DataRowVersion.Current;
						
			param[3] = sqlComm.Parameters.Add(ParametersOracle.CatalogueLine3);
			param[3].SourceColumn = ColumnNames.CatalogueLine3;
			param[3].SourceVersion = DataRowVersion.Current;
						
			param[4] = sqlComm.Parameters.Add(ParametersOracle.CatalogueLine4);
			param[4].SourceColumn = ColumnNames.CatalogueLine4;
			param[4].SourceVersion = DataRowVersion.Current;
						
			param[5] = sqlComm.Parameters.Add(ParametersOracle.DateCreated);
			param[5].SourceColumn = ColumnNames.DateCreated;
			param[5].SourceVersion = DataRowVersion.Current;
						
			// The Current ID fills :7 in the SET list, and a separate Original-version parameter
			// fills :14 below.
			param[6] = sqlComm.Parameters.Add(ParametersOracle.Id);
			param[6].SourceColumn = ColumnNames.Id;
			param[6].SourceVersion = DataRowVersion.Current;
						
			param[7] = sqlComm.Parameters.Add(ParametersOracle.SruTargetId);
			param[7].SourceColumn = ColumnNames.SruTargetId;
			param[7].SourceVersion = DataRowVersion.Current;
						
			param[8] = sqlComm.Parameters.Add(ParametersOracle.TryCount);
			param[8].SourceColumn = ColumnNames.TryCount;
			param[8].SourceVersion = DataRowVersion.Current;
						
			param[9] = sqlComm.Parameters.Add(ParametersOracle.UploadStatus);
			param[9].SourceColumn = ColumnNames.UploadStatus;
			param[9].SourceVersion = DataRowVersion.Current;
						
			param[10] = sqlComm.Parameters.Add(ParametersOracle.Locked);
			param[10].SourceColumn = ColumnNames.Locked;
			param[10].SourceVersion = DataRowVersion.Current;
						
			param[11] = sqlComm.Parameters.Add(ParametersOracle.EventId);
			param[11].SourceColumn = ColumnNames.EventId;
			param[11].SourceVersion = DataRowVersion.Current;
						
			param[12] = sqlComm.Parameters.Add(ParametersOracle.StockitemId);
			param[12].SourceColumn = ColumnNames.StockitemId;
			param[12].SourceVersion = DataRowVersion.Current;
						
			// The :14 key binds the Original ID, so the update targets the row as it was loaded
			// even if ID was changed. Oracle binds by position here, so this must stay the
			// fourteenth parameter.
			param[13] = sqlComm.Parameters.Add(ParametersOracle.Id);
			param[13].SourceColumn = ColumnNames.Id;
			param[13].SourceVersion = DataRowVersion.Original;

			return sqlComm;
		}
		
		//Delete Oracle
		protected override OracleCommand CreateDeleteCommandO()
		{
			// Built like the OLE DB delete, with the single key bound to :1.
			OracleCommand sqlComm = new OracleCommand();
			StringBuilder sqlComText = new StringBuilder();
			sqlComText.AppendLine("Delete From " + this.Table);
			sqlComText.AppendLine("Where");
			sqlComText.AppendLine("ID = :1");

			sqlComm.CommandText = sqlComText.ToString();
		
			OracleParameter[] param = new OracleParameter[1];
			// The Original version is used because a deleted row has no Current version to read.
			param[0] = sqlComm.Parameters.Add(ParametersOracle.Id);
			param[0].SourceColumn = ColumnNames.Id;
			param[0].SourceVersion = DataRowVersion.Original;

			return sqlComm;
		}
		#endregion
		
		#region WhereClause
	
		/// <summary>
		/// Holds one cached WhereParameter per column for a single entity. Each value is taken from
		/// the TearOff on first access and kept for the clause's lifetime, which ends when
		/// FlushData drops the clause from the entity.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Takes the base DataEntity so that the tear-off can reach its ConnectionString and
			/// Query.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			/// <summary>
			/// The entity whose Query receives the where parameters. The nested tear-off reads this
			/// private field directly, which a nested type is allowed to do.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
		
			public Talratix.Data.Core.WhereParameter CatalogueId
			{
				get
				{
					// The tear-off registers a new parameter with the query on every access.
					// Caching it here means repeated reads of Where.CatalogueId refer to a single
					// filter instead of adding duplicates. The same pattern is used for every
					// column below.
					if(catalogueId == null)
					{
							catalogueId = TearOff.CatalogueId;
					}
					
					return catalogueId;
				}
			}

			public Talratix.Data.Core.WhereParameter CatalogueLine1
			{
				get
				{
					if(catalogueLine1 == null)
					{
							catalogueLine1 = TearOff.CatalogueLine1;
					}
					
					return catalogueLine1;
				}
			}

			public Talratix.Data.Core.WhereParameter CatalogueLine2
			{
				get
				{
					if(catalogueLine2 == null)
					{
							catalogueLine2 = TearOff.CatalogueLine2;
					}
					
					return catalogueLine2;
				}
			}

			public Talratix.Data.Core.WhereParameter CatalogueLine3
			{
				get
				{
					if(catalogueLine3 == null)
					{
							catalogueLine3 = TearOff.CatalogueLine3;
					}
					
					return catalogueLine3;
				}
			}

			public Talratix.Data.Core.WhereParameter CatalogueLine4
			{
				get
				{
					if(catalogueLine4 == null)
					{
							catalogueLine4 = TearOff.CatalogueLine4;
					}
					
					return catalogueLine4;
				}
			}

			public Talratix.Data.Core.WhereParameter DateCreated
			{
				get
				{
					if(dateCreated == null)
					{
							dateCreated = TearOff.DateCreated;
					}
					
					return dateCreated;
				}
			}

			/// <summary>
			/// The choice between Oracle and OLE DB is made inside the tear-off on the first read.
			/// A cached parameter therefore keeps the provider type chosen then, even if
			/// ConnectionString changes before the next FlushData.
			/// </summary>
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

			public Talratix.Data.Core.WhereParameter SruTargetId
			{
				get
				{
					if(sruTargetId == null)
					{
							sruTargetId = TearOff.SruTargetId;
					}
					
					return sruTargetId;
				}
			}

			public Talratix.Data.Core.WhereParameter TryCount
			{
				get
				{
					if(tryCount == null)
					{
							tryCount = TearOff.TryCount;
					}
					
					return tryCount;
				}
			}

			public Talratix.Data.Core.WhereParameter UploadStatus
			{
				get
				{
					if(uploadStatus == null)
					{
							uploadStatus = TearOff.UploadStatus;
					}
					
					return uploadStatus;
				}
			}

			public Talratix.Data.Core.WhereParameter Locked
			{
				get
				{
					if(locked == null)
					{
							locked = TearOff.Locked;
					}
					
					return locked;
				}
			}

			public Talratix.Data.Core.WhereParameter EventId
			{
				get
				{
					if(eventId == null)
					{
							eventId = TearOff.EventId;
					}
					
					return eventId;
				}
			}

			public Talratix.Data.Core.WhereParameter StockitemId
			{
				get
				{
					if(stockitemId == null)
					{
							stockitemId = TearOff.StockitemId;
					}
					
					return stockitemId;
				}
			}
		
			/// <summary>
			/// Cache fields, one per column. Null means the column has not yet been filtered on
			/// through this clause.
			/// </summary>
			private Talratix.Data.Core.WhereParameter catalogueId;
			private Talratix.Data.Core.WhereParameter catalogueLine1;
			private Talratix.Data.Core.WhereParameter catalogueLine2;
			private Talratix.Data.Core.WhereParameter catalogueLine3;
			private Talratix.Data.Core.WhereParameter catalogueLine4;
			private Talratix.Data.Core.WhereParameter dateCreated;
			private Talratix.Data.Core.WhereParameter id;
			private Talratix.Data.Core.WhereParameter sruTargetId;
			private Talratix.Data.Core.WhereParameter tryCount;
			private Talratix.Data.Core.WhereParameter uploadStatus;
			private Talratix.Data.Core.WhereParameter locked;
			private Talratix.Data.Core.WhereParameter eventId;
			private Talratix.Data.Core.WhereParameter stockitemId;

			/// <summary>
			/// Builds and registers a new WhereParameter on every property read. The WhereClause
			/// properties are the callers that keep the result, so going through them yields one
			/// parameter per column.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Keeps the owning clause, through which each getter reaches the entity's
				/// connection string and query.
				/// </summary>
				public WhereParameterTearOff(_SruTransaction.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter CatalogueId
				{
					get
					{
						// ConnectionString is read directly with Contains, so it must be set on
						// the entity before any where column is first used. The test is
						// case-sensitive and matches only the exact text "CONNECT_DATA=".
						Talratix.Data.Core.WhereParameter parm;
						// A connection string containing "CONNECT_DATA=" is taken as an Oracle
						// descriptor, and the Oracle parameter types are used. Any other string
						// gets the OLE DB types. The same test is repeated in every getter below.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Both branches pass the same upper-case column name. Only the
							// parameter object, and with it the database type, depends on the
							// provider.
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.CatalogueId, _SruTransaction.ParametersOracle.CatalogueId);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.CatalogueId, _SruTransaction.Parameters.CatalogueId);
						}
						// Each read of a tear-off property creates a new parameter and registers
						// it with the entity's query. The caching in the WhereClause properties
						// makes sure a column is registered once per clause instance.
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter CatalogueLine1
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.CatalogueLine1, _SruTransaction.ParametersOracle.CatalogueLine1);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.CatalogueLine1, _SruTransaction.Parameters.CatalogueLine1);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter CatalogueLine2
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.CatalogueLine2, _SruTransaction.ParametersOracle.CatalogueLine2);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.CatalogueLine2, _SruTransaction.Parameters.CatalogueLine2);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter CatalogueLine3
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.CatalogueLine3, _SruTransaction.ParametersOracle.CatalogueLine3);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.CatalogueLine3, _SruTransaction.Parameters.CatalogueLine3);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter CatalogueLine4
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.CatalogueLine4, _SruTransaction.ParametersOracle.CatalogueLine4);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.CatalogueLine4, _SruTransaction.Parameters.CatalogueLine4);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter DateCreated
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.DateCreated, _SruTransaction.ParametersOracle.DateCreated);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.DateCreated, _SruTransaction.Parameters.DateCreated);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.Id, _SruTransaction.ParametersOracle.Id);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.Id, _SruTransaction.Parameters.Id);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter SruTargetId
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.SruTargetId, _SruTransaction.ParametersOracle.SruTargetId);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.SruTargetId, _SruTransaction.Parameters.SruTargetId);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter TryCount
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.TryCount, _SruTransaction.ParametersOracle.TryCount);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.TryCount, _SruTransaction.Parameters.TryCount);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter UploadStatus
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.UploadStatus, _SruTransaction.ParametersOracle.UploadStatus);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.UploadStatus, _SruTransaction.Parameters.UploadStatus);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter Locked
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.Locked, _SruTransaction.ParametersOracle.Locked);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.Locked, _SruTransaction.Parameters.Locked);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter EventId
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.EventId, _SruTransaction.ParametersOracle.EventId);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.EventId, _SruTransaction.Parameters.EventId);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter StockitemId
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.StockitemId, _SruTransaction.ParametersOracle.StockitemId);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_SruTransaction.ColumnNames.StockitemId, _SruTransaction.Parameters.StockitemId);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}


				/// <summary>
				/// Public field holding the owning clause, set once by the constructor and read by
				/// every getter above.
				/// </summary>
				public _SruTransaction.WhereClause whereClause;
			}


			/// <summary>
			/// The tear-off is created once per clause and shared by all its getters, so each
			/// column getter registers parameters against the same clause.
			/// </summary>
			public _SruTransaction.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _SruTransaction.WhereClause.WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region WhereParameter TearOff's
			private _SruTransaction.WhereClause.WhereParameterTearOff tearOff;
			#endregion
		}

		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Holds one cached AggregateParameter per column for a single entity. It follows the
		/// WhereClause pattern but builds its parameters without any provider test.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Takes the base entity, whose Query receives the aggregates made by the tear-off.
			/// </summary>
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			private Talratix.Data.Core.DataEntity entity;

			/// <summary>
			/// Cached for the same reason as the WhereClause properties: each tear-off access adds
			/// another aggregate to the query.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
					{
							catalogueId = TearOff.CatalogueId;
					}
					
					return catalogueId;
				}
			}

			public Talratix.Data.Core.AggregateParameter CatalogueLine1
			{
				get
				{
					if(catalogueLine1 == null)
					{
							catalogueLine1 = TearOff.CatalogueLine1;
					}
					
					return catalogueLine1;
				}
			}

			public Talratix.Data.Core.AggregateParameter CatalogueLine2
			{
				get
				{
					if(catalogueLine2 == null)
					{
							catalogueLine2 = TearOff.CatalogueLine2;
					}
					
					return catalogueLine2;
				}
			}

			public Talratix.Data.Core.AggregateParameter CatalogueLine3
			{
				get
				{
					if(catalogueLine3 == null)
					{
							catalogueLine3 = TearOff.CatalogueLine3;
					}
					
					return catalogueLine3;
				}
			}

			public Talratix.Data.Core.AggregateParameter CatalogueLine4
			{
				get
				{
					if(catalogueLine4 == null)
					{
							catalogueLine4 = TearOff.CatalogueLine4;
					}
					
					return catalogueLine4;
				}
			}

			public Talratix.Data.Core.AggregateParameter DateCreated
			{
				get
				{
					if(dateCreated == null)
					{
							dateCreated = TearOff.DateCreated;
					}
					
					return dateCreated;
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

			public Talratix.Data.Core.AggregateParameter SruTargetId
			{
				get
				{
					if(sruTargetId == null)
					{
							sruTargetId = TearOff.SruTargetId;
					}
					
					return sruTargetId;
				}
			}

			public Talratix.Data.Core.AggregateParameter TryCount
			{
				get
				{
					if(tryCount == null)
					{
							tryCount = TearOff.TryCount;
					}
					
					return tryCount;
				}
			}

			public Talratix.Data.Core.AggregateParameter UploadStatus
			{
				get
				{
					if(uploadStatus == null)
					{
							uploadStatus = TearOff.UploadStatus;
					}
					
					return uploadStatus;
				}
			}

			public Talratix.Data.Core.AggregateParameter Locked
			{
				get
				{
					if(locked == null)
					{
							locked = TearOff.Locked;
					}
					
					return locked;
				}
			}

			public Talratix.Data.Core.AggregateParameter EventId
			{
				get
				{
					if(eventId == null)
					{
							eventId = TearOff.EventId;
					}
					
					return eventId;
				}
			}

			public Talratix.Data.Core.AggregateParameter StockitemId
			{
				get
				{
					if(stockitemId == null)
					{
							stockitemId = TearOff.StockitemId;
					}
					
					return stockitemId;
				}
			}
		
			/// <summary>
			/// Cache fields, one per column. Null means no aggregate has been requested for that
			/// column through this clause yet.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter catalogueId;
			private Talratix.Data.Core.AggregateParameter catalogueLine1;
			private Talratix.Data.Core.AggregateParameter catalogueLine2;
			private Talratix.Data.Core.AggregateParameter catalogueLine3;
			private Talratix.Data.Core.AggregateParameter catalogueLine4;
			private Talratix.Data.Core.AggregateParameter dateCreated;
			private Talratix.Data.Core.AggregateParameter id;
			private Talratix.Data.Core.AggregateParameter sruTargetId;
			private Talratix.Data.Core.AggregateParameter tryCount;
			private Talratix.Data.Core.AggregateParameter uploadStatus;
			private Talratix.Data.Core.AggregateParameter locked;
			private Talratix.Data.Core.AggregateParameter eventId;
			private Talratix.Data.Core.AggregateParameter stockitemId;

			/// <summary>
			/// Unlike the where tear-off, each getter here takes one path: build the aggregate,
			/// register it with Query.AddAggregateParameter and return it. Callers that want one
			/// aggregate per column go through the cached AggregateClause properties.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(_SruTransaction.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public Talratix.Data.Core.AggregateParameter CatalogueId
				{
					get
					{	
						// Aggregates carry only the column name, with no provider-specific
						// parameter type, so no Oracle check is needed here.
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_SruTransaction.ColumnNames.CatalogueId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}	
				}

				public Talratix.Data.Core.AggregateParameter CatalogueLine1
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_SruTransaction.ColumnNames.CatalogueLine1);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}	
				}

				public Talratix.Data.Core.AggregateParameter CatalogueLine2
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_SruTransaction.ColumnNames.CatalogueLine2);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}	
				}

				public Talratix.Data.Core.AggregateParameter CatalogueLine3
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_SruTransaction.ColumnNames.CatalogueLine3);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}	
				}

				public Talratix.Data.Core.AggregateParameter CatalogueLine4
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_SruTransaction.ColumnNames.CatalogueLine4);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}	
				}

				public Talratix.Data.Core.AggregateParameter DateCreated
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_SruTransaction.ColumnNames.DateCreated);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}	
				}

				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_SruTransaction.ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}	
				}

				public Talratix.Data.Core.AggregateParameter SruTargetId
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_SruTransaction.ColumnNames.SruTargetId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}	
				}

				public Talratix.Data.Core.AggregateParameter TryCount
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_SruTransaction.ColumnNames.TryCount);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}	
				}

				public Talratix.Data.Core.AggregateParameter UploadStatus
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_SruTransaction.ColumnNames.UploadStatus);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}	
				}

				public Talratix.Data.Core.AggregateParameter Locked
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_SruTransaction.ColumnNames.Locked);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}	
				}

				public Talratix.Data.Core.AggregateParameter EventId
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_SruTransaction.ColumnNames.EventId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}	
				}

				public Talratix.Data.Core.AggregateParameter StockitemId
				{
					get
					{	
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_SruTransaction.ColumnNames.StockitemId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}	
				}

				private _SruTransaction.AggregateClause aggregateClause;
			}
			
			/// <summary>
			/// Created on first read and shared by every column getter of this clause.
			/// </summary>
			public _SruTransaction.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _SruTransaction.AggregateClause.AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
			#region AggregateParameter TearOff's
			private _SruTransaction.AggregateClause.AggregateParameterTearOff tearOff;
			#endregion
		}
		#endregion
		
		#region HavingClause

		/// <summary>
		/// Holds one cached HavingParameter per column, with the same lazy-cache and tear-off
		/// structure as AggregateClause.
		/// </summary>
		public class HavingClause
		{
			/// <summary>
			/// Takes the base entity, whose Query receives the having conditions made by the
			/// tear-off.
			/// </summary>
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			private Talratix.Data.Core.DataEntity entity;
			
			/// <summary>
			/// Cached for the same reason as the WhereClause properties: each tear-off access adds
			/// another having condition to the query.
			/// </summary>
			public Talratix.Data.Core.HavingParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
					{
							catalogueId = TearOff.CatalogueId;
					}
					
					return catalogueId;
				}
			}

			public Talratix.Data.Core.HavingParameter CatalogueLine1
			{
				get
				{
					if(catalogueLine1 == null)
					{
							catalogueLine1 = TearOff.CatalogueLine1;
					}
					
					return catalogueLine1;
				}
			}

			public Talratix.Data.Core.HavingParameter CatalogueLine2
			{
				get
				{
					if(catalogueLine2 == null)
					{
							catalogueLine2 = TearOff.CatalogueLine2;
					}
					
					return catalogueLine2;
				}
			}

			public Talratix.Data.Core.HavingParameter CatalogueLine3
			{
				get
				{
					if(catalogueLine3 == null)
					{
							catalogueLine3 = TearOff.CatalogueLine3;
					}
					
					return catalogueLine3;
				}
			}

			public Talratix.Data.Core.HavingParameter CatalogueLine4
			{
				get
				{
					if(catalogueLine4 == null)
					{
							catalogueLine4 = TearOff.CatalogueLine4;
					}
					
					return catalogueLine4;
				}
			}

			public Talratix.Data.Core.HavingParameter DateCreated
			{
				get
				{
					if(dateCreated == null)
					{
							dateCreated = TearOff.DateCreated;
					}
					
					return dateCreated;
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

			public Talratix.Data.Core.HavingParameter SruTargetId
			{
				get
				{
					if(sruTargetId == null)
					{
							sruTargetId = TearOff.SruTargetId;
					}
					
					return sruTargetId;
				}
			}

			public Talratix.Data.Core.HavingParameter TryCount
			{
				get
				{
					if(tryCount == null)
					{
							tryCount = TearOff.TryCount;
					}
					
					return tryCount;
				}
			}

			public Talratix.Data.Core.HavingParameter UploadStatus
			{
				get
				{
					if(uploadStatus == null)
					{
							uploadStatus = TearOff.UploadStatus;
					}
					
					return uploadStatus;
				}
			}

			public Talratix.Data.Core.HavingParameter Locked
			{
				get
				{
					if(locked == null)
					{
							locked = TearOff.Locked;
					}
					
					return locked;
				}
			}

			public Talratix.Data.Core.HavingParameter EventId
			{
				get
				{
					if(eventId == null)
					{
							eventId = TearOff.EventId;
					}
					
					return eventId;
				}
			}

			public Talratix.Data.Core.HavingParameter StockitemId
			{
				get
				{
					if(stockitemId == null)
					{
							stockitemId = TearOff.StockitemId;
					}
					
					return stockitemId;
				}
			}
		
			/// <summary>
			/// Cache fields, one per column. Null means no having condition has been requested for
			/// that column through this clause yet.
			/// </summary>
			private Talratix.Data.Core.HavingParameter catalogueId;
			private Talratix.Data.Core.HavingParameter catalogueLine1;
			private Talratix.Data.Core.HavingParameter catalogueLine2;
			private Talratix.Data.Core.HavingParameter catalogueLine3;
			private Talratix.Data.Core.HavingParameter catalogueLine4;
			private Talratix.Data.Core.HavingParameter dateCreated;
			private Talratix.Data.Core.HavingParameter id;
			private Talratix.Data.Core.HavingParameter sruTargetId;
			private Talratix.Data.Core.HavingParameter tryCount;
			private Talratix.Data.Core.HavingParameter uploadStatus;
			private Talratix.Data.Core.HavingParameter locked;
			private Talratix.Data.Core.HavingParameter eventId;
			private Talratix.Data.Core.HavingParameter stockitemId;

			/// <summary>
			/// Each getter builds a HavingParameter, adds it with Query.AddHavingParameter and
			/// returns it. The caching lives in the HavingClause properties above.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(_SruTransaction.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter CatalogueId
				{
					get
					{	
						// Having conditions carry only the column name, so the same object serves
						// both providers.
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_SruTransaction.ColumnNames.CatalogueId);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}	
				}

				public Talratix.Data.Core.HavingParameter CatalogueLine1
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_SruTransaction.ColumnNames.CatalogueLine1);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}	
				}

				public Talratix.Data.Core.HavingParameter CatalogueLine2
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_SruTransaction.ColumnNames.CatalogueLine2);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}	
				}

				public Talratix.Data.Core.HavingParameter CatalogueLine3
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_SruTransaction.ColumnNames.CatalogueLine3);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}	
				}

				public Talratix.Data.Core.HavingParameter CatalogueLine4
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_SruTransaction.ColumnNames.CatalogueLine4);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}	
				}

				public Talratix.Data.Core.HavingParameter DateCreated
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_SruTransaction.ColumnNames.DateCreated);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}	
				}

				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_SruTransaction.ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}	
				}

				public Talratix.Data.Core.HavingParameter SruTargetId
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_SruTransaction.ColumnNames.SruTargetId);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}	
				}

				public Talratix.Data.Core.HavingParameter TryCount
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_SruTransaction.ColumnNames.TryCount);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}	
				}

				public Talratix.Data.Core.HavingParameter UploadStatus
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_SruTransaction.ColumnNames.UploadStatus);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}	
				}

				public Talratix.Data.Core.HavingParameter Locked
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_SruTransaction.ColumnNames.Locked);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}	
				}

				public Talratix.Data.Core.HavingParameter EventId
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_SruTransaction.ColumnNames.EventId);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}	
				}

				public Talratix.Data.Core.HavingParameter StockitemId
				{
					get
					{	
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_SruTransaction.ColumnNames.StockitemId);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}	
				}

				private _SruTransaction.HavingClause havingClause;
			}

			/// <summary>
			/// Created on first read and shared by every column getter of this clause.
			/// </summary>
			public _SruTransaction.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _SruTransaction.HavingClause.HavingParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region HavingParameter TearOff's
			private _SruTransaction.HavingClause.HavingParameterTearOff tearOff;
			#endregion
		}

		#endregion

			
		#region ColumnNames

		/// <summary>
		/// Upper-case database column names. SourceColumn bindings and the where, aggregate and
		/// having parameters all rely on these matching SRU_TRANSACTION exactly.
		/// </summary>
		public class ColumnNames
		{
			
			/// <summary>
			/// These strings are also the SourceColumn of every command parameter and the keys that
			/// the entity properties pass to the base typed accessors. A change here affects reads,
			/// writes and saving together.
			/// </summary>
			public static string CatalogueId
			{
				get
				{
					return "CATALOGUEID";
				}
			}
			
			public static string CatalogueLine1
			{
				get
				{
					return "CATALOGUELINE1";
				}
			}
			
			public static string CatalogueLine2
			{
				get
				{
					return "CATALOGUELINE2";
				}
			}
			
			public static string CatalogueLine3
			{
				get
				{
					return "CATALOGUELINE3";
				}
			}
			
			public static string CatalogueLine4
			{
				get
				{
					return "CATALOGUELINE4";
				}
			}
			
			public static string DateCreated
			{
				get
				{
					return "DATECREATED";
				}
			}
			
			/// <summary>
			/// The same value the constructor gives UniqueIdColumn.
			/// </summary>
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
			
			public static string TryCount
			{
				get
				{
					return "TRYCOUNT";
				}
			}
			
			public static string UploadStatus
			{
				get
				{
					return "UPLOADSTATUS";
				}
			}
			
			public static string Locked
			{
				get
				{
					return "LOCKED";
				}
			}
			
			public static string EventId
			{
				get
				{
					return "EVENTID";
				}
			}
			
			public static string StockitemId
			{
				get
				{
					return "STOCKITEMID";
				}
			}
			
		}
		#endregion
		
		#region Column Friendly Name
		/// <summary>
		/// The reverse of ColumnNames. Property names are the database names and the values are the
		/// friendly names used to rename DataTable columns.
		/// </summary>
		public class ColumnDBNames
		{
			
			/// <summary>
			/// Property names here must equal the DataTable column names as loaded, because
			/// GetColumnFriendlyName finds them with a case-sensitive GetProperty.
			/// </summary>
			public static string CATALOGUEID
			{
				get
				{
					return "CatalogueId";
				}
			}
			
			public static string CATALOGUELINE1
			{
				get
				{
					return "CatalogueLine1";
				}
			}
			
			public static string CATALOGUELINE2
			{
				get
				{
					return "CatalogueLine2";
				}
			}
			
			public static string CATALOGUELINE3
			{
				get
				{
					return "CatalogueLine3";
				}
			}
			
			public static string CATALOGUELINE4
			{
				get
				{
					return "CatalogueLine4";
				}
			}
			
			public static string DATECREATED
			{
				get
				{
					return "DateCreated";
				}
			}
			
			/// <summary>
			/// Returns the friendly name "Id", which GetColumnDBName maps back to "ID" through
			/// ColumnNames. The two classes stay inverse only while both are edited together.
			/// </summary>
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
			
			public static string TRYCOUNT
			{
				get
				{
					return "TryCount";
				}
			}
			
			public static string UPLOADSTATUS
			{
				get
				{
					return "UploadStatus";
				}
			}
			
			public static string LOCKED
			{
				get
				{
					return "Locked";
				}
			}
			
			public static string EVENTID
			{
				get
				{
					return "EventId";
				}
			}
			
			public static string STOCKITEMID
			{
				get
				{
					return "StockitemId";
				}
			}
			
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new OleDbParameter, so a command never shares parameter objects
		/// with another. The declared sizes set the widths reported by GetTable.
		/// </summary>
		protected class Parameters
		{
			
			public static OleDbParameter CatalogueId
			{
				get
				{
					return new OleDbParameter("@CATALOGUEID", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter CatalogueLine1
			{
				get
				{
					// GetTable reports this size of 100 as the width of each catalogue line
					// column.
					return new OleDbParameter("@CATALOGUELINE1", OleDbType.VarWChar, 100);
				}
			}
			
			public static OleDbParameter CatalogueLine2
			{
				get
				{
					return new OleDbParameter("@CATALOGUELINE2", OleDbType.VarWChar, 100);
				}
			}
			
			public static OleDbParameter CatalogueLine3
			{
				get
				{
					return new OleDbParameter("@CATALOGUELINE3", OleDbType.VarWChar, 100);
				}
			}
			
			public static OleDbParameter CatalogueLine4
			{
				get
				{
					return new OleDbParameter("@CATALOGUELINE4", OleDbType.VarWChar, 100);
				}
			}
			
			public static OleDbParameter DateCreated
			{
				get
				{
					// DBTimeStamp reports DbType.DateTime, which is the data type string GetTable
					// gives DateCreated.
					return new OleDbParameter("@DATECREATED", OleDbType.DBTimeStamp);
				}
			}
			
			public static OleDbParameter Id
			{
				get
				{
					// A new object on each read is what lets the update command add an Id
					// parameter twice, once for each row version, without reusing an object
					// already in its collection.
					return new OleDbParameter("@ID", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter SruTargetId
			{
				get
				{
					return new OleDbParameter("@SRUTARGETID", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter TryCount
			{
				get
				{
					return new OleDbParameter("@TRYCOUNT", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter UploadStatus
			{
				get
				{
					return new OleDbParameter("@UPLOADSTATUS", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter Locked
			{
				get
				{
					// Locked is a single-character field.
					return new OleDbParameter("@LOCKED", OleDbType.VarWChar, 1);
				}
			}
			
			public static OleDbParameter EventId
			{
				get
				{
					return new OleDbParameter("@EVENTID", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter StockitemId
			{
				get
				{
					return new OleDbParameter("@STOCKITEMID", OleDbType.Integer);
				}
			}
			
		}
		#endregion
		
		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts of Parameters. Names are kept the same, but the Oracle commands
		/// above bind by the :n positions.
		/// </summary>
		protected class ParametersOracle
		{
			
			/// <summary>
			/// Oracle Int32 corresponds to the OleDbType.Integer used for the same column on the
			/// OLE DB side.
			/// </summary>
			public static OracleParameter CatalogueId
			{
				get
				{
					return new OracleParameter("@CATALOGUEID", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter CatalogueLine1
			{
				get
				{
					// Unicode with size 100, the same as the OLE DB VarWChar definition for this
					// column.
					return new OracleParameter("@CATALOGUELINE1", OracleDbType.NVarchar2, 100);
				}
			}
			
			public static OracleParameter CatalogueLine2
			{
				get
				{
					return new OracleParameter("@CATALOGUELINE2", OracleDbType.NVarchar2, 100);
				}
			}
			
			public static OracleParameter CatalogueLine3
			{
				get
				{
					return new OracleParameter("@CATALOGUELINE3", OracleDbType.NVarchar2, 100);
				}
			}
			
			public static OracleParameter CatalogueLine4
			{
				get
				{
					return new OracleParameter("@CATALOGUELINE4", OracleDbType.NVarchar2, 100);
				}
			}
			
			public static OracleParameter DateCreated
			{
				get
				{
					// OracleDbType.Date holds no fractional seconds, unlike the DBTimeStamp used
					// for the same column on the OLE DB side.
					return new OracleParameter("@DATECREATED", OracleDbType.Date);
				}
			}
			
			public static OracleParameter Id
			{
				get
				{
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
			
			public static OracleParameter TryCount
			{
				get
				{
					return new OracleParameter("@TRYCOUNT", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter UploadStatus
			{
				get
				{
					return new OracleParameter("@UPLOADSTATUS", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter Locked
			{
				get
				{
					return new OracleParameter("@LOCKED", OracleDbType.NVarchar2, 1);
				}
			}
			
			public static OracleParameter EventId
			{
				get
				{
					return new OracleParameter("@EVENTID", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter StockitemId
			{
				get
				{
					return new OracleParameter("@STOCKITEMID", OracleDbType.Int32);
				}
			}
			
		}
		#endregion
		
		#region Code Value class declaration
		/// <summary>
		/// Reflection target for GetCodeColumn. A public static property here, named after a
		/// friendly column name, would be read as that column's Dictionary&lt;string, string&gt; of
		/// codes.
		/// </summary>
		public class _SruTransactionCodes
		{
		}
		#endregion

		#region Code class declaration
		/// <summary>
		/// Created by reflection in GetCodeColumnData through the four-string constructor, so that
		/// signature must stay.
		/// </summary>
		public class _SruTransactionCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			string strConnectionString = string.Empty;

			public _SruTransactionCodeValues()
			{
				strConnectionString = string.Empty;
			}

			/// <summary>
			/// The parameter order CAT, LIB, LOCAL, STATS matches the args array and the four
			/// string types that GetCodeColumnData builds before invoking this constructor.
			/// </summary>
			public _SruTransactionCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				strConnectionString = string.Empty;
				// Each string is copied to the inherited ConnectString property with the same
				// suffix, so a swapped argument order would send a code lookup to the wrong
				// database.
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
			
		}
		#endregion
	}
}
