/*
 * Maps rows of AUTH_FILE_IMPORT_LIST on the LOCAL database to typed properties. It also builds the
 * insert, update and delete commands an adapter runs for changed rows, once for OLE DB with "?"
 * placeholders and once for Oracle with ":n" placeholders. ColumnNames turns property names into
 * column names and ColumnDBNames turns them back, while the two parameter classes supply each
 * column's database type, which GetTable and GetTableAndCodeValues read by reflection to describe
 * the table. SetCodeColumns renames loaded columns to the property names and, when code columns
 * are on, adds and fills description columns. The Where, Aggregate and Having clauses register
 * per-column parameters with the entity's Query as their properties are read.
 */
#region Using Directives
using System;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

#endregion

namespace Talratix.Data
{
	///<summary>
	/// An instance of this class hold a record of an DB table named AUTH_FILE_IMPORT_LIST.
	///</summary>
	public abstract class _AuthorityFileImportList : DataEntity
	{
		/// <summary>
		/// Sets the table metadata the base entity works from. CodeColumns starts false, so
		/// GetCodeColumn, GetCodeColumnData and the description step of SetCodeColumns do nothing
		/// until it is set true.
		/// </summary>
		public _AuthorityFileImportList()
		{
			this.Table = "AUTH_FILE_IMPORT_LIST";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LOCAL;
			this.CodeColumns = false;
		}

		#region DataMethods
		#region DateTime

		/// <summary>
		/// Read and written through the base entity under the column name "AFIL_DATE" from
		/// ColumnNames. Date is never used to find a row in the update or delete commands.
		/// </summary>
		public System.DateTime? Date
		{
			get
			{
				return this.GetDateTime(ColumnNames.Date);
			}
		
			set
			{
			    this.SetDateTime(ColumnNames.Date, value);
			}			
		}


		#endregion

		#region String

		/// <summary>
		/// Maps to AFIL_LIST, which both parameter classes type as long text (LongVarWChar for OLE
		/// DB, Long for Oracle), unlike Original.
		/// </summary>
		public string List
		{
			get
			{
				return this.GetString(ColumnNames.List);
			}
		
			set
			{
			    this.SetString(ColumnNames.List, value);
			}			
		}


		#endregion

		#region Int32

		/// <summary>
		/// Maps to AFIL_NO. Together with Original and UserSerial it forms the three-column match
		/// in the Where part of the update and delete commands.
		/// </summary>
		public int? ImportId
		{
			get
			{
				return this.GetInt(ColumnNames.ImportId);
			}
		
			set
			{
			    this.SetInt(ColumnNames.ImportId, value);
			}			
		}


		#endregion

		#region String

		/// <summary>
		/// Maps to AFIL_ORIGINAL, declared with a size of 1 in both parameter classes, and is the
		/// second of the three matching columns.
		/// </summary>
		public string Original
		{
			get
			{
				return this.GetString(ColumnNames.Original);
			}
		
			set
			{
			    this.SetString(ColumnNames.Original, value);
			}			
		}


		#endregion

		#region Int32

		/// <summary>
		/// Maps to AFIL_USER_SERIAL, the third column the update and delete commands match on.
		/// </summary>
		public int? UserSerial
		{
			get
			{
				return this.GetInt(ColumnNames.UserSerial);
			}
		
			set
			{
			    this.SetInt(ColumnNames.UserSerial, value);
			}			
		}


		#endregion

		#endregion

		#region Where Clause
		/// <summary>
		/// Created on the first read of Where and cleared by FlushData. Handing back the same
		/// instance lets its per-column cache keep one parameter from being registered with the
		/// query twice.
		/// </summary>
		private WhereClause whereClause;
		public WhereClause Where
		{
			get
			{
				if (whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				return whereClause;
			}
		}

		/// <summary>
		/// Lazily created like the where clause and cleared by FlushData; its cache likewise stops
		/// repeated reads from adding more aggregate parameters.
		/// </summary>
		private AggregateClause aggregateClause;
		public AggregateClause Aggregate
		{
			get
			{
				if (aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
				return aggregateClause;
			}
		}
	
		/// <summary>
		/// Lazily created like the other clauses and cleared by FlushData, with the same
		/// one-registration-per-column cache.
		/// </summary>
		private HavingClause havingClause;
		public HavingClause Having
		{
			get
			{
				if (havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
				return havingClause;
			}
		}

		/// <summary>
		/// Drops the three clause objects before the base flush. The next access to Where.Date, for
		/// example, then builds a new clause whose first read registers a fresh parameter, instead
		/// of returning a cached one that was registered with the earlier query.
		/// </summary>
		public  override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		#endregion

		#region Codes
		/// <summary>
		/// Finds the database column name as a static property of ColumnDBNames, so "AFIL_NO" gives
		/// "ImportId". The match is case-sensitive. Any other name, including one already renamed,
		/// gives an empty string, which SetCodeColumns takes to mean the column keeps its name.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo info = typeof(_AuthorityFileImportList.ColumnDBNames).GetProperty(colName);
			if (info == null)
			{
				return string.Empty;
			}
			string value = (string)info.GetValue(null, null);
			return value;			
		}

		/// <summary>
		/// Reverse lookup through ColumnNames, so "Date" gives "AFIL_DATE". GetTable passes in the
		/// property names of Parameters, so each of those needs a same-named property here or its
		/// column's database name comes back empty.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo info = typeof(_AuthorityFileImportList.ColumnNames).GetProperty(colName);
			if (info == null)
			{
				return string.Empty;
			}
			string value = (string)info.GetValue(null, null);
			return value;			
		}

		/// <summary>
		/// Returns an empty dictionary when CodeColumns is false or when
		/// _AuthorityFileImportListCodes has no property named colName. Otherwise it returns that
		/// property's dictionary of codes.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> value = new Dictionary<string, string>();
			if (this.CodeColumns)
			{
				PropertyInfo info = typeof(_AuthorityFileImportList._AuthorityFileImportListCodes).GetProperty(colName);
				if (info != null)
				{
					value = (Dictionary<string, string>)info.GetValue(null, null);
				}
			}
			return value;			
		}

