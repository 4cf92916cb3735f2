/*
 * Maps rows of the OPEN_TRANSACTION table onto a DataEntity subclass. Typed properties read and
 * write named columns through the base class, and per-provider builders produce insert, update and
 * delete commands for OleDb and Oracle. Where, Aggregate and Having clause objects hand out query
 * parameters that register themselves with the entity's Query as soon as they are read, and
 * FlushData discards those clauses so a later query starts from fresh ones. Reflection over the
 * nested ColumnNames, ColumnDBNames and Parameters classes drives column metadata, the renaming of
 * DataTable columns and optional code-to-description columns, so those nested classes must stay in
 * step with each other and with the SQL text.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{	
	/// <summary>
	/// Abstract, so callers work through a derived entity. Every column appears in several places
	/// here: the properties, the SQL text of all six command builders, both name classes and both
	/// parameter classes. Adding or renaming a column means editing all of them together.
	/// </summary>
	public abstract class _OpenTransaction : DataEntity
	{
		/// <summary>
		/// Configures the base entity before any query runs: the table, the LIB database, ID as the
		/// unique key column, and the systab table and column pair. CodeColumns starts false, which
		/// turns GetCodeColumn, GetCodeColumnData and the description step of SetCodeColumns into
		/// no-ops unless a derived class sets it to true.
		/// </summary>
		public _OpenTransaction() : base()
		{
			this.Table = "OPEN_TRANSACTION";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
			this.UniqueIdColumn = _OpenTransaction.ColumnNames.ID ;
			this.SystabTable = "OPEN_SYSTAB" ;
			this.SystabColumn = "OPENTRANSACTIONID" ;
		}
		
		#region Public Properties
		
		/// <summary>
		/// Each property reads and writes the entity's current row through the base getters and
		/// setters, keyed by the ColumnNames constant. This lets the property name and the stored
		/// column name differ, as they do for Date.
		/// </summary>
		public System.Nullable<System.Int32> CatalogueID
		{
		get
			{ 
			  return base.GetInt(ColumnNames.CatalogueID);
			}
		set
			{ 
			  base.SetInt(ColumnNames.CatalogueID, value);
			}
		}
	
		/// <summary>
		/// The four catalogue lines are text columns sent with a parameter size of 100 by both
		/// parameter classes.
		/// </summary>
		public System.String CatalogueLine1
		{
		get
			{ 
			  return base.GetString(ColumnNames.CatalogueLine1);
			}
		set
			{ 
			  base.SetString(ColumnNames.CatalogueLine1, value);
			}
		}
	
		public System.String CatalogueLine2
		{
		get
			{ 
			  return base.GetString(ColumnNames.CatalogueLine2);
			}
		set
			{ 
			  base.SetString(ColumnNames.CatalogueLine2, value);
			}
		}
	
		public System.String CatalogueLine3
		{
		get
			{ 
			  return base.GetString(ColumnNames.CatalogueLine3);
			}
		set
			{ 
			  base.SetString(ColumnNames.CatalogueLine3, value);
			}
		}
	
		public System.String CatalogueLine4
		{
		get
			{ 
			  return base.GetString(ColumnNames.CatalogueLine4);
			}
		set
			{ 
			  base.SetString(ColumnNames.CatalogueLine4, value);
			}
		}
	
		/// <summary>
		/// Backed by the DATECREATED column, not a column called DATE; ColumnNames.Date holds that
		/// mapping.
		/// </summary>
		public System.Nullable<System.DateTime> Date
		{
		get
			{ 
			  return base.GetDateTime(ColumnNames.Date);
			}
		set
			{ 
			  base.SetDateTime(ColumnNames.Date, value);
			}
		}
	
		/// <summary>
		/// ID is the UniqueIdColumn set in the constructor and the key that the update and delete
		/// statements search on.
		/// </summary>
		public System.Nullable<System.Int32> ID
		{
		get
			{ 
			  return base.GetInt(ColumnNames.ID);
			}
		set
			{ 
			  base.SetInt(ColumnNames.ID, value);
			}
		}
	
		public System.Nullable<System.Int32> OpenTargetID
		{
		get
			{ 
			  return base.GetInt(ColumnNames.OpenTargetID);
			}
		set
			{ 
			  base.SetInt(ColumnNames.OpenTargetID, value);
			}
		}
	
		public System.Nullable<System.Int32> StockItemID
		{
		get
			{ 
			  return base.GetInt(ColumnNames.StockItemID);
			}
		set
			{ 
			  base.SetInt(ColumnNames.StockItemID, value);
			}
		}
	
		public System.Nullable<System.Int32> OpenEventID
		{
		get
			{ 
			  return base.GetInt(ColumnNames.OpenEventID);
			}
		set
			{ 
			  base.SetInt(ColumnNames.OpenEventID, value);
			}
		}

		#endregion
		
		#region where clause
		/// <summary>
		/// Cached so that repeated uses of Where reuse one clause and its cached parameters;
		/// FlushData clears it.
		/// </summary>
		private _OpenTransaction.WhereClause whereClause;  
		public _OpenTransaction.WhereClause Where
		{ 
			get	{ if(whereClause == null) { whereClause = new _OpenTransaction.WhereClause(this); } return whereClause; }	
		}


		#endregion
		
		#region aggregate clause
		private _OpenTransaction.AggregateClause aggregateClause;  
		/// <summary>
		/// Built on first use for this entity; the parameters it returns register with the Query
		/// through AddAggregateParameter.
		/// </summary>
		public _OpenTransaction.AggregateClause Aggregate
		{ 
			get	
			{ 
				if(aggregateClause == null) 
				{ 
					aggregateClause = new _OpenTransaction.AggregateClause(this); 
				} 
				
				return aggregateClause;
				
			}	
		}

		#endregion
		#region having clause
		private _OpenTransaction.HavingClause havingClause;  
		/// <summary>
		/// Built on first use for this entity; the parameters it returns register with the Query
		/// through AddHavingParameter.
		/// </summary>
		public _OpenTransaction.HavingClause Having
		{ 
			get	
			{ 
				if(havingClause == null) 
				{ 
					havingClause = new _OpenTransaction.HavingClause(this); 
				} 
				
				return havingClause;
				
			}	
		}


		#endregion
		
		#region flush data
		/// <summary>
		/// Drops the three cached clauses before the base flush, so the next Where, Aggregate or
		/// Having access builds a new clause whose parameters register again. If the clauses stayed
		/// cached, a second Where.ID would return the earlier parameter without calling
		/// AddWhereParameter again.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
		#endregion
		
		/// <summary>
		/// Turns a database column name into its property-style name by reflecting over
		/// ColumnDBNames: "DATECREATED" gives "Date" and "ID" gives "ID". The lookup is
		/// case-sensitive and only matches DB names. "Date" or any unknown name therefore returns
		/// an empty string, which SetCodeColumns reads as "leave this column name as it is".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propertyInfo = typeof(_OpenTransaction.ColumnDBNames).GetProperty(colName);
			if(propertyInfo == null)
			{
				return string.Empty;
			}
			// The ColumnDBNames properties are static, so GetValue is called with no instance.
			return (string)propertyInfo.GetValue(null, null);
		}
		
		/// <summary>
		/// Inverse of GetColumnFriendlyName, via ColumnNames: "Date" gives "DATECREATED". An
		/// unknown name gives an empty string, and GetTable then stores that as the column's DB
		/// name.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo propertyInfo = typeof(_OpenTransaction.ColumnNames).GetProperty(colName);
			if(propertyInfo == null)
			{
				return string.Empty;
			}
			return (string)propertyInfo.GetValue(null, null);
		}
		
		/// <summary>
		/// Returns the code-to-text map for a property-style column name, looked up as a static
		/// property of _OpenTransactionCodes. It returns a new empty dictionary when CodeColumns is
		/// false or no such property exists, so callers can test Count without checking for null.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			// With CodeColumns false the reflection is skipped entirely.
			if(this.CodeColumns)
			{
				PropertyInfo propertyInfo = typeof(_OpenTransaction._OpenTransactionCodes).GetProperty(colName);
				if(propertyInfo != null)
				{
					codes = (Dictionary<string, string>)propertyInfo.GetValue(null, null);
				}
			}
			
			return codes;
		}
		
		#region	GetTable (no param)		
		/// <summary>
		/// Builds Table metadata for this entity without touching a database: one Column per public
		/// property of Parameters. Each column's type, size, precision and scale are read from a
		/// freshly made parameter. For example, CatalogueLine1 gives DB name CATALOGUELINE1, DbType
		/// String and size 100, while ID gives Int32 and size 0.
		/// </summary>
		public Table GetTable()
		{
			#region columns
			List<Column> columnList = new List<Column>();
			// Parameters is protected, but GetProperties still returns its public static
			// properties. Reflection does not promise declaration order, so code should not rely
			// on the order of the resulting columns.
			PropertyInfo[] properties = typeof(_OpenTransaction.Parameters).GetProperties();
			if(properties.Length > 0)
			{
				for(int i = 0; i < properties.Length; i++)
				{
					string fieldName = properties[i].Name;
					// fieldName is the property name, such as "Date"; GetColumnDBName maps it back
					// to "DATECREATED".
					string dbName = GetColumnDBName(fieldName);
					OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
					// OleDbParameter derives DbType from its OleDbType: Integer reports Int32,
					// VarWChar reports String and DBTimeStamp reports DateTime.
					string type = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;

					// GetTable never loads code data, so each column gets an empty CodeValues even
					// when codes exist.
					Dictionary<string, string> codes = GetCodeColumn(fieldName);
					CodeValues values = new CodeValues();

					Column column = new Column(dbName, fieldName, type, size, precision, scale, codes, values);
					columnList.Add(column);
				}
			}
			#endregion
			// Built from fixed names and the LIB database, so the result does not depend on this
			// instance's Table property.
			Table table = new Table("OpenTransaction", "OPEN_TRANSACTION", TalratixDatabase.LIB.ToString(), false, columnList);
			return table;
		}
		#endregion
		
		#region GetTable (four param)	
		/// <summary>
		/// Same walk as GetTable, but each column also gets its code data loaded through
		/// GetCodeColumnData using the four connection strings. With CodeColumns false, every
		/// column ends up with an empty CodeValues.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			#region columns
			List<Column> columnList = new List<Column>();
			PropertyInfo[] properties = typeof(_OpenTransaction.Parameters).GetProperties();
			if(properties.Length > 0)
			{
				for(int i = 0; i < properties.Length; i++)
				{
					string fieldName = properties[i].Name;
					string dbName = GetColumnDBName(fieldName);
					OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
					string type = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;

					Dictionary<string, string> codes = GetCodeColumn(fieldName);
					CodeValues codeValues = GetCodeColumnData(fieldName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column column = new Column(dbName, fieldName, type, size, precision, scale, codes, codeValues);
					columnList.Add(column);
				}
			}
			#endregion
			Table table = new Table("OpenTransaction", "OPEN_TRANSACTION", TalratixDatabase.LIB.ToString(), false, columnList);
			return table;
		}
		#endregion

		#region GetCodeData
		/// <summary>
		/// Loads code data for one column. Only when CodeColumns is on and the column has codes
		/// does it do any work. In that case it constructs _OpenTransactionCodeValues by reflection
		/// with the four connection strings and reads the property named after the column as a
		/// Dictionary&lt;object, object&gt;. An empty result leaves the returned CodeValues empty
		/// rather than adding an empty entry.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();
				
			if(this.CodeColumns && codes.Count > 0)
			{
				Type thisEntity = typeof(_OpenTransaction);
				// The nested type is found by its name string, and the constructor lookup below
				// needs a public constructor taking exactly four strings. Renaming the class or
				// changing that constructor makes these lookups return null.
				Type _codeValuesType = thisEntity.GetNestedType("_OpenTransactionCodeValues");
				
				object[] objectArguments = {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] typeArguments = { typeof(string), typeof(string), typeof(string), typeof(string) };
				
				object codeValuesInstance = _codeValuesType.GetConstructor(typeArguments).Invoke(objectArguments);
				PropertyInfo codeValuePropertyInfo = typeof(_OpenTransaction._OpenTransactionCodeValues).GetProperty(colName);	

				Dictionary<object, object> codeData = (Dictionary<object, object>)codeValuePropertyInfo.GetValue(codeValuesInstance, null);
				// Only a non-empty map is added, keyed by the column name, so callers can treat an
				// empty CodeValues as "no codes".
				if(codeData.Count > 0)
				{
					codeValues.Add(colName, codeData);
				}
			}
			return codeValues;
		}
		#endregion
		
		#region SetCodeColumns
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. First, every column
		/// is renamed from its DB name to its property-style name. Then, if CodeColumns and
		/// addCodes are both set, each coded column gets a companion string column with a Desc
		/// suffix, filled by translating each row's value through the code map. Passing
		/// seletedTable reuses metadata the caller already has; null makes the method load it
		/// through GetTableAndCodeValues.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string friendlyName = string.Empty;
			// Renaming runs first because the code step then looks columns up by the metadata's
			// FriendlyName. For example, DATECREATED becomes Date. A column already named Date
			// gets an empty friendly name and is left alone, so a second call does not rename
			// anything twice.
			for(int x = 0; x < this.DataTable.Columns.Count; x++)
			{	
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[x].ColumnName);
				if(!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[x].ColumnName = friendlyName;
				}
			}
		
			// Without CodeColumns the method stops after renaming and only returns the row count.
			if(this.CodeColumns)
			{	
				if(addCodes)
				{	
					// The table is only loaded when the caller passed null, so a caller-supplied
					// table decides which columns get descriptions.
					if(seletedTable == null)
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
						
					List<CodeValues> codeValueList = new List<CodeValues>();
					
					for(int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column column = seletedTable.Columns[i];
						bool execute = false;
						// Both conditions must hold: the metadata column must have codes, and the
						// DataTable must hold a column under that friendly name, which depends on
						// the renaming above.
						if(column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							execute = false;
							// A description column is added only if at least one code differs from
							// its text. A map such as {"A":"A","B":"B"} would produce a column
							// identical to its source, so it is skipped.
							foreach(var row in column.CodeValues.Codes)
							{
								if(!row.Key.Equals(row.Value))
								{
									execute = true;
									break;
								}
							}
							
							if(execute)
							{
								// The new column's name is FriendlyName plus "Desc" and its type
								// is string. The same name keys the CodeValues entry so that the
								// row pass below can find it.
								DataColumn newColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(newColumn);
								
								CodeValues codeValues = new CodeValues();
								codeValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);				
								codeValueList.Add(codeValues);
							}
						}
					}

					// Second pass: for every row, and every column whose name ends in Desc, find
					// the matching code map. A column that merely ends in Desc without a recorded
					// map is skipped because Find returns null.
					if(codeValueList.Count > 0)
					{
						for(int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							string colVal = string.Empty;
							string colDesc = string.Empty;
							string colValue = string.Empty;
							for(int y = 0; y < this.DataTable.Columns.Count; y++)
							{
								colDesc = this.DataTable.Columns[y].ColumnName;
								
								if(colDesc.EndsWith("Desc"))
								{
									// Both sides are compared in upper case, so a column named
									// XDESC still matches the entry for XDesc.
									CodeValues codes = codeValueList.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									if(codes != null)
									{
										// Removing the last four characters strips the Desc suffix
										// to get the source column; for a source column X the
										// description column is XDesc.
										colVal = colDesc.Remove(colDesc.Length - 4);
										// If reading the source value as a string or looking it up
										// in the map throws, the catch copies the raw value into
										// the description column instead. Casting DBNull to string
										// is one such case.
										try
										{
											colValue = (string)row[colVal];
											row[colDesc] = codes.Codes[colValue];
										}
										catch
										{
											row[colDesc] = row[colVal];
										}
									}
								}
							}
						}
					}
				}
			}
			// The count is returned whether or not any description columns were added.
			return this.DataTable.Rows.Count;
		}


		#endregion

		#region Sql Methods
		
		#region SqlMethods

		/// <summary>
		/// Builds the OleDb insert. OleDb placeholders are positional, so the parameters must be
		/// added in the same order as the column list: CATALOGUEID first and OPENEVENTID tenth.
		/// SourceColumn and SourceVersion are what a data adapter uses to fill each value from the
		/// row.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand command = new OleDbCommand();
			
			StringBuilder sql = new StringBuilder();
			// base.Table is read when the command is built, so it names whatever table the entity
			// holds at that time.
			sql.AppendLine("Insert Into " + base.Table);
			// The column list and the placeholder list both have ten entries and must stay in step
			// with the parameters added below.
			sql.AppendLine("(CATALOGUEID, CATALOGUELINE1, CATALOGUELINE2, CATALOGUELINE3, CATALOGUELINE4, DATECREATED, ID, OPENTARGETID, STOCKITEMID, OPENEVENTID)");
			sql.AppendLine("Values");
        	sql.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			
			command.CommandText = sql.ToString();
			
			// Each Parameters getter returns a new OleDbParameter. This matters because one
			// parameter object cannot belong to two parameter collections.
			OleDbParameter parameter = null;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.CatalogueID);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.CatalogueID;
			// Current version: the insert sends the row's present values.
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.CatalogueLine1);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine1;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.CatalogueLine2);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine2;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.CatalogueLine3);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine3;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.CatalogueLine4);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine4;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.Date);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.Date;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.ID);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.ID;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.OpenTargetID);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.OpenTargetID;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.StockItemID);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.StockItemID;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.OpenEventID);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.OpenEventID;
			parameter.SourceVersion = DataRowVersion.Current;
			
			return command;
		}
				
		/// <summary>
		/// Sets every column, including ID, from the row's Current values, then locates the row
		/// through an eleventh parameter bound to ID's Original version. For a row whose ID was
		/// edited from 5 to 7, the statement sets ID = 7 where ID = 5, so a key change still
		/// reaches the stored row.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand command = new OleDbCommand();
			
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " + base.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("CATALOGUEID = ?,");
        	sql.AppendLine("CATALOGUELINE1 = ?,");
        	sql.AppendLine("CATALOGUELINE2 = ?,");
        	sql.AppendLine("CATALOGUELINE3 = ?,");
        	sql.AppendLine("CATALOGUELINE4 = ?,");
        	sql.AppendLine("DATECREATED = ?,");
        	// ID itself is updated here; the key in the Where comes from the Original ID.
        	sql.AppendLine("ID = ?,");
        	sql.AppendLine("OPENTARGETID = ?,");
        	sql.AppendLine("STOCKITEMID = ?,");
        	sql.AppendLine("OPENEVENTID = ?");
			sql.AppendLine("Where");
			sql.AppendLine("ID = ?");

			command.CommandText = sql.ToString();
			
			OleDbParameter parameter = null;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.CatalogueID);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.CatalogueID;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.CatalogueLine1);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine1;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.CatalogueLine2);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine2;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.CatalogueLine3);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine3;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.CatalogueLine4);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine4;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.Date);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.Date;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.ID);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.ID;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.OpenTargetID);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.OpenTargetID;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.StockItemID);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.StockItemID;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.OpenEventID);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.OpenEventID;
			parameter.SourceVersion = DataRowVersion.Current;
			// Same ID parameter as the seventh one but with the Original version; it fills the
			// placeholder in the Where.
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.ID);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.ID;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return command;
		}

		/// <summary>
		/// Deletes by the Original ID, because a deleted DataRow keeps only its original values and
		/// reading its Current version throws.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " + base.Table);
			sql.AppendLine("Where");
			sql.AppendLine("ID = ?");
			command.CommandText = sql.ToString();
			
			OleDbParameter parameter = null;
			parameter = command.Parameters.Add(_OpenTransaction.Parameters.ID);
			parameter.SourceColumn = _OpenTransaction.ColumnNames.ID;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return command;
		}
		#endregion
		
		#region OracleMethods
		/// <summary>
		/// Oracle form of the insert with numbered placeholders :1 to :10. The parameters are added
		/// in that numeric order because the command binds by position, so their @ names play no
		/// part in binding.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command = new OracleCommand();
			
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " + base.Table);
			sql.AppendLine("(CATALOGUEID, CATALOGUELINE1, CATALOGUELINE2, CATALOGUELINE3, CATALOGUELINE4, DATECREATED, ID, OPENTARGETID, STOCKITEMID, OPENEVENTID)");
			sql.AppendLine("Values");
        	sql.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10)");
			
			command.CommandText = sql.ToString();
			
			// The array only keeps references for setting SourceColumn and SourceVersion; the
			// command's collection is what holds the parameters for execution.
			OracleParameter[] parameters = new OracleParameter[10];
			parameters[0] = command.Parameters.Add(_OpenTransaction.ParametersOracle.CatalogueID);
			parameters[0].SourceColumn = _OpenTransaction.ColumnNames.CatalogueID;
			parameters[0].SourceVersion = DataRowVersion.Current;
			parameters[1] = command.Parameters.Add(_OpenTransaction.ParametersOracle.CatalogueLine1);
			parameters[1].SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine1;
			parameters[1].SourceVersion = DataRowVersion.Current;
			parameters[2] = command.Parameters.Add(_OpenTransaction.ParametersOracle.CatalogueLine2);
			parameters[2].SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine2;
			parameters[2].SourceVersion = DataRowVersion.Current;
			parameters[3] = command.Parameters.Add(_OpenTransaction.ParametersOracle.CatalogueLine3);
			parameters[3].SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine3;
			parameters[3].SourceVersion = DataRowVersion.Current;
			parameters[4] = command.Parameters.Add(_OpenTransaction.ParametersOracle.CatalogueLine4);
			parameters[4].SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine4;
			parameters[4].SourceVersion = DataRowVersion.Current;
			parameters[5] = command.Parameters.Add(_OpenTransaction.ParametersOracle.Date);
			parameters[5].SourceColumn = _OpenTransaction.ColumnNames.Date;
			parameters[5].SourceVersion = DataRowVersion.Current;
			parameters[6] = command.Parameters.Add(_OpenTransaction.ParametersOracle.ID);
			parameters[6].SourceColumn = _OpenTransaction.ColumnNames.ID;
			parameters[6].SourceVersion = DataRowVersion.Current;
			parameters[7] = command.Parameters.Add(_OpenTransaction.ParametersOracle.OpenTargetID);
			parameters[7].SourceColumn = _OpenTransaction.ColumnNames.OpenTargetID;
			parameters[7].SourceVersion = DataRowVersion.Current;
			parameters[8] = command.Parameters.Add(_OpenTransaction.ParametersOracle.StockItemID);
			parameters[8].SourceColumn = _OpenTransaction.ColumnNames.StockItemID;
			parameters[8].SourceVersion = DataRowVersion.Current;
			parameters[9] = command.Parameters.Add(_OpenTransaction.ParametersOracle.OpenEventID);
			parameters[9].SourceColumn = _OpenTransaction.ColumnNames.OpenEventID;
			parameters[9].SourceVersion = DataRowVersion.Current;
			
			return command;
		}

		/// <summary>
		/// Mirrors the OleDb update: :1 to :10 take Current values and :11 takes the Original ID
		/// for the Where.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand command = new OracleCommand();
			
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " + base.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("CATALOGUEID = :1,");
        	sql.AppendLine("CATALOGUELINE1 = :2,");
        	sql.AppendLine("CATALOGUELINE2 = :3,");
        	sql.AppendLine("CATALOGUELINE3 = :4,");
        	sql.AppendLine("CATALOGUELINE4 = :5,");
        	sql.AppendLine("DATECREATED = :6,");
        	sql.AppendLine("ID = :7,");
        	sql.AppendLine("OPENTARGETID = :8,");
        	sql.AppendLine("STOCKITEMID = :9,");
        	sql.AppendLine("OPENEVENTID = :10");
			sql.AppendLine("Where");
			sql.AppendLine("ID = :11");

			command.CommandText = sql.ToString();
			
			OracleParameter[] parameters = new OracleParameter[11];
			parameters[0] = command.Parameters.Add(_OpenTransaction.ParametersOracle.CatalogueID);
			parameters[0].SourceColumn = _OpenTransaction.ColumnNames.CatalogueID;
			parameters[0].SourceVersion = DataRowVersion.Current;
			parameters[1] = command.Parameters.Add(_OpenTransaction.ParametersOracle.CatalogueLine1);
			parameters[1].SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine1;
			parameters[1].SourceVersion = DataRowVersion.Current;
			parameters[2] = command.Parameters.Add(_OpenTransaction.ParametersOracle.CatalogueLine2);
			parameters[2].SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine2;
			parameters[2].SourceVersion = DataRowVersion.Current;
			parameters[3] = command.Parameters.Add(_OpenTransaction.ParametersOracle.CatalogueLine3);
			parameters[3].SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine3;
			parameters[3].SourceVersion = DataRowVersion.Current;
			parameters[4] = command.Parameters.Add(_OpenTransaction.ParametersOracle.CatalogueLine4);
			parameters[4].SourceColumn = _OpenTransaction.ColumnNames.CatalogueLine4;
			parameters[4].SourceVersion = DataRowVersion.Current;
			parameters[5] = command.Parameters.Add(_OpenTransaction.ParametersOracle.Date);
			parameters[5].SourceColumn = _OpenTransaction.ColumnNames.Date;
			parameters[5].SourceVersion = DataRowVersion.Current;
			parameters[6] = command.Parameters.Add(_OpenTransaction.ParametersOracle.ID);
			parameters[6].SourceColumn = _OpenTransaction.ColumnNames.ID;
			parameters[6].SourceVersion = DataRowVersion.Current;
			parameters[7] = command.Parameters.Add(_OpenTransaction.ParametersOracle.OpenTargetID);
			parameters[7].SourceColumn = _OpenTransaction.ColumnNames.OpenTargetID;
			parameters[7].SourceVersion = DataRowVersion.Current;
			parameters[8] = command.Parameters.Add(_OpenTransaction.ParametersOracle.StockItemID);
			parameters[8].SourceColumn = _OpenTransaction.ColumnNames.StockItemID;
			parameters[8].SourceVersion = DataRowVersion.Current;
			parameters[9] = command.Parameters.Add(_OpenTransaction.ParametersOracle.OpenEventID);
			parameters[9].SourceColumn = _OpenTransaction.ColumnNames.OpenEventID;
			parameters[9].SourceVersion = DataRowVersion.Current;
			// The eleventh parameter repeats ID with the Original version, matching :11 in the
			// Where.
			parameters[10] = command.Parameters.Add(_OpenTransaction.ParametersOracle.ID);
			parameters[10].SourceColumn = _OpenTransaction.ColumnNames.ID;
			parameters[10].SourceVersion = DataRowVersion.Original;
			
			return command;
		}

		/// <summary>
		/// Deletes by the Original ID, as the OleDb delete does.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand command = new OracleCommand();
			
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " + base.Table);
			sql.AppendLine("Where");
			sql.AppendLine("ID = :1");

			command.CommandText = sql.ToString();
			
			OracleParameter[] parameters = new OracleParameter[1];
			parameters[0] = command.Parameters.Add(_OpenTransaction.ParametersOracle.ID);
			parameters[0].SourceColumn = _OpenTransaction.ColumnNames.ID;
			parameters[0].SourceVersion = DataRowVersion.Original;
			
			return command;
		}
		
		#endregion
		
		#endregion
	
		#region WhereClause
		/// <summary>
		/// Holds one cached WhereParameter per column for the entity. The first read of a property
		/// asks the tear-off for a parameter, which adds it to the entity's Query. Later reads
		/// return the same object, so using Where.ID twice refers to one condition.
		/// </summary>
		public class WhereClause
		{	
			private DataEntity entity;

			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private WhereParameter catalogueID;
			public WhereParameter CatalogueID
			{ 
				get
				{
					if(catalogueID == null)
					{
						catalogueID = TearOff.CatalogueID;
					}
					return catalogueID;
				}
			}
			
			private WhereParameter catalogueLine1;
			public WhereParameter CatalogueLine1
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
			
			private WhereParameter catalogueLine2;
			public WhereParameter CatalogueLine2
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
			
			private WhereParameter catalogueLine3;
			public WhereParameter CatalogueLine3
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
			
			private WhereParameter catalogueLine4;
			public WhereParameter CatalogueLine4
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
			
			private WhereParameter date;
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
			
			private WhereParameter iD;
			public WhereParameter ID
			{ 
				get
				{
					if(iD == null)
					{
						iD = TearOff.ID;
					}
					return iD;
				}
			}
			
			private WhereParameter openTargetID;
			public WhereParameter OpenTargetID
			{ 
				get
				{
					if(openTargetID == null)
					{
						openTargetID = TearOff.OpenTargetID;
					}
					return openTargetID;
				}
			}
			
			private WhereParameter stockItemID;
			public WhereParameter StockItemID
			{ 
				get
				{
					if(stockItemID == null)
					{
						stockItemID = TearOff.StockItemID;
					}
					return stockItemID;
				}
			}
			
			private WhereParameter openEventID;
			public WhereParameter OpenEventID
			{ 
				get
				{
					if(openEventID == null)
					{
						openEventID = TearOff.OpenEventID;
					}
					return openEventID;
				}
			}
			
			/// <summary>
			/// Created lazily. Its properties are not cached, so each read of TearOff.ID makes and
			/// registers another parameter; this is how a caller can put two conditions on one
			/// column.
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

			/// <summary>
			/// Builds fresh WhereParameter objects and registers each with the owning entity's
			/// Query at the moment it is read, so simply reading a property changes the query.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter CatalogueID
				{
					get
					{
						WhereParameter param;
				
						// A connection string containing CONNECT_DATA= picks the OracleParameter
						// form; any other string gets the OleDb form. ConnectionString must be set
						// before the first parameter is read, because a null string makes Contains
						// throw.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.CatalogueID, _OpenTransaction.ParametersOracle.CatalogueID);				
						}
						else
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.CatalogueID, _OpenTransaction.Parameters.CatalogueID);
						}
						
						// Registration happens here, inside the getter, before the parameter is
						// returned to the caller.
						whereClause.entity.Query.AddWhereParameter(param);
				
						return param;
					}
				}
				
				public WhereParameter CatalogueLine1
				{
					get
					{
						WhereParameter param;
				
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.CatalogueLine1, _OpenTransaction.ParametersOracle.CatalogueLine1);				
						}
						else
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.CatalogueLine1, _OpenTransaction.Parameters.CatalogueLine1);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
				
						return param;
					}
				}
				
				public WhereParameter CatalogueLine2
				{
					get
					{
						WhereParameter param;
				
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.CatalogueLine2, _OpenTransaction.ParametersOracle.CatalogueLine2);				
						}
						else
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.CatalogueLine2, _OpenTransaction.Parameters.CatalogueLine2);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
				
						return param;
					}
				}
				
				public WhereParameter CatalogueLine3
				{
					get
					{
						WhereParameter param;
				
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.CatalogueLine3, _OpenTransaction.ParametersOracle.CatalogueLine3);				
						}
						else
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.CatalogueLine3, _OpenTransaction.Parameters.CatalogueLine3);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
				
						return param;
					}
				}
				
				public WhereParameter CatalogueLine4
				{
					get
					{
						WhereParameter param;
				
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.CatalogueLine4, _OpenTransaction.ParametersOracle.CatalogueLine4);				
						}
						else
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.CatalogueLine4, _OpenTransaction.Parameters.CatalogueLine4);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
				
						return param;
					}
				}
				
				public WhereParameter Date
				{
					get
					{
						WhereParameter param;
				
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.Date, _OpenTransaction.ParametersOracle.Date);				
						}
						else
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.Date, _OpenTransaction.Parameters.Date);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
				
						return param;
					}
				}
				
				public WhereParameter ID
				{
					get
					{
						WhereParameter param;
				
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.ID, _OpenTransaction.ParametersOracle.ID);				
						}
						else
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.ID, _OpenTransaction.Parameters.ID);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
				
						return param;
					}
				}
				
				public WhereParameter OpenTargetID
				{
					get
					{
						WhereParameter param;
				
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.OpenTargetID, _OpenTransaction.ParametersOracle.OpenTargetID);				
						}
						else
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.OpenTargetID, _OpenTransaction.Parameters.OpenTargetID);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
				
						return param;
					}
				}
				
				public WhereParameter StockItemID
				{
					get
					{
						WhereParameter param;
				
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.StockItemID, _OpenTransaction.ParametersOracle.StockItemID);				
						}
						else
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.StockItemID, _OpenTransaction.Parameters.StockItemID);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
				
						return param;
					}
				}
				
				public WhereParameter OpenEventID
				{
					get
					{
						WhereParameter param;
				
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.OpenEventID, _OpenTransaction.ParametersOracle.OpenEventID);				
						}
						else
						{
							param = new WhereParameter(_OpenTransaction.ColumnNames.OpenEventID, _OpenTransaction.Parameters.OpenEventID);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
				
						return param;
					}
				}
				
				/// <summary>
				/// Set by the constructor. The getters reach the entity through this field and read
				/// WhereClause's private entity field, which a nested type is allowed to access.
				/// </summary>
				public WhereClause whereClause;
			}
		}
		#endregion
		
		#region AggregateClause
		
		/// <summary>
		/// Same caching scheme as WhereClause, but its parameters carry only the column name and
		/// are registered with AddAggregateParameter. No provider choice is made, so the connection
		/// string is never read here.
		/// </summary>
		public class AggregateClause
		{	
			private DataEntity entity;

			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private AggregateParameter catalogueID;
			public AggregateParameter CatalogueID
			{ 
				get
				{
					if(catalogueID == null)
					{
						catalogueID = TearOff.CatalogueID;
					}
					return catalogueID;
				}
			}
			
			private AggregateParameter catalogueLine1;
			public AggregateParameter CatalogueLine1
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
			
			private AggregateParameter catalogueLine2;
			public AggregateParameter CatalogueLine2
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
			
			private AggregateParameter catalogueLine3;
			public AggregateParameter CatalogueLine3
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
			
			private AggregateParameter catalogueLine4;
			public AggregateParameter CatalogueLine4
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
			
			private AggregateParameter date;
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
			
			private AggregateParameter iD;
			public AggregateParameter ID
			{ 
				get
				{
					if(iD == null)
					{
						iD = TearOff.ID;
					}
					return iD;
				}
			}
			
			private AggregateParameter openTargetID;
			public AggregateParameter OpenTargetID
			{ 
				get
				{
					if(openTargetID == null)
					{
						openTargetID = TearOff.OpenTargetID;
					}
					return openTargetID;
				}
			}
			
			private AggregateParameter stockItemID;
			public AggregateParameter StockItemID
			{ 
				get
				{
					if(stockItemID == null)
					{
						stockItemID = TearOff.StockItemID;
					}
					return stockItemID;
				}
			}
			
			private AggregateParameter openEventID;
			public AggregateParameter OpenEventID
			{ 
				get
				{
					if(openEventID == null)
					{
						openEventID = TearOff.OpenEventID;
					}
					return openEventID;
				}
			}
		
			/// <summary>
			/// Created lazily. Each read of one of its properties makes and registers another
			/// AggregateParameter, while the clause properties above cache the first one.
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

			#region AggregateParameterTearOff
			/// <summary>
			/// Each getter creates a new AggregateParameter for one column and adds it to the
			/// entity's Query before returning it.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter CatalogueID
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_OpenTransaction.ColumnNames.CatalogueID);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter CatalogueLine1
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_OpenTransaction.ColumnNames.CatalogueLine1);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter CatalogueLine2
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_OpenTransaction.ColumnNames.CatalogueLine2);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter CatalogueLine3
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_OpenTransaction.ColumnNames.CatalogueLine3);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter CatalogueLine4
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_OpenTransaction.ColumnNames.CatalogueLine4);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter Date
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_OpenTransaction.ColumnNames.Date);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter ID
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_OpenTransaction.ColumnNames.ID);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter OpenTargetID
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_OpenTransaction.ColumnNames.OpenTargetID);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter StockItemID
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_OpenTransaction.ColumnNames.StockItemID);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter OpenEventID
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_OpenTransaction.ColumnNames.OpenEventID);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				private AggregateClause aggregateClause;
			}	
			#endregion
			
		}
		#endregion
		
		#region HavingClause
		
		/// <summary>
		/// Same caching scheme for HAVING conditions. Its parameters are registered with
		/// AddHavingParameter and, like the aggregate ones, are built from the column name alone.
		/// </summary>
		public class HavingClause
		{	
			private DataEntity entity;

			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private HavingParameter catalogueID;
			public HavingParameter CatalogueID
			{ 
				get
				{
					if(catalogueID == null)
					{
						catalogueID = TearOff.CatalogueID;
					}
					return catalogueID;
				}
			}
			
			private HavingParameter catalogueLine1;
			public HavingParameter CatalogueLine1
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
			
			private HavingParameter catalogueLine2;
			public HavingParameter CatalogueLine2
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
			
			private HavingParameter catalogueLine3;
			public HavingParameter CatalogueLine3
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
			
			private HavingParameter catalogueLine4;
			public HavingParameter CatalogueLine4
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
			
			private HavingParameter date;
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
			
			private HavingParameter iD;
			public HavingParameter ID
			{ 
				get
				{
					if(iD == null)
					{
						iD = TearOff.ID;
					}
					return iD;
				}
			}
			
			private HavingParameter openTargetID;
			public HavingParameter OpenTargetID
			{ 
				get
				{
					if(openTargetID == null)
					{
						openTargetID = TearOff.OpenTargetID;
					}
					return openTargetID;
				}
			}
			
			private HavingParameter stockItemID;
			public HavingParameter StockItemID
			{ 
				get
				{
					if(stockItemID == null)
					{
						stockItemID = TearOff.StockItemID;
					}
					return stockItemID;
				}
			}
			
			private HavingParameter openEventID;
			public HavingParameter OpenEventID
			{ 
				get
				{
					if(openEventID == null)
					{
						openEventID = TearOff.OpenEventID;
					}
					return openEventID;
				}
			}
			
			/// <summary>
			/// Created lazily. Each read of one of its properties makes and registers another
			/// HavingParameter, while the clause properties above cache the first one.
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

			#region HavingParameterTearOff
			/// <summary>
			/// Each getter creates a new HavingParameter for one column and adds it to the entity's
			/// Query before returning it.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter CatalogueID
				{
					get
					{
						HavingParameter param = new HavingParameter(_OpenTransaction.ColumnNames.CatalogueID);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public HavingParameter CatalogueLine1
				{
					get
					{
						HavingParameter param = new HavingParameter(_OpenTransaction.ColumnNames.CatalogueLine1);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public HavingParameter CatalogueLine2
				{
					get
					{
						HavingParameter param = new HavingParameter(_OpenTransaction.ColumnNames.CatalogueLine2);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public HavingParameter CatalogueLine3
				{
					get
					{
						HavingParameter param = new HavingParameter(_OpenTransaction.ColumnNames.CatalogueLine3);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public HavingParameter CatalogueLine4
				{
					get
					{
						HavingParameter param = new HavingParameter(_OpenTransaction.ColumnNames.CatalogueLine4);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public HavingParameter Date
				{
					get
					{
						HavingParameter param = new HavingParameter(_OpenTransaction.ColumnNames.Date);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public HavingParameter ID
				{
					get
					{
						HavingParameter param = new HavingParameter(_OpenTransaction.ColumnNames.ID);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public HavingParameter OpenTargetID
				{
					get
					{
						HavingParameter param = new HavingParameter(_OpenTransaction.ColumnNames.OpenTargetID);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public HavingParameter StockItemID
				{
					get
					{
						HavingParameter param = new HavingParameter(_OpenTransaction.ColumnNames.StockItemID);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public HavingParameter OpenEventID
				{
					get
					{
						HavingParameter param = new HavingParameter(_OpenTransaction.ColumnNames.OpenEventID);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				private HavingClause havingClause;
			}	
			#endregion
			
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// Maps each property name to its physical column. GetColumnDBName reflects over these
		/// names, so each property here must be named exactly like the entity property it serves.
		/// </summary>
		public class ColumnNames
		{
			public static string CatalogueID
			{
				get { return "CATALOGUEID"; }
			}
			
			public static string CatalogueLine1
			{
				get { return "CATALOGUELINE1"; }
			}
			
			public static string CatalogueLine2
			{
				get { return "CATALOGUELINE2"; }
			}
			
			public static string CatalogueLine3
			{
				get { return "CATALOGUELINE3"; }
			}
			
			public static string CatalogueLine4
			{
				get { return "CATALOGUELINE4"; }
			}
			
			/// <summary>
			/// The one entry where the two names differ: Date maps to DATECREATED.
			/// </summary>
			public static string Date
			{
				get { return "DATECREATED"; }
			}
			
			public static string ID
			{
				get { return "ID"; }
			}
			
			public static string OpenTargetID
			{
				get { return "OPENTARGETID"; }
			}
			
			public static string StockItemID
			{
				get { return "STOCKITEMID"; }
			}
			
			public static string OpenEventID
			{
				get { return "OPENEVENTID"; }
			}

		}
		#endregion

		#region ColumnDBNames
		/// <summary>
		/// Reverse of ColumnNames, keyed by physical column name. GetColumnFriendlyName uses it,
		/// and through it SetCodeColumns, to rename DataTable columns. Every entry must be the
		/// exact inverse of its ColumnNames partner.
		/// </summary>
		public class ColumnDBNames
		{
			public static string CATALOGUEID
			{
				get { return "CatalogueID"; }
			}
			
			public static string CATALOGUELINE1
			{
				get { return "CatalogueLine1"; }
			}
			
			public static string CATALOGUELINE2
			{
				get { return "CatalogueLine2"; }
			}
			
			public static string CATALOGUELINE3
			{
				get { return "CatalogueLine3"; }
			}
			
			public static string CATALOGUELINE4
			{
				get { return "CatalogueLine4"; }
			}
			
			/// <summary>
			/// Inverse of ColumnNames.Date: DATECREATED reads back as Date.
			/// </summary>
			public static string DATECREATED
			{
				get { return "Date"; }
			}
			
			public static string ID
			{
				get { return "ID"; }
			}
			
			public static string OPENTARGETID
			{
				get { return "OpenTargetID"; }
			}
			
			public static string STOCKITEMID
			{
				get { return "StockItemID"; }
			}
			
			public static string OPENEVENTID
			{
				get { return "OpenEventID"; }
			}

		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// OleDb parameter templates, and each getter returns a new instance. GetTable reads their
		/// types and sizes as column metadata, and the command builders and where tear-off add them
		/// to commands. Text columns are VarWChar with size 100, integers are Integer and the
		/// created date is DBTimeStamp.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter CatalogueID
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
			
			public static OleDbParameter Date
			{
				get
				{
					return new OleDbParameter("@DATECREATED", OleDbType.DBTimeStamp);
				}
			}
			
			public static OleDbParameter ID
			{
				get
				{
					return new OleDbParameter("@ID", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter OpenTargetID
			{
				get
				{
					return new OleDbParameter("@OPENTARGETID", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter StockItemID
			{
				get
				{
					return new OleDbParameter("@STOCKITEMID", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter OpenEventID
			{
				get
				{
					return new OleDbParameter("@OPENEVENTID", OleDbType.Integer);
				}
			}

		}
		#endregion
			
		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts of Parameters with the same names: text is NVarchar2 of size 100,
		/// integers are Int32 and the created date is OracleDbType.Date. GetTable does not read
		/// these, so the metadata always reports the OleDb types.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter CatalogueID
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
			
			public static OracleParameter Date
			{
				get
				{
					return new OracleParameter("@DATECREATED", OracleDbType.Date);
				}
			}
			
			public static OracleParameter ID
			{
				get
				{
					return new OracleParameter("@ID", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter OpenTargetID
			{
				get
				{
					return new OracleParameter("@OPENTARGETID", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter StockItemID
			{
				get
				{
					return new OracleParameter("@STOCKITEMID", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter OpenEventID
			{
				get
				{
					return new OracleParameter("@OPENEVENTID", OracleDbType.Int32);
				}
			}

		}
		#endregion
		
		#region _OpenTransactionCodes
		/// <summary>
		/// GetCodeColumn looks up static Dictionary&lt;string, string&gt; properties on this class
		/// by column name. It declares none, so every lookup finds no property and yields an empty
		/// map.
		/// </summary>
		public class _OpenTransactionCodes
		{	
			// Constructor
			public _OpenTransactionCodes()
			{

			}
		}
		#endregion
		
		#region _OpenTransactionCodeValues
		/// <summary>
		/// Target of the reflective load in GetCodeColumnData, which calls the four-string
		/// constructor and then reads a property named after the column. The connection strings are
		/// stored on the DataEntityCodes base.
		/// </summary>
		public class _OpenTransactionCodeValues : DataEntityCodes
		{
			private string sqlString = string.Empty;

			public _OpenTransactionCodeValues()
			{
				this.sqlString = string.Empty;
			}
                     
			/// <summary>
			/// This is the constructor GetCodeColumnData finds with GetConstructor over four string
			/// types. Its parameter list must stay exactly four strings in this order: CAT, LIB,
			/// LOCAL, STATS.
			/// </summary>
			public _OpenTransactionCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.sqlString = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;                
                this.ConnectStringLIB = connectionStringLIB;                
                this.ConnectStringLOCAL = connectionStringLOCAL;                
                this.ConnectStringSTATS = connectionStringSTATS;        
			}
		}
		#endregion
		
	}
}
