/*
 * Maps the OPAC_OPERATOR table of the LIB database onto an entity with five typed string
 * properties, and builds OleDb and Oracle insert, update and delete commands whose update and
 * delete locate rows by OPER_NAME. Queries are built through three lazily created clause objects,
 * Where, Aggregate and Having, and each of them adds a parameter to the base entity's Query when a
 * column property is first read. FlushData drops these clause objects so the next read starts with
 * new ones. Reflection over the nested name classes translates between database column names and
 * property names. GetTable and SetCodeColumns use that translation to describe the table's columns
 * and to rename loaded DataTable columns, and when code columns are on SetCodeColumns also adds
 * description columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so it is used through a derived class; the members it calls on base (GetString,
	/// SetString, DataTable, Query, CodeColumns, ConnectionString, FlushData) come from DataEntity.
	/// </summary>
	abstract public class _OpacUsers : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Each clause object is created on the first read of Where, Aggregate or Having and set
		/// back to null by FlushData, so it and the parameters cached inside it last until the next
		/// flush.
		/// </summary>
		private _OpacUsers.WhereClause whereClause;
		private _OpacUsers.AggregateClause aggregateClause;
		private _OpacUsers.HavingClause havingClause;

		/// <summary>
		/// Sets the table identity that the base class and the command builders use (this.Table is
		/// concatenated into every generated statement) and turns code columns off. With
		/// CodeColumns left false, GetCodeColumn and GetCodeColumnData return empty results and
		/// SetCodeColumns only renames columns, unless a caller turns CodeColumns on.
		/// </summary>
		public _OpacUsers()
		{
			base.Table = "OPAC_OPERATOR";
			base.IsView = false;
			base.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
		/// <summary>
		/// Each property reads and writes through the base accessors, keyed by the database column
		/// name from ColumnNames, so CDRom reaches OPER_CDROM and CurrentLocationQueries reaches
		/// OPER_THIS_LOC.
		/// </summary>
		public string CDRom
		{
			get
			{
				return base.GetString(ColumnNames.CDRom);
			}
	 
			set
			{
				base.SetString(ColumnNames.CDRom, value);
			}
		} 
		public string Name
		{
			get
			{
				return base.GetString(ColumnNames.Name);
			}
	 
			set
			{
				base.SetString(ColumnNames.Name, value);
			}
		} 
		public string Printer
		{
			get
			{
				return base.GetString(ColumnNames.Printer);
			}
	 
			set
			{
				base.SetString(ColumnNames.Printer, value);
			}
		} 
		public string CurrentLocationQueries
		{
			get
			{
				return base.GetString(ColumnNames.CurrentLocationQueries);
			}
	 
			set
			{
				base.SetString(ColumnNames.CurrentLocationQueries, value);
			}
		} 
		public string WebAccess
		{
			get
			{
				return base.GetString(ColumnNames.WebAccess);
			}
	 
			set
			{
				base.SetString(ColumnNames.WebAccess, value);
			}
		}
 
		#region WhereParameter TearOff's
		 
		/// <summary>
		/// The clause is built once per entity and then reused; it holds this entity, so every
		/// parameter its getters produce is added to this entity's Query.
		/// </summary>
		public _OpacUsers.WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new _OpacUsers.WhereClause(this);
				}
	
				return whereClause;
			}
		}
		 
		public _OpacUsers.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _OpacUsers.AggregateClause(this);
				}
	
				return aggregateClause;
			}
		}

		public _OpacUsers.HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new _OpacUsers.HavingClause(this);
				}

				return havingClause;
			}
		}
		#endregion

		/// <summary>
		/// Clears the three cached clauses before the base flush so that parameters cached in them
		/// are not carried into the next query; the next Where.Name read builds a new clause and
		/// registers a new parameter.
		/// </summary>
		public override void FlushData() 
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;

			base.FlushData();
		}

		/// <summary>
		/// Reads the static property of ColumnDBNames named exactly like the database column, so
		/// "OPER_THIS_LOC" gives "CurrentLocationQueries". GetProperty matches case-sensitively
		/// here, so "oper_this_loc" or any unknown name gives an empty string, which SetCodeColumns
		/// treats as no rename.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propertyInfoColDBName = typeof(ColumnDBNames).GetProperty(colName);
			if (propertyInfoColDBName == null)
			{
				return string.Empty;
			}
			string friendlyName = (string)propertyInfoColDBName.GetValue(null, null);
			return friendlyName;
		}
		/// <summary>
		/// Does the reverse of GetColumnFriendlyName by reading the ColumnNames property named by
		/// colName, so "CurrentLocationQueries" gives "OPER_THIS_LOC". An unknown name gives an
		/// empty string rather than an exception.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo propertyInfoColDBName = typeof(ColumnNames).GetProperty(colName);
			if (propertyInfoColDBName == null)
			{
				return string.Empty;
			}
			string DBName = (string)propertyInfoColDBName.GetValue(null, null);
			return DBName; 
		}
		/// <summary>
		/// Returns a new empty dictionary unless code columns are on and _OpacUsersCodes has a
		/// static property named colName holding a Dictionary&lt;string, string&gt;.
		/// _OpacUsersCodes declares no members, so this lookup finds nothing and the result is
		/// empty for every column of this table.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if (base.CodeColumns)
			{
				PropertyInfo propertyInfoCodes = typeof(_OpacUsersCodes).GetProperty(colName);
				if (propertyInfoCodes != null)
				{
					codeColumns = (Dictionary<string, string>)propertyInfoCodes.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Describes the table from the five OleDb parameter definitions. For each public property
		/// of Parameters, the property name is the friendly name and GetColumnDBName supplies the
		/// database name. A newly created parameter supplies type and size: for Name, VarWChar with
		/// size 25 reports DbType String, size 25, and precision and scale 0. Code values stay
		/// empty; GetTableAndCodeValues is the variant that fills them.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// Type.GetProperties does not promise declaration order, so the order of columns in
			// the returned Table should not be relied on.
			PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string property = properties[i].Name;
					// A Parameters property that has no counterpart in ColumnNames would get an
					// empty database name here instead of failing.
					string colName = GetColumnDBName(property);
					// Each getter creates a new OleDbParameter, so reading its metadata here has
					// no effect on parameters already attached to commands.
					OleDbParameter colParameter = (OleDbParameter)properties[i].GetValue(null, null);
					string dbType = colParameter.DbType.ToString();
					int size = colParameter.Size;
					int precision = colParameter.Precision;
					int scale = colParameter.Scale;
					Dictionary<string, string> codes = GetCodeColumn(property);
					CodeValues values = new CodeValues();
					Column column = new Column(colName, property, dbType, size, precision, scale, codes, values);
					columns.Add(column);
				}
			}
			// The entity name, the table name and the database are literals here rather than read
			// from base.Table, so they must be kept in step with the constructor.
			Table tableTemp = new Table("OpacUsers", "OPAC_OPERATOR", TalratixDatabase.LIB.ToString(), false, columns);
			return tableTemp;
		}
 
		/// <summary>
		/// Walks the columns the same way as GetTable, but also gives each column the
		/// code-to-description pairs that GetCodeColumnData loads using the four connection
		/// strings. The strings are only passed through. With the empty code dictionaries this
		/// class produces, no lookup object is built and each column's CodeValues stays empty.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string property = properties[i].Name;
					string colName = GetColumnDBName(property);
					OleDbParameter colParameter = (OleDbParameter)properties[i].GetValue(null, null);
					string dbType = colParameter.DbType.ToString();
					int size = colParameter.Size;
					int precision = colParameter.Precision;
					int scale = colParameter.Scale;
					Dictionary<string, string> codes = GetCodeColumn(property);
					CodeValues values = GetCodeColumnData(property, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(colName, property, dbType, size, precision, scale, codes, values);
					columns.Add(column);
				}
			}
			Table tableTemp = new Table("OpacUsers", "OPAC_OPERATOR", TalratixDatabase.LIB.ToString(), false, columns);
			return tableTemp;
		}
 
		/// <summary>
		/// Returns an empty CodeValues unless code columns are on and codes has entries. Otherwise
		/// it finds the nested _OpacUsersCodeValues type by name and builds it through its
		/// four-string constructor. It then reads the instance property named colName as a
		/// Dictionary&lt;object, object&gt; and stores it under colName only when it is non-empty.
		/// Renaming the nested type or changing that constructor's parameters makes GetNestedType
		/// or GetConstructor return null, and the call chain then throws.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumns = new CodeValues();
			if (base.CodeColumns)
			{
				// codes is the dictionary from GetCodeColumn; an empty one means the column has no
				// codes, and in that case the lookup type is never instantiated.
				if (codes.Count > 0)
				{
					Type type = typeof(_OpacUsers);
					Type typeCodeValues = type.GetNestedType("_OpacUsersCodeValues");
					object[] parameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
					object objectCodes = typeCodeValues.GetConstructor(types).Invoke(parameters); 
					// colName must name a property of _OpacUsersCodeValues, including inherited
					// ones; otherwise GetProperty returns null and the GetValue call on the next
					// line throws NullReferenceException.
					PropertyInfo propertyInfoCodeValues = typeof(_OpacUsersCodeValues).GetProperty(colName);
					Dictionary<object, object> codesData = (Dictionary<object, object>)propertyInfoCodeValues.GetValue(objectCodes, null);
					if (codesData.Count > 0)
					{
						codeColumns.Add(colName, codesData);
					}
				}
			}
			return codeColumns; 
		}
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. First, each column
		/// whose name has an entry in ColumnDBNames is renamed to the property name, so
		/// OPER_PRINTER becomes Printer; this happens whatever the flags are. Description columns
		/// are added and filled only when code columns are on and addCodes is true. If seletedTable
		/// is null, the table description and its code values are loaded here with the four
		/// connection strings.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			// Add friendly name to columns ------------------------------
			string friendlyColumnName = string.Empty;
			for (int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				// An empty result means the column has no ColumnDBNames entry, and the column
				// keeps its name.
				friendlyColumnName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyColumnName))
				{
					base.DataTable.Columns[i].ColumnName = friendlyColumnName;
				}
			}
			if (base.CodeColumns)
			{
				if (addCodes) 
				{
					if (seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS); 
					}
 
					// Holds one CodeValues for each description column added below, keyed by that
					// column's name, for the fill pass that follows.
					List<CodeValues> listCodes = new List<CodeValues>();
					for (int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column sourceColumn = seletedTable.Columns[j];

						// - Only addCodes columns which values are different on codeValue dictionary
						bool addCodeColumn = false; 
						// A column qualifies only if it has codes and its friendly name is already
						// in the DataTable, which the renaming above arranges. If every code
						// equals its description, as in {"Y":"Y"}, no column is added because it
						// would repeat the code. A single differing pair, as in {"Y":"Yes"}, is
						// enough to add one.
						if ((sourceColumn.CodeValues.Codes.Count > 0) && 
							base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName)) 
						{
							addCodeColumn = false;
							foreach (KeyValuePair <string, string> type in sourceColumn.CodeValues.Codes)
							{
								if (type.Key.Equals(type.Value) == false)
								{
									addCodeColumn = true;
									break; 
								}
							}
							if (addCodeColumn)
							{
								// The new string column is named after the friendly name plus
								// "Desc", such as PrinterDesc. If the DataTable already has a
								// column of that name, Add throws DuplicateNameException.
								DataColumn columnCodeDesc = new DataColumn(sourceColumn.FriendlyName + "Desc", Type.GetType("System.String"));
								base.DataTable.Columns.Add(columnCodeDesc);
								CodeValues codeValues = new CodeValues();							
								codeValues.Add(sourceColumn.FriendlyName + "Desc", sourceColumn.CodeValues.Codes);					
								listCodes.Add(codeValues);
							}
						}
					}

					// The fill pass visits every row, and for each column whose name ends in
					// "Desc" and matches an entry in listCodes, fills it from the code column of
					// the same name without the suffix.
					if (listCodes.Count > 0)
					{
						DataRow itemRow;
						string codeColumn = string.Empty;
						string colDesc = string.Empty;
						string codeValue = string.Empty;
                        for (int i = 0; i < base.DataTable.Rows.Count; i++)
                        {
                            itemRow = base.DataTable.Rows[i];

                            for (int j = 0; j < base.DataTable.Columns.Count; j++)
                            {
                                colDesc = base.DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc")) 
                                {
                                    // Both sides are upper-cased, so the match ignores case; a
                                    // column that merely ends in "Desc" but was not added above
                                    // finds no entry and is left untouched.
                                    CodeValues foundCodes = listCodes.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (foundCodes != null)
                                    {
                                        // Removing the last four characters drops the "Desc"
                                        // suffix, so "PrinterDesc" gives "Printer", the code
                                        // column renamed earlier.
                                        codeColumn = colDesc.Remove(colDesc.Length - 4);
                                        // The catch handles several failures the same way. A
                                        // DBNull code fails the string cast, a non-string value
                                        // fails it too, and a code missing from the dictionary
                                        // throws KeyNotFoundException. In each case the raw value
                                        // is copied instead, so with codes {"Y":"Yes"} a row whose
                                        // Printer is "Z" gets "Z" in PrinterDesc.
                                        try
                                        {
                                            codeValue = (string)itemRow[codeColumn];
                                            itemRow[colDesc] = foundCodes.Codes[codeValue];
                                        }
                                        catch
                                        {
                                            itemRow[colDesc] = itemRow[codeColumn];
                                        }
                                    }
                                }
                            }
                        }
                    }
				}
			}
			// The row count is returned whether or not any description column was added, including
			// when the table has no rows.
			return base.DataTable.Rows.Count; 
		}
		/// <summary>
		/// OleDb "?" placeholders are positional, so parameters must be added in the same order as
		/// the column list: CDRom, Name, Printer, CurrentLocationQueries, WebAccess. SourceColumn
		/// and SourceVersion let a data adapter take each value from the Current version of the row
		/// being saved. Reordering either the SQL text or the Add calls without the other puts
		/// values into the wrong columns.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand objCommand = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(OPER_CDROM, OPER_NAME, OPER_PRINTER, OPER_THIS_LOC, OPER_WEB)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?, ?)");
			objCommand.CommandText = sb.ToString(); 
 
			System.Data.OleDb.OleDbParameter parameter = null;
			parameter = objCommand.Parameters.Add(Parameters.CDRom);
			parameter.SourceColumn = ColumnNames.CDRom;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(Parameters.Name);
			parameter.SourceColumn = ColumnNames.Name;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(Parameters.Printer);
			parameter.SourceColumn = ColumnNames.Printer;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(Parameters.CurrentLocationQueries);
			parameter.SourceColumn = ColumnNames.CurrentLocationQueries;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(Parameters.WebAccess);
			parameter.SourceColumn = ColumnNames.WebAccess;
			parameter.SourceVersion = DataRowVersion.Current;
 
			return objCommand;
		}
 
		/// <summary>
		/// Has six placeholders and six parameters. The first five set every column from the row's
		/// Current values, and the sixth repeats Name with the Original version for the WHERE
		/// clause. This lets an edit change OPER_NAME itself: renaming "A1" to "B2" updates the row
		/// still stored as "A1". Every row that shares that original name is updated.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand objCommand = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("OPER_CDROM = ?,");
			sb.AppendLine("OPER_NAME = ?,");
			sb.AppendLine("OPER_PRINTER = ?,");
			sb.AppendLine("OPER_THIS_LOC = ?,");
			sb.AppendLine("OPER_WEB = ?");
			sb.AppendLine("Where");
			sb.AppendLine("OPER_NAME = ?");
			objCommand.CommandText = sb.ToString(); 
			System.Data.OleDb.OleDbParameter parameter = null;
			parameter = objCommand.Parameters.Add(Parameters.CDRom);
			parameter.SourceColumn = ColumnNames.CDRom;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(Parameters.Name);
			parameter.SourceColumn = ColumnNames.Name;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(Parameters.Printer);
			parameter.SourceColumn = ColumnNames.Printer;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(Parameters.CurrentLocationQueries);
			parameter.SourceColumn = ColumnNames.CurrentLocationQueries;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(Parameters.WebAccess);
			parameter.SourceColumn = ColumnNames.WebAccess;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// This second Name parameter is a separate object from the one at position two; it
			// must stay last to line up with the WHERE placeholder.
			parameter = objCommand.Parameters.Add(Parameters.Name);
			parameter.SourceColumn = ColumnNames.Name;
			parameter.SourceVersion = DataRowVersion.Original;
	 
			return objCommand;
		}
 
		/// <summary>
		/// Deletes by OPER_NAME alone. The parameter uses the Original version because a deleted
		/// DataRow has no Current version to read, and all rows sharing that name are removed
		/// together.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand objCommand = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("OPER_NAME = ?");
			objCommand.CommandText = sb.ToString(); 
			System.Data.OleDb.OleDbParameter parameter = null;
			parameter = objCommand.Parameters.Add(Parameters.Name);
			parameter.SourceColumn = ColumnNames.Name;
			parameter.SourceVersion = DataRowVersion.Original;
			return objCommand;
		}
		#region Oracle
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand objCommand = new Oracle.ManagedDataAccess.Client.OracleCommand(); 
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(OPER_CDROM, OPER_NAME, OPER_PRINTER, OPER_THIS_LOC, OPER_WEB)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4, :5)");
			objCommand.CommandText = sb.ToString(); 
			Oracle.ManagedDataAccess.Client.OracleParameter parameter = null;
			parameter = objCommand.Parameters.Add(ParametersOracle.CDRom);
			parameter.SourceColumn = ColumnNames.CDRom;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(ParametersOracle.Name);
			parameter.SourceColumn = ColumnNames.Name;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(ParametersOracle.Printer);
			parameter.SourceColumn = ColumnNames.Printer;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(ParametersOracle.CurrentLocationQueries);
			parameter.SourceColumn = ColumnNames.CurrentLocationQueries;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(ParametersOracle.WebAccess);
			parameter.SourceColumn = ColumnNames.WebAccess;
			parameter.SourceVersion = DataRowVersion.Current;
 
			return objCommand;
		}
 
		/// <summary>
		/// Mirrors the OleDb update. :2 takes the Current Name for the SET clause, and :6 takes the
		/// Original Name to find the row, through two separate parameter objects.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{ 
			Oracle.ManagedDataAccess.Client.OracleCommand objCommand = new Oracle.ManagedDataAccess.Client.OracleCommand(); 
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("OPER_CDROM = :1,");
			sb.AppendLine("OPER_NAME = :2,");
			sb.AppendLine("OPER_PRINTER = :3,");
			sb.AppendLine("OPER_THIS_LOC = :4,");
			sb.AppendLine("OPER_WEB = :5");
			sb.AppendLine("Where");
			sb.AppendLine("OPER_NAME = :6");
			objCommand.CommandText = sb.ToString(); 
			Oracle.ManagedDataAccess.Client.OracleParameter parameter = null;
			parameter = objCommand.Parameters.Add(ParametersOracle.CDRom);
			parameter.SourceColumn = ColumnNames.CDRom;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(ParametersOracle.Name);
			parameter.SourceColumn = ColumnNames.Name;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(ParametersOracle.Printer);
			parameter.SourceColumn = ColumnNames.Printer;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(ParametersOracle.CurrentLocationQueries);
			parameter.SourceColumn = ColumnNames.CurrentLocationQueries;
			parameter.SourceVersion = DataRowVersion.Current;
 
			parameter = objCommand.Parameters.Add(ParametersOracle.WebAccess);
			parameter.SourceColumn = ColumnNames.WebAccess;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = objCommand.Parameters.Add(ParametersOracle.Name);
			parameter.SourceColumn = ColumnNames.Name;
			parameter.SourceVersion = DataRowVersion.Original;
	 
			return objCommand;
		}
 
		/// <summary>
		/// Deletes by the row's Original OPER_NAME, bound by position to :1, as the OleDb delete
		/// does.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand objCommand = new Oracle.ManagedDataAccess.Client.OracleCommand(); 
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("OPER_NAME = :1");
			objCommand.CommandText = sb.ToString(); 
			Oracle.ManagedDataAccess.Client.OracleParameter parameter = null;
			parameter = objCommand.Parameters.Add(ParametersOracle.Name);
			parameter.SourceColumn = ColumnNames.Name;
			parameter.SourceVersion = DataRowVersion.Original;
			return objCommand;
		}
		#endregion
 
		#region WhereClause
		/// <summary>
		/// Provides one WHERE parameter per column. Each property caches the first parameter it
		/// gets from TearOff, so reading Where.Name twice returns the same object and adds it to
		/// the query only once. Reading TearOff.Name directly adds a new parameter on every read,
		/// which is how one column can appear in two conditions.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
	
			public Talratix.Data.Core.WhereParameter CDRom
			{
				get
				{
					if(cDRom == null)
					{
						cDRom = TearOff.CDRom;
					}
					return cDRom;
				}
			}
	 
			public Talratix.Data.Core.WhereParameter Name
			{
				get
				{
					if(name == null)
					{
						name = TearOff.Name;
					}
					return name;
				}
			}
	 
			public Talratix.Data.Core.WhereParameter Printer
			{
				get
				{
					if(printer == null)
					{
						printer = TearOff.Printer;
					}
					return printer;
				}
			}
	 
			public Talratix.Data.Core.WhereParameter CurrentLocationQueries
			{
				get
				{
					if(currentLocationQueries == null)
					{
						currentLocationQueries = TearOff.CurrentLocationQueries;
					}
					return currentLocationQueries;
				}
			}
	 
			public Talratix.Data.Core.WhereParameter WebAccess
			{
				get
				{
					if(webAccess == null)
					{
						webAccess = TearOff.WebAccess;
					}
					return webAccess;
				}
			}
	 
			/// <summary>
			/// The tear-off is created once per clause; it holds the clause so its getters can
			/// reach the entity.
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
	 
			/// <summary>
			/// Each getter builds a WhereParameter from the column name and a provider-specific
			/// parameter, then adds it to the entity's Query before returning it, so simply reading
			/// a getter changes the query.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(_OpacUsers.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
	
				public Talratix.Data.Core.WhereParameter CDRom
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						// A connection string containing "CONNECT_DATA=" is treated as Oracle and
						// gets an OracleParameter; any other string gets an OleDbParameter. The
						// check is case-sensitive and is made on every read, so it follows the
						// connection string in force at that moment; a null connection string
						// makes Contains throw.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_OpacUsers.ColumnNames.CDRom, _OpacUsers.ParametersOracle.CDRom);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_OpacUsers.ColumnNames.CDRom, _OpacUsers.Parameters.CDRom);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	 
				public Talratix.Data.Core.WhereParameter Name
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_OpacUsers.ColumnNames.Name, _OpacUsers.ParametersOracle.Name);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_OpacUsers.ColumnNames.Name, _OpacUsers.Parameters.Name);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	 
				public Talratix.Data.Core.WhereParameter Printer
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_OpacUsers.ColumnNames.Printer, _OpacUsers.ParametersOracle.Printer);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_OpacUsers.ColumnNames.Printer, _OpacUsers.Parameters.Printer);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	 
				public Talratix.Data.Core.WhereParameter CurrentLocationQueries
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_OpacUsers.ColumnNames.CurrentLocationQueries, _OpacUsers.ParametersOracle.CurrentLocationQueries);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_OpacUsers.ColumnNames.CurrentLocationQueries, _OpacUsers.Parameters.CurrentLocationQueries);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	 
				public Talratix.Data.Core.WhereParameter WebAccess
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_OpacUsers.ColumnNames.WebAccess, _OpacUsers.ParametersOracle.WebAccess);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_OpacUsers.ColumnNames.WebAccess, _OpacUsers.Parameters.WebAccess);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
			 
				/// <summary>
				/// Reference back to the owning clause, used to reach the entity's ConnectionString
				/// and Query.
				/// </summary>
				public _OpacUsers.WhereClause whereClause;
			}
	
			/// <summary>
			/// The entity whose Query receives every parameter created through this clause; the
			/// fields below cache the first parameter for each column.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.WhereParameter cDRom;
			private Talratix.Data.Core.WhereParameter name;
			private Talratix.Data.Core.WhereParameter printer;
			private Talratix.Data.Core.WhereParameter currentLocationQueries;
			private Talratix.Data.Core.WhereParameter webAccess;
			private WhereParameterTearOff tearOff;
		}
		#endregion
	 
		#region AggregateClause
		/// <summary>
		/// Works like WhereClause: it caches the first AggregateParameter for each column, and
		/// TearOff adds a new one on every read. An aggregate parameter carries only the column
		/// name, so no provider check is made.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
	
			public Talratix.Data.Core.AggregateParameter CDRom
			{
				get
				{
					if(cDRom == null)
					{
						cDRom = TearOff.CDRom;
					}
					return cDRom;
				}
			}
	 
			public Talratix.Data.Core.AggregateParameter Name
			{
				get
				{
					if(name == null)
					{
						name = TearOff.Name;
					}
					return name;
				}
			}
	 
			public Talratix.Data.Core.AggregateParameter Printer
			{
				get
				{
					if(printer == null)
					{
						printer = TearOff.Printer;
					}
					return printer;
				}
			}
	 
			public Talratix.Data.Core.AggregateParameter CurrentLocationQueries
			{
				get
				{
					if(currentLocationQueries == null)
					{
						currentLocationQueries = TearOff.CurrentLocationQueries;
					}
					return currentLocationQueries;
				}
			}
	 
			public Talratix.Data.Core.AggregateParameter WebAccess
			{
				get
				{
					if(webAccess == null)
					{
						webAccess = TearOff.WebAccess;
					}
					return webAccess;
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
	 
			/// <summary>
			/// Each getter creates an AggregateParameter for its column and adds it to the entity's
			/// Query before returning it.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(_OpacUsers.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
	
				public Talratix.Data.Core.AggregateParameter CDRom
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_OpacUsers.ColumnNames.CDRom);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	 
				public Talratix.Data.Core.AggregateParameter Name
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_OpacUsers.ColumnNames.Name);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	 
				public Talratix.Data.Core.AggregateParameter Printer
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_OpacUsers.ColumnNames.Printer);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	 
				public Talratix.Data.Core.AggregateParameter CurrentLocationQueries
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_OpacUsers.ColumnNames.CurrentLocationQueries);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	 
				public Talratix.Data.Core.AggregateParameter WebAccess
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_OpacUsers.ColumnNames.WebAccess);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
			 
				private _OpacUsers.AggregateClause aggregateClause;
			}
	
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter cDRom;
			private Talratix.Data.Core.AggregateParameter name;
			private Talratix.Data.Core.AggregateParameter printer;
			private Talratix.Data.Core.AggregateParameter currentLocationQueries;
			private Talratix.Data.Core.AggregateParameter webAccess;
			private AggregateParameterTearOff tearOff;
		}
		#endregion
	 
		#region HavingClause
		/// <summary>
		/// Works like AggregateClause, but creates HavingParameter objects and adds them through
		/// AddHavingParameter; the first one for each column is cached on the clause.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
	
			public Talratix.Data.Core.HavingParameter CDRom
			{
				get
				{
					if(cDRom == null)
					{
						cDRom = TearOff.CDRom;
					}
					return cDRom;
				}
			}
	 
			public Talratix.Data.Core.HavingParameter Name
			{
				get
				{
					if(name == null)
					{
						name = TearOff.Name;
					}
					return name;
				}
			}
	 
			public Talratix.Data.Core.HavingParameter Printer
			{
				get
				{
					if(printer == null)
					{
						printer = TearOff.Printer;
					}
					return printer;
				}
			}
	 
			public Talratix.Data.Core.HavingParameter CurrentLocationQueries
			{
				get
				{
					if(currentLocationQueries == null)
					{
						currentLocationQueries = TearOff.CurrentLocationQueries;
					}
					return currentLocationQueries;
				}
			}
	 
			public Talratix.Data.Core.HavingParameter WebAccess
			{
				get
				{
					if(webAccess == null)
					{
						webAccess = TearOff.WebAccess;
					}
					return webAccess;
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
	 
			/// <summary>
			/// Each getter adds a new HavingParameter on every read; only the cached properties of
			/// HavingClause prevent duplicates.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(_OpacUsers.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
	
				public Talratix.Data.Core.HavingParameter CDRom
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_OpacUsers.ColumnNames.CDRom);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
	 
				public Talratix.Data.Core.HavingParameter Name
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_OpacUsers.ColumnNames.Name);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
	 
				public Talratix.Data.Core.HavingParameter Printer
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_OpacUsers.ColumnNames.Printer);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
	 
				public Talratix.Data.Core.HavingParameter CurrentLocationQueries
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_OpacUsers.ColumnNames.CurrentLocationQueries);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
	 
				public Talratix.Data.Core.HavingParameter WebAccess
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_OpacUsers.ColumnNames.WebAccess);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
			 
				private _OpacUsers.HavingClause havingClause;
			}
	
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter cDRom;
			private Talratix.Data.Core.HavingParameter name;
			private Talratix.Data.Core.HavingParameter printer;
			private Talratix.Data.Core.HavingParameter currentLocationQueries;
			private Talratix.Data.Core.HavingParameter webAccess;
			private HavingParameterTearOff tearOff;
		}
		#endregion
 
		#region ColumnNames
		
			/// <summary>
			/// Maps each property name to its database column name. The property names must match
			/// those of Parameters, because GetTable passes each Parameters property name to
			/// GetColumnDBName.
			/// </summary>
			public class ColumnNames
		{
			public static string CDRom
			{
				get	{
					return "OPER_CDROM";
				}
			} 
			public static string Name
			{
				get	{
					return "OPER_NAME";
				}
			} 
			public static string Printer
			{
				get	{
					return "OPER_PRINTER";
				}
			} 
			public static string CurrentLocationQueries
			{
				get	{
					return "OPER_THIS_LOC";
				}
			} 
			public static string WebAccess
			{
				get	{
					return "OPER_WEB";
				}
			}
		}
		#endregion
		#region ColumnDBNames
		/// <summary>
		/// Inverse of ColumnNames, used by GetColumnFriendlyName. Its property names must match the
		/// database column names exactly, and each value must equal a ColumnNames property name, so
		/// that the columns SetCodeColumns renames match the friendly names in GetTable's columns.
		/// </summary>
		public class ColumnDBNames
		{
			public static string OPER_CDROM
			{
				get {
					return "CDRom";
				}
			}

			public static string OPER_NAME
			{
				get {
					return "Name";
				}
			}

			public static string OPER_PRINTER
			{
				get {
					return "Printer";
				}
			}

			public static string OPER_THIS_LOC
			{
				get {
					return "CurrentLocationQueries";
				}
			}

			public static string OPER_WEB
			{
				get {
					return "WebAccess";
				}
			}

		}
		#endregion
		#region Parameters
		/// <summary>
		/// Each getter returns a new parameter because an OleDbParameter can belong to only one
		/// parameter collection, and Name is added twice to the update command. Sizes are character
		/// lengths: 25 for OPER_NAME, 76 for OPER_WEB and 1 for the other columns. GetTable reads
		/// these definitions by reflection, so a property added here also appears as a column
		/// there.
		/// </summary>
		protected class Parameters
		{
		
				public static System.Data.OleDb.OleDbParameter CDRom
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@OPER_CDROM", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			} 
			public static System.Data.OleDb.OleDbParameter Name
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@OPER_NAME", System.Data.OleDb.OleDbType.VarWChar, 25);
				}
			} 
			public static System.Data.OleDb.OleDbParameter Printer
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@OPER_PRINTER", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			} 
			public static System.Data.OleDb.OleDbParameter CurrentLocationQueries
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@OPER_THIS_LOC", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			} 
			public static System.Data.OleDb.OleDbParameter WebAccess
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@OPER_WEB", System.Data.OleDb.OleDbType.VarWChar, 76);
				}
			}
		}
		#endregion
		#region Oracle
		/// <summary>
		/// Oracle counterparts of Parameters, using NVarchar2 with the same lengths and also
		/// created fresh on every read. Only the command builders and the where tear-off use them;
		/// GetTable reads Parameters instead.
		/// </summary>
		protected class ParametersOracle
		{
		
				public static Oracle.ManagedDataAccess.Client.OracleParameter CDRom
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OPER_CDROM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			} 
			public static Oracle.ManagedDataAccess.Client.OracleParameter Name
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OPER_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			} 
			public static Oracle.ManagedDataAccess.Client.OracleParameter Printer
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OPER_PRINTER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			} 
			public static Oracle.ManagedDataAccess.Client.OracleParameter CurrentLocationQueries
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OPER_THIS_LOC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			} 
			public static Oracle.ManagedDataAccess.Client.OracleParameter WebAccess
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OPER_WEB", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 76);
				}
			}
		}
		#endregion
		#region Code columns
		/// <summary>
		/// Empty, so GetCodeColumn finds no code dictionary for any column. A static
		/// Dictionary&lt;string, string&gt; property named after an entity property, such as
		/// Printer, would give that column codes while CodeColumns is on.
		/// </summary>
		public class _OpacUsersCodes
		{
 
		}
		#endregion
		#region Code values
		/// <summary>
		/// GetCodeColumnData builds this class through the four-string constructor, found by the
		/// type's name, and then reads the property named after the column from the new instance.
		/// The four connection strings are stored on the inherited ConnectString properties; the
		/// parameterless constructor leaves those properties as the base class sets them.
		/// </summary>
		public class _OpacUsersCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string db = string.Empty;

			public _OpacUsersCodeValues()
			{
				this.db = string.Empty;
			}

			public _OpacUsersCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