		/// <summary>
		/// Describes the table by walking the static properties of Parameters. Each property name
		/// becomes the friendly column name, and a fresh parameter from its getter supplies DbType,
		/// Size, Precision and Scale. For example, Original gives type "String" (from VarWChar)
		/// with size 1, and ImportId gives "Int32". Code values stay empty here;
		/// GetTableAndCodeValues fills them.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] parms = typeof(Parameters).GetProperties();
			// If Parameters had no properties, the table would carry an empty column list.
			if (parms.Length > 0)
			{
				for (int i = 0; i < parms.Length; i++)
				{
					string tmpCol = parms[i].Name;
					// This holds the DB column name, e.g. "AFIL_DATE"
					// for "Date".
					string dbName = this.GetColumnDBName(tmpCol);
					// Each read of a Parameters property builds a new parameter, so describing the
					// type here touches no command.
					OleDbParameter tmpParm = (OleDbParameter)parms[i].GetValue(null, null);
					string tmpColType = tmpParm.DbType.ToString();
					int tmpColSize = tmpParm.Size;
					int tmpColPrec = tmpParm.Precision;
					int tmpColScale = tmpParm.Scale;
					// Empty unless CodeColumns is true and the codes class has a matching
					// property.
					Dictionary<string, string> tmpColCodes = this.GetCodeColumn(tmpCol);
					CodeValues tmpColValues = new CodeValues();
					Column tmpColumn = new Column(dbName, tmpCol, tmpColType, tmpColSize, tmpColPrec, tmpColScale, tmpColCodes, tmpColValues);
					columns.Add(tmpColumn);
				}
			}
			// The name, table name and database string repeat the constructor's settings, so both
			// places change together if the table moves.
			Table table = new Table("AuthorityFileImportList", "AUTH_FILE_IMPORT_LIST", TalratixDatabase.LOCAL.ToString(), false, columns);			
			return table;
		}

		/// <summary>
		/// Same walk as GetTable, but each column's code values are loaded through
		/// GetCodeColumnData using the four connection strings. SetCodeColumns calls this when it
		/// is given no table. With CodeColumns false, every column gets an empty CodeValues.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] parms = typeof(Parameters).GetProperties();
			if (parms.Length > 0)
			{
				for (int i = 0; i < parms.Length; i++)
				{
					string tmpCol = parms[i].Name;
					string dbName = this.GetColumnDBName(tmpCol);
					OleDbParameter tmpParm = (OleDbParameter)parms[i].GetValue(null, null);
					string tmpColType = tmpParm.DbType.ToString();
					int tmpColSize = tmpParm.Size;
					int tmpColPrec = tmpParm.Precision;
					int tmpColScale = tmpParm.Scale;
					Dictionary<string, string> tmpColCodes = this.GetCodeColumn(tmpCol);
					// The connection strings are passed through unchanged, and the column's codes
					// act only as a gate inside GetCodeColumnData.
					CodeValues tmpColValues = this.GetCodeColumnData(tmpCol, tmpColCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column tmpColumn = new Column(dbName, tmpCol, tmpColType, tmpColSize, tmpColPrec, tmpColScale, tmpColCodes, tmpColValues);
					columns.Add(tmpColumn);
				}
			}
			Table table = new Table("AuthorityFileImportList", "AUTH_FILE_IMPORT_LIST", TalratixDatabase.LOCAL.ToString(), false, columns);			
			return table;
		}
			
		/// <summary>
		/// Builds the nested _AuthorityFileImportListCodeValues through its four-string
		/// constructor, reads the property named colName from it, and stores that dictionary under
		/// colName only when it has entries. With CodeColumns false or no codes, nothing is built
		/// and the returned CodeValues is empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues _column = new CodeValues();
			if (this.CodeColumns && codes.Count > 0)
			{			
				Type t = typeof(_AuthorityFileImportList);
				// The nested class is found by its name string, and its constructor by the exact
				// four string parameter types. Renaming the class or changing that constructor
				// makes these lookups return null.
				Type _t = t.GetNestedType("_AuthorityFileImportListCodeValues");
				object[] constructorParams = new object[4] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] constructorTypes = new Type[4] { typeof(string), typeof(string), typeof(string), typeof(string)};			
				ConstructorInfo c = _t.GetConstructor(constructorTypes);
				object childCodes = c.Invoke(constructorParams);
				// The property name must equal colName exactly, and its value must be a Dictionary
				// of object to object for this cast to work.
				PropertyInfo info = typeof(_AuthorityFileImportListCodeValues).GetProperty(colName);
				Dictionary<object , object> tmpCodes = (Dictionary<object, object>)info.GetValue(childCodes, null);			
				if (tmpCodes.Count > 0)
				{
					_column.Add(colName, tmpCodes);
				}
			}
			return _column;		
		}

		/// <summary>
		/// Renames every DataTable column with a known database name to its friendly name, so
		/// AFIL_USER_SERIAL becomes UserSerial. Then, only when CodeColumns and addCodes are both
		/// true, it adds a "Desc" text column for each coded column and fills it row by row. It
		/// returns the DataTable's row count on every path. Renaming has to happen first, because
		/// the later steps look columns up by friendly name.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string _frName = String.Empty;
			for(int i = 0; i < this.DataTable.Columns.Count; i++)			
			{	
				// Columns that are already renamed or unknown get an empty string back and keep
				// their names.
				_frName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(_frName))
				{
					this.DataTable.Columns[i].ColumnName = _frName;					
				}	
			}
			if (this.CodeColumns)
			{			
				if (addCodes)
				{
					// A null seletedTable is replaced by one built with code values from the four
					// connection strings. A caller-supplied table is used as it is, so its code
					// values must already be loaded.
					if (seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codes = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool hasCodeValues = false;
						// A column gets no description column if it has no codes or is missing
						// from the loaded DataTable under its friendly name.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							hasCodeValues = false;
							// A description is only worth adding if at least one code maps to
							// different text. With {"A":"A"}, the loop finds no difference and the
							// column is skipped.
							foreach (KeyValuePair<string, string> pair in col.CodeValues.Codes)
							{
								if (!pair.Key.Equals(pair.Value))
								{
									hasCodeValues = true;
									break;
								}
							}
							if (hasCodeValues)
							{
								// The new column's name is the friendly name plus "Desc", as in
								// "OriginalDesc". The fill loop below relies on that suffix both
								// to find these columns and to strip it off again.
								DataColumn dColDesc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(dColDesc);
								CodeValues dCodes = new CodeValues();
								// The codes are recorded under the description column's name,
								// which is the key the fill loop searches for.
								dCodes.Add(col.FriendlyName + "Desc",col.CodeValues.Codes);
								codes.Add(dCodes);
							}
						}
					}
					// With no description columns added, the rows are left untouched.
					if (codes.Count > 0)
					{
						string columnName = string.Empty;
						string colDesc = string.Empty;
						string colValue = string.Empty;                                  
						// In each row, every column whose name ends in "Desc" is matched
						// case-insensitively against the recorded codes. A column that ends in
						// "Desc" but was not added here finds no match and is left alone.
						for(int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							for(int k = 0; k < this.DataTable.Columns.Count; k++)
							{
								colDesc = this.DataTable.Columns[k].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues _codes = codes.Find(delegate(CodeValues c) {return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());});									
									if (_codes != null)
									{
										// Removes the four characters of "Desc" to get the source
										// column, so "OriginalDesc" becomes "Original".
										columnName = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// With codes {"A":"Active"}, a row whose Original is
											// "A" gets "Active". A non-string value, a database
											// null, or a key missing from the codes throws here,
											// and the catch then copies the raw source value into
											// the description.
											colValue = (string)row[columnName];
											row[colDesc] = _codes.Codes[colValue];
										}
										catch
										{	
											row[colDesc] = row[columnName];
										}
									}
								}
							}
						}
					}
			
				}
			}
			// The count is of rows already loaded; no rows are added or removed here.
			return this.DataTable.Rows.Count;
		}
		#endregion

		#region SQL Command
		#region Sql login

		/// <summary>
		/// OLE DB binds "?" placeholders by position, so the parameters must be added in the same
		/// order as the column list; their names play no part. Each parameter takes the row's
		/// current value through SourceColumn when an adapter runs the command.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder queryText = new StringBuilder();
					queryText.AppendLine("Insert Into " + this.Table);
				queryText.AppendLine("(AFIL_DATE, AFIL_LIST, AFIL_NO, AFIL_ORIGINAL, AFIL_USER_SERIAL)");
				queryText.AppendLine("Values");
				queryText.AppendLine("(?, ?, ?, ?, ?)");

		    cmd.CommandText = queryText.ToString();

           	OleDbParameter p = null;
            
						// Every Parameters getter returns a new instance, so this command owns its
						// parameters and shares none with the update or delete command.
						p = cmd.Parameters.Add(Parameters.Date);
						p.SourceColumn = ColumnNames.Date;
						p.SourceVersion = DataRowVersion.Current;
						
						p = cmd.Parameters.Add(Parameters.List);
						p.SourceColumn = ColumnNames.List;
						p.SourceVersion = DataRowVersion.Current;
						
						p = cmd.Parameters.Add(Parameters.ImportId);
						p.SourceColumn = ColumnNames.ImportId;
						p.SourceVersion = DataRowVersion.Current;
						
						p = cmd.Parameters.Add(Parameters.Original);
						p.SourceColumn = ColumnNames.Original;
						p.SourceVersion = DataRowVersion.Current;
						
						p = cmd.Parameters.Add(Parameters.UserSerial);
						p.SourceColumn = ColumnNames.UserSerial;
						p.SourceVersion = DataRowVersion.Current;
						
	
			return cmd;
		}


		/// <summary>
		/// Sets all five columns from the row's current values, then finds the stored row by
		/// AFIL_NO, AFIL_ORIGINAL and AFIL_USER_SERIAL as they were when loaded. Because of that, a
		/// change to any of these three columns is still applied to the right row. The eight
		/// parameters below follow the eight placeholders in order.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();		
			
			StringBuilder queryText = new StringBuilder();
					queryText.AppendLine("Update " + this.Table);
				queryText.AppendLine("Set ");
				queryText.AppendLine("AFIL_DATE = ?,");
				queryText.AppendLine("AFIL_LIST = ?,");
				queryText.AppendLine("AFIL_NO = ?,");
				queryText.AppendLine("AFIL_ORIGINAL = ?,");
				queryText.AppendLine("AFIL_USER_SERIAL = ?");
				queryText.AppendLine("Where");
				queryText.AppendLine("AFIL_NO = ? and");
				queryText.AppendLine("AFIL_ORIGINAL = ? and");
				queryText.AppendLine("AFIL_USER_SERIAL = ?");
	        
		    cmd.CommandText = queryText.ToString();


            OleDbParameter p = null;
            
						// The first five parameters fill the Set list with current values, in the
						// column order of the query text.
						p = cmd.Parameters.Add(Parameters.Date);
						p.SourceColumn = ColumnNames.Date;
						p.SourceVersion = DataRowVersion.Current;
						
						p = cmd.Parameters.Add(Parameters.List);
						p.SourceColumn = ColumnNames.List;
						p.SourceVersion = DataRowVersion.Current;
						
						p = cmd.Parameters.Add(Parameters.ImportId);
						p.SourceColumn = ColumnNames.ImportId;
						p.SourceVersion = DataRowVersion.Current;
						
						p = cmd.Parameters.Add(Parameters.Original);
						p.SourceColumn = ColumnNames.Original;
						p.SourceVersion = DataRowVersion.Current;
						
						p = cmd.Parameters.Add(Parameters.UserSerial);
						p.SourceColumn = ColumnNames.UserSerial;
						p.SourceVersion = DataRowVersion.Current;
						
						// This second ImportId is a separate instance from the one above, bound to
						// the row's original value for the Where part. The next two work the same
						// way.
						p = cmd.Parameters.Add(Parameters.ImportId);
						p.SourceColumn = ColumnNames.ImportId;
						p.SourceVersion = DataRowVersion.Original;
						
						p = cmd.Parameters.Add(Parameters.Original);
						p.SourceColumn = ColumnNames.Original;
						p.SourceVersion = DataRowVersion.Original;
						
						p = cmd.Parameters.Add(Parameters.UserSerial);
						p.SourceColumn = ColumnNames.UserSerial;
						p.SourceVersion = DataRowVersion.Original;
						

			return cmd;
		}

		/// <summary>
		/// Matches on the three columns' original values, because a deleted row keeps only its
		/// original version. The three parameters follow the placeholders in order.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder queryText = new StringBuilder();
					queryText.AppendLine("Delete From " + this.Table);
				queryText.AppendLine("Where");
				queryText.AppendLine("AFIL_NO = ? and");
				queryText.AppendLine("AFIL_ORIGINAL = ? and");
				queryText.AppendLine("AFIL_USER_SERIAL = ?");

		    cmd.CommandText = queryText.ToString();

            OleDbParameter p = null;            
            
						p = cmd.Parameters.Add(Parameters.ImportId);
						p.SourceColumn = ColumnNames.ImportId;
						p.SourceVersion = DataRowVersion.Original;
						
						p = cmd.Parameters.Add(Parameters.Original);
						p.SourceColumn = ColumnNames.Original;
						p.SourceVersion = DataRowVersion.Original;
						
						p = cmd.Parameters.Add(Parameters.UserSerial);
						p.SourceColumn = ColumnNames.UserSerial;
						p.SourceVersion = DataRowVersion.Original;
						
			return cmd;
		}
		#endregion

		#region Oracle login

		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder queryText = new StringBuilder();
					queryText.AppendLine("Insert Into " + this.Table);
				queryText.AppendLine("(AFIL_DATE, AFIL_LIST, AFIL_NO, AFIL_ORIGINAL, AFIL_USER_SERIAL)");
				queryText.AppendLine("Values");
				queryText.AppendLine("(:1, :2, :3, :4, :5)");

		    cmd.CommandText = queryText.ToString();

			// The array only holds references for setting SourceColumn and SourceVersion. The
			// command's own collection is what gets bound.
			OracleParameter[] p = new OracleParameter[5];
			
			    p[0] = cmd.Parameters.Add(ParametersOracle.Date);
				p[0].SourceColumn = ColumnNames.Date;
				p[0].SourceVersion = DataRowVersion.Current;
				
				
				p[1] = cmd.Parameters.Add(ParametersOracle.List);
				p[1].SourceColumn = ColumnNames.List;
				p[1].SourceVersion = DataRowVersion.Current;
				
				
				p[2] = cmd.Parameters.Add(ParametersOracle.ImportId);
				p[2].SourceColumn = ColumnNames.ImportId;
				p[2].SourceVersion = DataRowVersion.Current;
				
				
				p[3] = cmd.Parameters.Add(ParametersOracle.Original);
				p[3].SourceColumn = ColumnNames.Original;
				p[3].SourceVersion = DataRowVersion.Current;
				
				
				p[4] = cmd.Parameters.Add(ParametersOracle.UserSerial);
				p[4].SourceColumn = ColumnNames.UserSerial;
				p[4].SourceVersion = DataRowVersion.Current;
				
				

			return cmd;
		}


		/// <summary>
		/// Same shape as CreateUpdateCommand: ":1" to ":5" take current values and ":6" to ":8"
		/// take the original values of the three matching columns.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			
			StringBuilder queryText = new StringBuilder();
					queryText.AppendLine("Update " + this.Table);
				queryText.AppendLine("Set ");
				queryText.AppendLine("AFIL_DATE = :1,");
				queryText.AppendLine("AFIL_LIST = :2,");
				queryText.AppendLine("AFIL_NO = :3,");
				queryText.AppendLine("AFIL_ORIGINAL = :4,");
				queryText.AppendLine("AFIL_USER_SERIAL = :5");
				queryText.AppendLine("Where");
				queryText.AppendLine("AFIL_NO = :6 and");
				queryText.AppendLine("AFIL_ORIGINAL = :7 and");
				queryText.AppendLine("AFIL_USER_SERIAL = :8");
	        
		    cmd.CommandText = queryText.ToString();


			// Eight slots, one per placeholder, filled in placeholder order.
			OracleParameter[] p = new OracleParameter[8];

			    p[0] = cmd.Parameters.Add(ParametersOracle.Date);
				p[0].SourceColumn = ColumnNames.Date;
				p[0].SourceVersion = DataRowVersion.Current;
				
				
				p[1] = cmd.Parameters.Add(ParametersOracle.List);
				p[1].SourceColumn = ColumnNames.List;
				p[1].SourceVersion = DataRowVersion.Current;
				
				
				p[2] = cmd.Parameters.Add(ParametersOracle.ImportId);
				p[2].SourceColumn = ColumnNames.ImportId;
				p[2].SourceVersion = DataRowVersion.Current;
				
				
				p[3] = cmd.Parameters.Add(ParametersOracle.Original);
				p[3].SourceColumn = ColumnNames.Original;
				p[3].SourceVersion = DataRowVersion.Current;
				
				
				p[4] = cmd.Parameters.Add(ParametersOracle.UserSerial);
				p[4].SourceColumn = ColumnNames.UserSerial;
				p[4].SourceVersion = DataRowVersion.Current;
				
				
				p[5] = cmd.Parameters.Add(ParametersOracle.ImportId);
				p[5].SourceColumn = ColumnNames.ImportId;
				p[5].SourceVersion = DataRowVersion.Original;
				
				
				p[6] = cmd.Parameters.Add(ParametersOracle.Original);
				p[6].SourceColumn = ColumnNames.Original;
				p[6].SourceVersion = DataRowVersion.Original;
				
				
				p[7] = cmd.Parameters.Add(ParametersOracle.UserSerial);
				p[7].SourceColumn = ColumnNames.UserSerial;
				p[7].SourceVersion = DataRowVersion.Original;
				
				

			return cmd;
		}

		/// <summary>
		/// Oracle delete that matches the three columns' original values by position, like
		/// CreateDeleteCommand.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder queryText = new StringBuilder();
					queryText.AppendLine("Delete From " + this.Table);
				queryText.AppendLine("Where");
				queryText.AppendLine("AFIL_NO = :1 and");
				queryText.AppendLine("AFIL_ORIGINAL = :2 and");
				queryText.AppendLine("AFIL_USER_SERIAL = :3");

		    cmd.CommandText = queryText.ToString();

			OracleParameter[] p = new OracleParameter[3];
			
				p[0] = cmd.Parameters.Add(ParametersOracle.ImportId);
				p[0].SourceColumn = ColumnNames.ImportId;
				p[0].SourceVersion = DataRowVersion.Original;
				
				
				p[1] = cmd.Parameters.Add(ParametersOracle.Original);
				p[1].SourceColumn = ColumnNames.Original;
				p[1].SourceVersion = DataRowVersion.Original;
				
				
				p[2] = cmd.Parameters.Add(ParametersOracle.UserSerial);
				p[2].SourceColumn = ColumnNames.UserSerial;
				p[2].SourceVersion = DataRowVersion.Original;
				
			return cmd;
		}
		#endregion
		#endregion
		
        #region Find
        


        #endregion

        #region Query Clauses

        /// <summary>
        /// Each column property caches the parameter it gets from TearOff on first read. Repeated
        /// reads of Where.Date therefore return one object, added to the entity's Query only once.
        /// Reading TearOff directly registers a new parameter every time, which allows a column to
        /// be filtered twice.
        /// </summary>
        public class WhereClause
        {
            private DataEntity entity;
            /// <summary>
            /// The entity is kept so the tear-off can reach its connection string and its Query.
            /// </summary>
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public WhereParameter Date
            {
                get
                {
                    if (date == null)
                    {
                        date = TearOff.Date;
                    }

                    return date;
                }
            }

            public WhereParameter List
            {
                get
                {
                    if (list == null)
                    {
                        list = TearOff.List;
                    }

                    return list;
                }
            }

            public WhereParameter ImportId
            {
                get
                {
                    if (importId == null)
                    {
                        importId = TearOff.ImportId;
                    }

                    return importId;
                }
            }

            public WhereParameter Original
            {
                get
                {
                    if (original == null)
                    {
                        original = TearOff.Original;
                    }

                    return original;
                }
            }

            public WhereParameter UserSerial
            {
                get
                {
                    if (userSerial == null)
                    {
                        userSerial = TearOff.UserSerial;
                    }

                    return userSerial;
                }
            }

		    private WhereParameter date;
		    private WhereParameter list;
		    private WhereParameter importId;
		    private WhereParameter original;
		    private WhereParameter userSerial;

            private WhereParameterTearOff tearOff;

		    /// <summary>
		    /// Created once per clause, and the per-column caches above draw from it.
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

		    /// <summary>
		    /// Every property read creates and registers a new parameter. The cached properties of
		    /// WhereClause call it once per column.
		    /// </summary>
		    public class WhereParameterTearOff
		    {
			    public WhereParameterTearOff(WhereClause whereClause)
			    {
				    this.whereClause = whereClause;
			    }

		        public WhereParameter Date
		        {
		            get
		            {
		                WhereParameter parm;
		                // The parameter's type follows the connection string: one containing
		                // "CONNECT_DATA=" gets the Oracle parameter, and any other gets the OLE DB
		                // one. The test runs on every read, so the entity's ConnectionString must
		                // be set, not null, before the first where parameter is made.
		                if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
		                {
		                    parm = new WhereParameter(ColumnNames.Date, _AuthorityFileImportList.ParametersOracle.Date);
		                }
		                else
		                {
		                    parm = new WhereParameter(ColumnNames.Date, _AuthorityFileImportList.Parameters.Date);
		                }
		                // Registration happens inside the getter, so merely reading this property
		                // adds a condition to the query.
		                this.whereClause.entity.Query.AddWhereParameter(parm);

                        return parm;
		            }
		        }
		        
		        public WhereParameter List
		        {
		            get
		            {
		                WhereParameter parm;
		                // Same connection-string test as Date, repeated for this column.
		                if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
		                {
		                    parm = new WhereParameter(ColumnNames.List, _AuthorityFileImportList.ParametersOracle.List);
		                }
		                else
		                {
		                    parm = new WhereParameter(ColumnNames.List, _AuthorityFileImportList.Parameters.List);
		                }
		                this.whereClause.entity.Query.AddWhereParameter(parm);

                        return parm;
		            }
		        }
		        
		        public WhereParameter ImportId
		        {
		            get
		            {
		                WhereParameter parm;
		                if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
		                {
		                    parm = new WhereParameter(ColumnNames.ImportId, _AuthorityFileImportList.ParametersOracle.ImportId);
		                }
		                else
		                {
		                    parm = new WhereParameter(ColumnNames.ImportId, _AuthorityFileImportList.Parameters.ImportId);
		                }
		                this.whereClause.entity.Query.AddWhereParameter(parm);

                        return parm;
		            }
		        }
		        
		        public WhereParameter Original
		        {
		            get
		            {
		                WhereParameter parm;
		                if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
		                {
		                    parm = new WhereParameter(ColumnNames.Original, _AuthorityFileImportList.ParametersOracle.Original);
		                }
		                else
		                {
		                    parm = new WhereParameter(ColumnNames.Original, _AuthorityFileImportList.Parameters.Original);
		                }
		                this.whereClause.entity.Query.AddWhereParameter(parm);

                        return parm;
		            }
		        }
		        
		        public WhereParameter UserSerial
		        {
		            get
		            {
		                WhereParameter parm;
		                if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
		                {
		                    parm = new WhereParameter(ColumnNames.UserSerial, _AuthorityFileImportList.ParametersOracle.UserSerial);
		                }
		                else
		                {
		                    parm = new WhereParameter(ColumnNames.UserSerial, _AuthorityFileImportList.Parameters.UserSerial);
		                }
		                this.whereClause.entity.Query.AddWhereParameter(parm);

                        return parm;
		            }
		        }
		        			
			    /// <summary>
			    /// The owning clause, through which the getters above reach the entity.
			    /// </summary>
			    public WhereClause whereClause;
		    }
        }

        /// <summary>
        /// Works like WhereClause, but its parameters carry only the column name, with no database
        /// type, and are registered through AddAggregateParameter.
        /// </summary>
        public class AggregateClause
        {
            private DataEntity entity;
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public AggregateParameter Date
            {
                get
                {
                    if (this.date == null)
                    {
                        this.date = TearOff.Date;
                    }
                    return this.date;
                }
            }

            public AggregateParameter List
            {
                get
                {
                    if (this.list == null)
                    {
                        this.list = TearOff.List;
                    }
                    return this.list;
                }
            }

            public AggregateParameter ImportId
            {
                get
                {
                    if (this.importId == null)
                    {
                        this.importId = TearOff.ImportId;
                    }
                    return this.importId;
                }
            }

            public AggregateParameter Original
            {
                get
                {
                    if (this.original == null)
                    {
                        this.original = TearOff.Original;
                    }
                    return this.original;
                }
            }

            public AggregateParameter UserSerial
            {
                get
                {
                    if (this.userSerial == null)
                    {
                        this.userSerial = TearOff.UserSerial;
                    }
                    return this.userSerial;
                }
            }
            				
		    private AggregateParameter date;		    
		    private AggregateParameter list;		    
		    private AggregateParameter importId;		    
		    private AggregateParameter original;		    
		    private AggregateParameter userSerial;		    
		    		    
		    private AggregateParameterTearOff tearOff;		    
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
		    
		    
		    /// <summary>
		    /// Each read builds and registers a new aggregate parameter; AggregateClause's
		    /// properties cache the first one per column.
		    /// </summary>
		    public class AggregateParameterTearOff
		    {
			    private AggregateClause aggregateClause;
		
			    public AggregateParameterTearOff(AggregateClause aggregateClause)
			    {
				    this.aggregateClause = aggregateClause;
			    }

		        public AggregateParameter Date
		        {
		            get
		            {
		                // The parameter is built from the column name, not the property name, so
		                // the query sees "AFIL_DATE".
		                AggregateParameter p = new AggregateParameter(ColumnNames.Date);
		                this.aggregateClause.entity.Query.AddAggregateParameter(p);
		                return p;
		            }
		        }
		        
		        public AggregateParameter List
		        {
		            get
		            {
		                AggregateParameter p = new AggregateParameter(ColumnNames.List);
		                this.aggregateClause.entity.Query.AddAggregateParameter(p);
		                return p;
		            }
		        }
		        
		        public AggregateParameter ImportId
		        {
		            get
		            {
		                AggregateParameter p = new AggregateParameter(ColumnNames.ImportId);
		                this.aggregateClause.entity.Query.AddAggregateParameter(p);
		                return p;
		            }
		        }
		        
		        public AggregateParameter Original
		        {
		            get
		            {
		                AggregateParameter p = new AggregateParameter(ColumnNames.Original);
		                this.aggregateClause.entity.Query.AddAggregateParameter(p);
		                return p;
		            }
		        }
		        
		        public AggregateParameter UserSerial
		        {
		            get
		            {
		                AggregateParameter p = new AggregateParameter(ColumnNames.UserSerial);
		                this.aggregateClause.entity.Query.AddAggregateParameter(p);
		                return p;
		            }
		        }			}
        }

	
        /// <summary>
        /// Works like AggregateClause for the having part of the query, registering through
        /// AddHavingParameter.
        /// </summary>
        public class HavingClause
        {
            private DataEntity entity;
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public HavingParameter Date
            {
                get
                {
                    if (this.date == null)
                    {
                        this.date = TearOff.Date;
                    }
                    return this.date;
                }
            }

            public HavingParameter List
            {
                get
                {
                    if (this.list == null)
                    {
                        this.list = TearOff.List;
                    }
                    return this.list;
                }
            }

            public HavingParameter ImportId
            {
                get
                {
                    if (this.importId == null)
                    {
                        this.importId = TearOff.ImportId;
                    }
                    return this.importId;
                }
            }

            public HavingParameter Original
            {
                get
                {
                    if (this.original == null)
                    {
                        this.original = TearOff.Original;
                    }
                    return this.original;
                }
            }

            public HavingParameter UserSerial
            {
                get
                {
                    if (this.userSerial == null)
                    {
                        this.userSerial = TearOff.UserSerial;
                    }
                    return this.userSerial;
                }
            }
            				
		    private HavingParameter date;		    
		    private HavingParameter list;		    
		    private HavingParameter importId;		    
		    private HavingParameter original;		    
		    private HavingParameter userSerial;		    
		    		    
		    private HavingParameterTearOff tearOff;		    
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
		    
		    
		    /// <summary>
		    /// Each read builds and registers a new having parameter; HavingClause caches the first
		    /// one per column.
		    /// </summary>
		    public class HavingParameterTearOff
		    {
			    private HavingClause havingClause;
		
			    public HavingParameterTearOff(HavingClause havingClause)
			    {
				    this.havingClause = havingClause;
			    }

		        public HavingParameter Date
		        {
		            get
		            {
		                // Built from the column name alone; no database type is chosen for having
		                // parameters.
		                HavingParameter p = new HavingParameter(ColumnNames.Date);
		                this.havingClause.entity.Query.AddHavingParameter(p);
		                return p;
		            }
		        }
		        
		        public HavingParameter List
		        {
		            get
		            {
		                HavingParameter p = new HavingParameter(ColumnNames.List);
		                this.havingClause.entity.Query.AddHavingParameter(p);
		                return p;
		            }
		        }
		        
		        public HavingParameter ImportId
		        {
		            get
		            {
		                HavingParameter p = new HavingParameter(ColumnNames.ImportId);
		                this.havingClause.entity.Query.AddHavingParameter(p);
		                return p;
		            }
		        }
		        
		        public HavingParameter Original
		        {
		            get
		            {
		                HavingParameter p = new HavingParameter(ColumnNames.Original);
		                this.havingClause.entity.Query.AddHavingParameter(p);
		                return p;
		            }
		        }
		        
		        public HavingParameter UserSerial
		        {
		            get
		            {
		                HavingParameter p = new HavingParameter(ColumnNames.UserSerial);
		                this.havingClause.entity.Query.AddHavingParameter(p);
		                return p;
		            }
		        }			}
        }
        #endregion

		#region Column & parameter Names
			
		#region ColumnNames
		/// <summary>
		/// Maps property names to column names. GetColumnDBName finds these by reflection using the
		/// property names of Parameters, so the two classes must keep identical property names.
		/// </summary>
		public class ColumnNames
		{ 
			public static string Date 
			{
				get 
				{
					return "AFIL_DATE";
				}
			}
			
			public static string List 
			{
				get 
				{
					return "AFIL_LIST";
				}
			}
			
			public static string ImportId 
			{
				get 
				{
					return "AFIL_NO";
				}
			}
			
			public static string Original 
			{
				get 
				{
					return "AFIL_ORIGINAL";
				}
			}
			
			public static string UserSerial 
			{
				get 
				{
					return "AFIL_USER_SERIAL";
				}
			}
			
		}
		#endregion

        #region ColumnDBNames
        /// <summary>
        /// The reverse map. Its property names are the database column names themselves, because
        /// GetColumnFriendlyName looks them up with the names of the loaded DataTable's columns.
        /// </summary>
        public class ColumnDBNames
		{ 
			public static string AFIL_DATE 
			{
				get 
				{
					return "Date";
				}
			}
			
			public static string AFIL_LIST 
			{
				get 
				{
					return "List";
				}
			}
			
			public static string AFIL_NO 
			{
				get 
				{
					return "ImportId";
				}
			}
			
			public static string AFIL_ORIGINAL 
			{
				get 
				{
					return "Original";
				}
			}
			
			public static string AFIL_USER_SERIAL 
			{
				get 
				{
					return "UserSerial";
				}
			}
			
		}
        #endregion
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new OleDbParameter, so one column can appear in several commands,
		/// or twice in the update command. The property names are also the friendly names GetTable
		/// reports.
		/// </summary>
		protected class Parameters
		{
			
			
			public static OleDbParameter Date
			{
				get
				{
					return new OleDbParameter("@AFIL_DATE", OleDbType.DBTimeStamp);
				}
				
			}
			
			public static OleDbParameter List
			{
				get
				{
					return new OleDbParameter("@AFIL_LIST", OleDbType.LongVarWChar);
				}
				
			}
			
			public static OleDbParameter ImportId
			{
				get
				{
					return new OleDbParameter("@AFIL_NO", OleDbType.Integer);
				}
				
			}
			
			public static OleDbParameter Original
			{
				get
				{
					// Size 1 limits the parameter for AFIL_ORIGINAL to one character.
					return new OleDbParameter("@AFIL_ORIGINAL", OleDbType.VarWChar, 1);
				}
				
			}
			
			public static OleDbParameter UserSerial
			{
				get
				{
					return new OleDbParameter("@AFIL_USER_SERIAL", OleDbType.Integer);
				}
				
			}
			
					
		}
		#endregion
		#region ParametersOracle
		/// <summary>
		/// Oracle versions used by the Oracle commands and by where parameters on connections
		/// containing "CONNECT_DATA="; each getter also returns a new instance. GetTable reads only
		/// Parameters, so the types it reports are OLE DB types.
		/// </summary>
		protected class ParametersOracle
		{
			
			public static OracleParameter Date
			{
				get
				{
					return new OracleParameter("@AFIL_DATE", OracleDbType.Date);
				}
				
			}
			
			public static OracleParameter List
			{
				get
				{
					return new OracleParameter("@AFIL_LIST", OracleDbType.Long);
				}
				
			}
			
			public static OracleParameter ImportId
			{
				get
				{
					return new OracleParameter("@AFIL_NO", OracleDbType.Int32);
				}
				
			}
			
			public static OracleParameter Original
			{
				get
				{
					return new OracleParameter("@AFIL_ORIGINAL", OracleDbType.NVarchar2, 1);
				}
				
			}
			
			public static OracleParameter UserSerial
			{
				get
				{
					return new OracleParameter("@AFIL_USER_SERIAL", OracleDbType.Int32);
				}
				
			}
			
					
		}
		#endregion
		#endregion
	
		#region Inner Classes
		/// <summary>
		/// Declares no properties, so GetCodeColumn finds no codes for any column.
		/// </summary>
		public class _AuthorityFileImportListCodes
		{						
		}
		 
		/// <summary>
		/// GetCodeColumnData creates this through the four-string constructor and reads a property
		/// named after the column from it. The connection strings are handed to the DataEntityCodes
		/// base.
		/// </summary>
		public class _AuthorityFileImportListCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
				
			/// <summary>
			/// Leaves the connection strings unset; GetCodeColumnData does not use this
			/// constructor.
			/// </summary>
			public _AuthorityFileImportListCodeValues()
			{
				this.db = string.Empty;
			}
			
			/// <summary>
			/// GetCodeColumnData looks up exactly this signature, so its four string parameters
			/// must stay in this order and type.
			/// </summary>
			public _AuthorityFileImportListCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
			
			
		}
		#endregion
	}
}
