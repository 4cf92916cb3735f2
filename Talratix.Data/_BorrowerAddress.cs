/*
 * Maps the BOR_ADDRESS table onto a DataEntity. Typed properties read and write columns through
 * the database names in ColumnNames. Nested clause builders register where, aggregate and having
 * parameters with the entity's Query. Insert, update and delete commands are built twice: once
 * with OleDb '?' placeholders and once with Oracle ':n' placeholders, and both bind each parameter
 * to a DataTable column through SourceColumn. Reflection joins the name maps: ColumnNames and
 * ColumnDBNames translate between property and database names, and Parameters supplies type and
 * size for schema descriptions. _BorrowerAddressCodes and _BorrowerAddressCodeValues supply
 * code-to-name lookups, which SetCodeColumns writes into added "Desc" columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;
namespace Talratix.Data
{
	/// <summary>
	/// Data entity for the BOR_ADDRESS table; a borrower row points at up to three of its rows.
	/// </summary>
	public abstract class _BorrowerAddress : DataEntity
	{
		/// <summary>
		/// Sets the table settings that the base entity reads. CodeColumns must stay true, because
		/// GetCodeColumn, GetCodeColumnData and SetCodeColumns all check it and otherwise return
		/// empty results or skip the description step. UniqueIdColumn names BA_NO, the same column
		/// that every update and delete command below uses in its Where.
		/// </summary>
		public _BorrowerAddress()
		{
			base.Table = @"BOR_ADDRESS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = true;
			base.UniqueIdColumn = @"BA_NO";
			base.SystabTable = @"BO_SYSTAB";
			base.SystabColumn = @"BA_NO";
		}
		/// <summary>
		/// Each column property delegates to a typed base accessor keyed by the database name from
		/// ColumnNames. Renaming a property therefore does not change the column it reads, but
		/// reflection elsewhere relies on these property names matching the members of ColumnNames
		/// and Parameters. Id is an int?, so callers can set or read null.
		/// </summary>
		public int? Id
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
		/// <summary>
		/// Holds a code rather than text. When the AREA lookup returns names that differ from their
		/// codes, SetCodeColumns can add an AreaCodeDesc column beside it.
		/// </summary>
		public string AreaCode
		{
			get
			{
				return GetString(ColumnNames.AreaCode);
			}
			set
			{
				SetString(ColumnNames.AreaCode, value);
			}
		}
		/// <summary>
		/// Stored in BA_DATETIME. It is sent as OleDbType.DBTimeStamp on OleDb connections and as
		/// OracleDbType.Date on Oracle connections.
		/// </summary>
		public DateTime? Date
		{
			get
			{
				return GetDateTime(ColumnNames.Date);
			}
			set
			{
				SetDateTime(ColumnNames.Date, value);
			}
		}
		public string Line1
		{
			get
			{
				return GetString(ColumnNames.Line1);
			}
			set
			{
				SetString(ColumnNames.Line1, value);
			}
		}
		public string Line2
		{
			get
			{
				return GetString(ColumnNames.Line2);
			}
			set
			{
				SetString(ColumnNames.Line2, value);
			}
		}
		public string Line3
		{
			get
			{
				return GetString(ColumnNames.Line3);
			}
			set
			{
				SetString(ColumnNames.Line3, value);
			}
		}
		public string Line4
		{
			get
			{
				return GetString(ColumnNames.Line4);
			}
			set
			{
				SetString(ColumnNames.Line4, value);
			}
		}
		public string Postcode
		{
			get
			{
				return GetString(ColumnNames.Postcode);
			}
			set
			{
				SetString(ColumnNames.Postcode, value);
			}
		}
		/// <summary>
		/// Reads BA_SUBURB, whose codes are looked up in the SUBURB table through
		/// _BorrowerAddressCodeValues.SuburbCode. Its parameters allow 4 characters.
		/// </summary>
		public string SuburbCode
		{
			get
			{
				return GetString(ColumnNames.SuburbCode);
			}
			set
			{
				SetString(ColumnNames.SuburbCode, value);
			}
		}
		public string Telephone
		{
			get
			{
				return GetString(ColumnNames.Telephone);
			}
			set
			{
				SetString(ColumnNames.Telephone, value);
			}
		}
		/// <summary>
		/// Maps to BA_OPER. GetColumnFriendlyName renames a fetched BA_OPER column to "User".
		/// </summary>
		public string User
		{
			get
			{
				return GetString(ColumnNames.User);
			}
			set
			{
				SetString(ColumnNames.User, value);
			}
		}
		/// <summary>
		/// Reads BA_WARD_CD, whose codes are looked up in the WARD table. Its parameters allow 4
		/// characters.
		/// </summary>
		public string WardCode
		{
			get
			{
				return GetString(ColumnNames.WardCode);
			}
			set
			{
				SetString(ColumnNames.WardCode, value);
			}
		}
		/// <summary>
		/// The clause is created on first access and kept until FlushData. Repeated calls therefore
		/// return the same object, along with the parameters it has cached. The clause is given
		/// this entity so that its parameters reach this entity's Query.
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
		/// Built and kept in the same way as Where; FlushData drops it.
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
		/// Built and kept in the same way as Where; FlushData drops it.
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
		/// Drops all three cached clause objects before the base flush. The next access to Where,
		/// Aggregate or Having then builds a new clause instead of handing back parameters cached
		/// during earlier use.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Turns a database column name into a property name by reading the static property of that
		/// name on ColumnDBNames. For example, "BA_SUBURB" gives "SuburbCode". A name with no
		/// matching property, such as an alias or a name in different case (GetProperty matches
		/// case-sensitively), gives string.Empty, which SetCodeColumns treats as "leave the column
		/// name alone".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propInfo = typeof(ColumnDBNames).GetProperty(colName);
			if(propInfo == null)
			{
				return string.Empty;
			}
			return (string)propInfo.GetValue(null, null);
		}
		/// <summary>
		/// Works in the other direction from GetColumnFriendlyName, reading ColumnNames. For
		/// example, "Line1" gives "BA_LINE1", and an unknown name gives string.Empty. GetTable and
		/// GetTableAndCodeValues rely on this with Parameters property names, so those names must
		/// also exist on ColumnNames.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo propInfo = typeof(ColumnNames).GetProperty(colName);
			if(propInfo == null)
			{
				return string.Empty;
			}
			return (string)propInfo.GetValue(null, null);
		}
		/// <summary>
		/// Returns the lookup description for a property name, or an empty dictionary when
		/// CodeColumns is off or the name has no entry. Callers test Count rather than null.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				// Only AreaCode, SuburbCode and WardCode exist on _BorrowerAddressCodes. For
				// "Line1", propInfo is null and the empty dictionary is returned. Each matching
				// getter builds a new dictionary, so callers may modify the result without
				// affecting later calls.
				PropertyInfo propInfo = typeof(_BorrowerAddressCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Describes the table's columns without touching the database. Each column carries its
		/// database name, property name, type text, size, precision, scale and code description,
		/// with empty code values.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// The column list comes from the properties of Parameters, not from ColumnNames or the
			// entity properties. A column without a Parameters entry is left out of the
			// description.
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					// The getter returns a new OleDbParameter, read here only for its metadata.
					// Line1 gives DbType "String" (mapped from VarWChar) with Size 100. Id gives
					// "Int32" with Size 0. Date gives "DateTime". Precision and Scale stay 0
					// because no getter sets them.
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					string dataType = parameter.DbType.ToString();
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					// An empty CodeValues is what keeps this method free of database access;
					// GetTableAndCodeValues fills this slot instead.
					CodeValues codeValues = new CodeValues();
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("BorrowerAddress", "BOR_ADDRESS", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Builds the same column description as GetTable, but also loads the code-to-name values
		/// for each coded column. It takes four connection strings because
		/// _BorrowerAddressCodeValues is built from them.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					string dataType = parameter.DbType.ToString();
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					// For the three coded columns this triggers a lookup query. For the other
					// nine, GetCodeColumnData returns an empty CodeValues without any database
					// work, because their codeColumn dictionary is empty.
					CodeValues codeValues = GetCodeColumnData(memberName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("BorrowerAddress", "BOR_ADDRESS", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Loads the code values for one column and wraps them in a CodeValues keyed by colName.
		/// The result is empty when CodeColumns is off, when codes is empty, or when the lookup
		/// returns nothing.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				// A non-empty codes dictionary comes only from names defined on
				// _BorrowerAddressCodes. When called through GetTableAndCodeValues, each such name
				// has a matching property on _BorrowerAddressCodeValues, so propInfo below is
				// found.
				if(codes.Count > 0)
				{
					Type parent = typeof(_BorrowerAddress);
					// The nested type is built through its four-string constructor, with the
					// connection strings in this order. Changing that constructor's signature
					// makes GetConstructor return null here. A new instance is made on every call,
					// so its lazy caches do not carry over: each coded column costs one lookup per
					// call.
					Type childType = parent.GetNestedType("_BorrowerAddressCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					PropertyInfo propInfo = typeof(_BorrowerAddressCodeValues).GetProperty(colName);
					// Reading the property runs the instance's lazy lookup, for example the AREA
					// query for "AreaCode", and returns its code-to-name dictionary.
					Dictionary<object, object> coluseValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);
					// An empty lookup adds nothing, so the caller's CodeValues stays empty and
					// SetCodeColumns will add no Desc column for this column.
					if(coluseValues.Count > 0)
					{
						codeColumnsData.Add(colName, coluseValues);
					}
				}
			}
			return codeColumnsData;
		}
		/// <summary>
		/// Prepares the fetched DataTable for display and returns its row count. First it renames
		/// known database columns to property names. Then, when addCodes is set, it adds a
		/// "&lt;name&gt;Desc" string column for each coded column whose names differ from its
		/// codes, and fills it row by row. Passing seletedTable avoids the lookup queries; passing
		/// null makes this method load one.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			// Renaming must happen first, because the later steps match columns by property name.
			// For example, BA_AREA_CD becomes AreaCode. Columns with no entry on ColumnDBNames
			// keep their names.
			for(int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				desc = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
				if(!string.IsNullOrEmpty(desc))
				{
					base.DataTable.Columns[i].ColumnName = desc;
				}
			}
			if(base.CodeColumns)
			{
				if(addCodes)
				{
					if(seletedTable == null)
					{
						// A null table is rebuilt with its code values loaded, which runs one
						// lookup query per coded column.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						// A column qualifies only if it has code values and a column with its
						// friendly name exists after the renaming above. A coded column that was
						// not selected in the query gets no Desc column.
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							// Looks for at least one entry whose description differs from its
							// code. If every pair is equal, for example {"N":"N","S":"S"}, the
							// Desc column would only repeat the code, so none is added.
							foreach(KeyValuePair<string, string> entry in selColumn.CodeValues.Codes)
							{
								if(!entry.Key.Equals(entry.Value))
								{
									isDiff = true;
									break;
								}
							}
							if(isDiff)
							{
								// For example, AreaCode gains "AreaCodeDesc". Existing rows hold
								// DBNull in it until the fill loop below runs.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								// The CodeValues is keyed by the Desc column name, so the fill
								// loop can find it by the column it is filling.
								selCodeValues.Add(selColumn.FriendlyName + "Desc", selColumn.CodeValues.Codes);
								codeValuesColumns.Add(selCodeValues);
							}
						}
					}
					// When no column qualified, the row loop is skipped entirely.
					if(codeValuesColumns.Count > 0)
					{
						for(int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow dr = base.DataTable.Rows[i];
							for(int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								string colNameOrg = string.Empty;
								colNameOrg = base.DataTable.Columns[j].ColumnName;
								// Every column whose name ends in "Desc" is checked. A fetched
								// column that ends in "Desc" but was not added above finds no
								// CodeValues and is left unchanged.
								if(colNameOrg.EndsWith("Desc"))
								{
									CodeValues c = codeValuesColumns.Find(delegate(CodeValues codeValue)
									{
										// Matching ignores case by upper-casing both sides, so
										// "AREACODEDESC" would also match "AreaCodeDesc".
										return (codeValue.CodeColumn.ToUpper().Equals(colNameOrg.ToUpper()));
									});
									if(c != null)
									{
										// Removing the last four characters recovers the source
										// column, for example "AreaCodeDesc" gives "AreaCode".
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										// Traced example: a row with AreaCode "N1" and codes
										// {"N1":"North"} gets AreaCodeDesc "North".
										try
										{
											codeKey = (string)dr[colName];
											dr[colNameOrg] = c.Codes[codeKey];
										}
										catch
										{
											// Any failure falls back to copying the raw value. A
											// code missing from the lookup leaves the code itself
											// in the Desc column. A DBNull code makes the string
											// cast throw, so the Desc column receives DBNull.
											dr[colNameOrg] = dr[colName];
										}
									}
								}
							}
						}
					}
				}
			}
			// Returns the row count, which none of the steps above change. It is returned whether
			// or not codes were added.
			return base.DataTable.Rows.Count;
		}
		/// <summary>
		/// Builds the OleDb insert used for added rows. The parameters are bound by position to the
		/// '?' placeholders, so the Add calls below must follow the order of the column list
		/// exactly. The "@" names on the parameters play no part in matching.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			// this.Table is the table name set in the constructor.
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(BA_NO, BA_AREA_CD, BA_DATETIME, BA_LINE1, BA_LINE2, BA_LINE3, BA_LINE4, BA_POSTCODE, BA_SUBURB, BA_TELEPHONE, BA_OPER, BA_WARD_CD)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			// Each parameter comes from a Parameters getter that returns a new object. This
			// matters because one OleDbParameter cannot sit in two parameter collections.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			// SourceColumn and SourceVersion let a DataAdapter fill the value from the row being
			// saved. Current gives the value as edited.
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AreaCode);
			param.SourceColumn = ColumnNames.AreaCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Postcode);
			param.SourceColumn = ColumnNames.Postcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.SuburbCode);
			param.SourceColumn = ColumnNames.SuburbCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Telephone);
			param.SourceColumn = ColumnNames.Telephone;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.WardCode);
			param.SourceColumn = ColumnNames.WardCode;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Builds the OleDb update: twelve Set placeholders and one Where placeholder, thirteen
		/// parameters in the same positional order.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			// BA_NO is included in the Set list, so an edit to Id is written as the new key, while
			// the row is still found by its old key.
			sqlBuilder.AppendLine("BA_NO = ?,");
			sqlBuilder.AppendLine("BA_AREA_CD = ?,");
			sqlBuilder.AppendLine("BA_DATETIME = ?,");
			sqlBuilder.AppendLine("BA_LINE1 = ?,");
			sqlBuilder.AppendLine("BA_LINE2 = ?,");
			sqlBuilder.AppendLine("BA_LINE3 = ?,");
			sqlBuilder.AppendLine("BA_LINE4 = ?,");
			sqlBuilder.AppendLine("BA_POSTCODE = ?,");
			sqlBuilder.AppendLine("BA_SUBURB = ?,");
			sqlBuilder.AppendLine("BA_TELEPHONE = ?,");
			sqlBuilder.AppendLine("BA_OPER = ?,");
			sqlBuilder.AppendLine("BA_WARD_CD = ?");
			sqlBuilder.AppendLine("Where");
			// The thirteenth '?' is the row key before editing.
			sqlBuilder.AppendLine("BA_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AreaCode);
			param.SourceColumn = ColumnNames.AreaCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Postcode);
			param.SourceColumn = ColumnNames.Postcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.SuburbCode);
			param.SourceColumn = ColumnNames.SuburbCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Telephone);
			param.SourceColumn = ColumnNames.Telephone;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.WardCode);
			param.SourceColumn = ColumnNames.WardCode;
			param.SourceVersion = DataRowVersion.Current;
			// A second Id parameter is added for the Where placeholder, bound to the Original row
			// version. A row whose Id was changed in memory is still located by its stored BA_NO.
			// Removing it would leave the thirteenth placeholder without a value.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Builds the OleDb delete, matching on BA_NO alone.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("BA_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			// Deleted rows expose only their Original version, so the key must be read from it.
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// The Oracle form of the insert, with numbered placeholders instead of '?'.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(BA_NO, BA_AREA_CD, BA_DATETIME, BA_LINE1, BA_LINE2, BA_LINE3, BA_LINE4, BA_POSTCODE, BA_SUBURB, BA_TELEPHONE, BA_OPER, BA_WARD_CD)");
			sqlBuilder.AppendLine("Values");
			// The parameters bind by position to :1 through :12. The order of the Add calls, not
			// the "@" names from ParametersOracle, decides which value lands in which column.
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AreaCode);
			param.SourceColumn = ColumnNames.AreaCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Postcode);
			param.SourceColumn = ColumnNames.Postcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.SuburbCode);
			param.SourceColumn = ColumnNames.SuburbCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Telephone);
			param.SourceColumn = ColumnNames.Telephone;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.WardCode);
			param.SourceColumn = ColumnNames.WardCode;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// The Oracle form of the update, with the same thirteen-parameter order as the OleDb
		/// version.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("BA_NO = :1,");
			sqlBuilder.AppendLine("BA_AREA_CD = :2,");
			sqlBuilder.AppendLine("BA_DATETIME = :3,");
			sqlBuilder.AppendLine("BA_LINE1 = :4,");
			sqlBuilder.AppendLine("BA_LINE2 = :5,");
			sqlBuilder.AppendLine("BA_LINE3 = :6,");
			sqlBuilder.AppendLine("BA_LINE4 = :7,");
			sqlBuilder.AppendLine("BA_POSTCODE = :8,");
			sqlBuilder.AppendLine("BA_SUBURB = :9,");
			sqlBuilder.AppendLine("BA_TELEPHONE = :10,");
			sqlBuilder.AppendLine("BA_OPER = :11,");
			sqlBuilder.AppendLine("BA_WARD_CD = :12");
			sqlBuilder.AppendLine("Where");
			// :13 takes the key from the Original row version, added last below.
			sqlBuilder.AppendLine("BA_NO = :13");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AreaCode);
			param.SourceColumn = ColumnNames.AreaCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Postcode);
			param.SourceColumn = ColumnNames.Postcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.SuburbCode);
			param.SourceColumn = ColumnNames.SuburbCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Telephone);
			param.SourceColumn = ColumnNames.Telephone;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.WardCode);
			param.SourceColumn = ColumnNames.WardCode;
			param.SourceVersion = DataRowVersion.Current;
			// Binds :13 to the Id as it was before editing, so a changed key still finds its row.
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// The Oracle form of the delete. Its single parameter reads the key from the Original row
		/// version, as deleted rows require.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("BA_NO = :1");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Hands out where-condition parameters for each column. Each property caches the first
		/// parameter it gets from TearOff, so repeated reads of Where.Line1 return and configure
		/// one shared parameter.
		/// </summary>
		public class WhereClause
		{
			private DataEntity entity;
			/// <summary>
			/// Each cached field stays null until its property is first read.
			/// </summary>
			private WhereParameter id = null;
			private WhereParameter areaCode = null;
			private WhereParameter date = null;
			private WhereParameter line1 = null;
			private WhereParameter line2 = null;
			private WhereParameter line3 = null;
			private WhereParameter line4 = null;
			private WhereParameter postcode = null;
			private WhereParameter suburbCode = null;
			private WhereParameter telephone = null;
			private WhereParameter user = null;
			private WhereParameter wardCode = null;
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// The first read creates and registers a parameter through TearOff. Later reads reuse
			/// it without registering again.
			/// </summary>
			public WhereParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public WhereParameter AreaCode
			{
				get
				{
					if(areaCode == null)
						areaCode = TearOff.AreaCode;
					return areaCode;
				}
			}
			public WhereParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;
					return date;
				}
			}
			public WhereParameter Line1
			{
				get
				{
					if(line1 == null)
						line1 = TearOff.Line1;
					return line1;
				}
			}
			public WhereParameter Line2
			{
				get
				{
					if(line2 == null)
						line2 = TearOff.Line2;
					return line2;
				}
			}
			public WhereParameter Line3
			{
				get
				{
					if(line3 == null)
						line3 = TearOff.Line3;
					return line3;
				}
			}
			public WhereParameter Line4
			{
				get
				{
					if(line4 == null)
						line4 = TearOff.Line4;
					return line4;
				}
			}
			public WhereParameter Postcode
			{
				get
				{
					if(postcode == null)
						postcode = TearOff.Postcode;
					return postcode;
				}
			}
			public WhereParameter SuburbCode
			{
				get
				{
					if(suburbCode == null)
						suburbCode = TearOff.SuburbCode;
					return suburbCode;
				}
			}
			public WhereParameter Telephone
			{
				get
				{
					if(telephone == null)
						telephone = TearOff.Telephone;
					return telephone;
				}
			}
			public WhereParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;
					return user;
				}
			}
			public WhereParameter WardCode
			{
				get
				{
					if(wardCode == null)
						wardCode = TearOff.WardCode;
					return wardCode;
				}
			}
			/// <summary>
			/// Created once per clause. Going through TearOff directly skips the per-column cache,
			/// so the same column can be added to the query more than once, for example for two
			/// separate conditions on Date.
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
			/// Creates a new parameter on every property read and registers it with the entity's
			/// Query immediately. Merely reading a property therefore adds a condition entry.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter Id
				{
					get
					{
						WhereParameter param;
						// A connection string containing "CONNECT_DATA=" is treated as an Oracle
						// descriptor, and the parameter is built from ParametersOracle. Any other
						// string gets the OleDb parameter. The check runs on each read, so it
						// follows the entity's current ConnectionString.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						else
							param = new WhereParameter(ColumnNames.Id, Parameters.Id);
						// This registration is the side effect the cached properties above rely
						// on, so that each column is added once through them.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter AreaCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.AreaCode, ParametersOracle.AreaCode);
						else
							param = new WhereParameter(ColumnNames.AreaCode, Parameters.AreaCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Date
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Date, ParametersOracle.Date);
						else
							param = new WhereParameter(ColumnNames.Date, Parameters.Date);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Line1
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line1, ParametersOracle.Line1);
						else
							param = new WhereParameter(ColumnNames.Line1, Parameters.Line1);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// Every getter in this class follows the same pattern as Id: choose the dialect
				/// from the connection string, create the parameter, register it, and return it.
				/// </summary>
				public WhereParameter Line2
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line2, ParametersOracle.Line2);
						else
							param = new WhereParameter(ColumnNames.Line2, Parameters.Line2);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Line3
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line3, ParametersOracle.Line3);
						else
							param = new WhereParameter(ColumnNames.Line3, Parameters.Line3);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Line4
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line4, ParametersOracle.Line4);
						else
							param = new WhereParameter(ColumnNames.Line4, Parameters.Line4);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Postcode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Postcode, ParametersOracle.Postcode);
						else
							param = new WhereParameter(ColumnNames.Postcode, Parameters.Postcode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// Built from ColumnNames.SuburbCode, so the condition refers to BA_SUBURB.
				/// </summary>
				public WhereParameter SuburbCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.SuburbCode, ParametersOracle.SuburbCode);
						else
							param = new WhereParameter(ColumnNames.SuburbCode, Parameters.SuburbCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Telephone
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Telephone, ParametersOracle.Telephone);
						else
							param = new WhereParameter(ColumnNames.Telephone, Parameters.Telephone);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// Built from ColumnNames.User, so the condition filters on BA_OPER.
				/// </summary>
				public WhereParameter User
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.User, ParametersOracle.User);
						else
							param = new WhereParameter(ColumnNames.User, Parameters.User);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter WardCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.WardCode, ParametersOracle.WardCode);
						else
							param = new WhereParameter(ColumnNames.WardCode, Parameters.WardCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Hands out aggregate parameters per column. It uses the same cache-then-tear-off scheme
		/// as WhereClause, with fields that stay null until first read.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter id = null;
			private AggregateParameter areaCode = null;
			private AggregateParameter date = null;
			private AggregateParameter line1 = null;
			private AggregateParameter line2 = null;
			private AggregateParameter line3 = null;
			private AggregateParameter line4 = null;
			private AggregateParameter postcode = null;
			private AggregateParameter suburbCode = null;
			private AggregateParameter telephone = null;
			private AggregateParameter user = null;
			private AggregateParameter wardCode = null;
			private AggregateParameterTearOff tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// The first read registers a parameter, and later reads return that same one.
			/// </summary>
			public AggregateParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public AggregateParameter AreaCode
			{
				get
				{
					if(areaCode == null)
						areaCode = TearOff.AreaCode;
					return areaCode;
				}
			}
			public AggregateParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;
					return date;
				}
			}
			public AggregateParameter Line1
			{
				get
				{
					if(line1 == null)
						line1 = TearOff.Line1;
					return line1;
				}
			}
			public AggregateParameter Line2
			{
				get
				{
					if(line2 == null)
						line2 = TearOff.Line2;
					return line2;
				}
			}
			public AggregateParameter Line3
			{
				get
				{
					if(line3 == null)
						line3 = TearOff.Line3;
					return line3;
				}
			}
			public AggregateParameter Line4
			{
				get
				{
					if(line4 == null)
						line4 = TearOff.Line4;
					return line4;
				}
			}
			public AggregateParameter Postcode
			{
				get
				{
					if(postcode == null)
						postcode = TearOff.Postcode;
					return postcode;
				}
			}
			public AggregateParameter SuburbCode
			{
				get
				{
					if(suburbCode == null)
						suburbCode = TearOff.SuburbCode;
					return suburbCode;
				}
			}
			public AggregateParameter Telephone
			{
				get
				{
					if(telephone == null)
						telephone = TearOff.Telephone;
					return telephone;
				}
			}
			public AggregateParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;
					return user;
				}
			}
			public AggregateParameter WardCode
			{
				get
				{
					if(wardCode == null)
						wardCode = TearOff.WardCode;
					return wardCode;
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
			/// Unlike the where tear-off, this one does not check the connection string.
			/// AggregateParameter is built from the database column name alone.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				/// <summary>
				/// Creates and registers a new AggregateParameter on every read.
				/// </summary>
				public AggregateParameter Id
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter AreaCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.AreaCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Date
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Date);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line1
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line1);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line2
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line2);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line3
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line3);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line4
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line4);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Postcode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Postcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				/// <summary>
				/// Refers to BA_SUBURB through ColumnNames.
				/// </summary>
				public AggregateParameter SuburbCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SuburbCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Telephone
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Telephone);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter User
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.User);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				/// <summary>
				/// Refers to BA_WARD_CD, as do the other WardCode builders in this file.
				/// </summary>
				public AggregateParameter WardCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.WardCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Hands out having-condition parameters per column, built and cached like the aggregate
		/// ones and depending only on the column name.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter id = null;
			private HavingParameter areaCode = null;
			private HavingParameter date = null;
			private HavingParameter line1 = null;
			private HavingParameter line2 = null;
			private HavingParameter line3 = null;
			private HavingParameter line4 = null;
			private HavingParameter postcode = null;
			private HavingParameter suburbCode = null;
			private HavingParameter telephone = null;
			private HavingParameter user = null;
			private HavingParameter wardCode = null;
			private HavingParameterTearOff tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// The first read registers a parameter through TearOff, and later reads reuse it.
			/// </summary>
			public HavingParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public HavingParameter AreaCode
			{
				get
				{
					if(areaCode == null)
						areaCode = TearOff.AreaCode;
					return areaCode;
				}
			}
			public HavingParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;
					return date;
				}
			}
			public HavingParameter Line1
			{
				get
				{
					if(line1 == null)
						line1 = TearOff.Line1;
					return line1;
				}
			}
			public HavingParameter Line2
			{
				get
				{
					if(line2 == null)
						line2 = TearOff.Line2;
					return line2;
				}
			}
			public HavingParameter Line3
			{
				get
				{
					if(line3 == null)
						line3 = TearOff.Line3;
					return line3;
				}
			}
			public HavingParameter Line4
			{
				get
				{
					if(line4 == null)
						line4 = TearOff.Line4;
					return line4;
				}
			}
			public HavingParameter Postcode
			{
				get
				{
					if(postcode == null)
						postcode = TearOff.Postcode;
					return postcode;
				}
			}
			public HavingParameter SuburbCode
			{
				get
				{
					if(suburbCode == null)
						suburbCode = TearOff.SuburbCode;
					return suburbCode;
				}
			}
			public HavingParameter Telephone
			{
				get
				{
					if(telephone == null)
						telephone = TearOff.Telephone;
					return telephone;
				}
			}
			public HavingParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;
					return user;
				}
			}
			public HavingParameter WardCode
			{
				get
				{
					if(wardCode == null)
						wardCode = TearOff.WardCode;
					return wardCode;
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
			/// Each read creates a HavingParameter and adds it to the entity's Query, so repeated
			/// reads add repeated entries.
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				/// <summary>
				/// Built from ColumnNames.Id, which is BA_NO.
				/// </summary>
				public HavingParameter Id
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter AreaCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.AreaCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Date
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Date);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line1
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line1);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line2
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line2);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line3
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line3);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line4
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line4);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Postcode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Postcode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter SuburbCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.SuburbCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Telephone
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Telephone);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter User
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.User);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				/// <summary>
				/// The last per-column having builder, following the same pattern as Id.
				/// </summary>
				public HavingParameter WardCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.WardCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Maps property names to database columns. It is read directly by the property accessors
		/// and commands, and by reflection in GetColumnDBName, so its property names must match
		/// those of Parameters.
		/// </summary>
		public class ColumnNames
		{
			public static string Id
			{
				get{return "BA_NO";}
			}
			public static string AreaCode
			{
				get{return "BA_AREA_CD";}
			}
			public static string Date
			{
				get{return "BA_DATETIME";}
			}
			public static string Line1
			{
				get{return "BA_LINE1";}
			}
			public static string Line2
			{
				get{return "BA_LINE2";}
			}
			public static string Line3
			{
				get{return "BA_LINE3";}
			}
			public static string Line4
			{
				get{return "BA_LINE4";}
			}
			public static string Postcode
			{
				get{return "BA_POSTCODE";}
			}
			public static string SuburbCode
			{
				get{return "BA_SUBURB";}
			}
			public static string Telephone
			{
				get{return "BA_TELEPHONE";}
			}
			public static string User
			{
				get{return "BA_OPER";}
			}
			public static string WardCode
			{
				get{return "BA_WARD_CD";}
			}
		}
		/// <summary>
		/// The inverse of ColumnNames, read by reflection in GetColumnFriendlyName. Each property
		/// name must be the exact database column name, because fetched DataTable column names are
		/// looked up here.
		/// </summary>
		public class ColumnDBNames
		{
			public static string BA_NO
			{
				get {return "Id";}
			}
			public static string BA_AREA_CD
			{
				get {return "AreaCode";}
			}
			public static string BA_DATETIME
			{
				get {return "Date";}
			}
			public static string BA_LINE1
			{
				get {return "Line1";}
			}
			public static string BA_LINE2
			{
				get {return "Line2";}
			}
			public static string BA_LINE3
			{
				get {return "Line3";}
			}
			public static string BA_LINE4
			{
				get {return "Line4";}
			}
			public static string BA_POSTCODE
			{
				get {return "Postcode";}
			}
			public static string BA_SUBURB
			{
				get {return "SuburbCode";}
			}
			public static string BA_TELEPHONE
			{
				get {return "Telephone";}
			}
			public static string BA_OPER
			{
				get {return "User";}
			}
			public static string BA_WARD_CD
			{
				get {return "WardCode";}
			}
		}
		/// <summary>
		/// Supplies the OleDb parameter for each column. Each property name must match a
		/// ColumnNames property, because GetTable and GetTableAndCodeValues list columns by
		/// reflecting over these properties.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Id
			{
				// A new parameter is built on every read, so each command and each where condition
				// gets its own object.
				get { return new OleDbParameter("@BA_NO", OleDbType.Integer);}
			}
			public static OleDbParameter AreaCode
			{
				get { return new OleDbParameter("@BA_AREA_CD", OleDbType.VarWChar, 8);}
			}
			public static OleDbParameter Date
			{
				get { return new OleDbParameter("@BA_DATETIME", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter Line1
			{
				get { return new OleDbParameter("@BA_LINE1", OleDbType.VarWChar, 100);}
			}
			public static OleDbParameter Line2
			{
				get { return new OleDbParameter("@BA_LINE2", OleDbType.VarWChar, 100);}
			}
			public static OleDbParameter Line3
			{
				get { return new OleDbParameter("@BA_LINE3", OleDbType.VarWChar, 100);}
			}
			public static OleDbParameter Line4
			{
				get { return new OleDbParameter("@BA_LINE4", OleDbType.VarWChar, 100);}
			}
			public static OleDbParameter Postcode
			{
				get { return new OleDbParameter("@BA_POSTCODE", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter SuburbCode
			{
				// The size of 4 is reported as the column's maximum length by GetTable. Oracle
				// uses the same size.
				get { return new OleDbParameter("@BA_SUBURB", OleDbType.VarWChar, 4);}
			}
			public static OleDbParameter Telephone
			{
				get { return new OleDbParameter("@BA_TELEPHONE", OleDbType.VarWChar, 30);}
			}
			public static OleDbParameter User
			{
				get { return new OleDbParameter("@BA_OPER", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter WardCode
			{
				get { return new OleDbParameter("@BA_WARD_CD", OleDbType.VarWChar, 4);}
			}
		}
		/// <summary>
		/// The Oracle counterpart of Parameters, with matching sizes, used by the O-suffixed
		/// commands and by where conditions on Oracle connections.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Id
			{
				// Int32 and Date here correspond to Integer and DBTimeStamp on the OleDb side.
				get { return new OracleParameter("@BA_NO", OracleDbType.Int32);}
			}
			public static OracleParameter AreaCode
			{
				get { return new OracleParameter("@BA_AREA_CD", OracleDbType.NVarchar2, 8);}
			}
			public static OracleParameter Date
			{
				get { return new OracleParameter("@BA_DATETIME", OracleDbType.Date);}
			}
			public static OracleParameter Line1
			{
				get { return new OracleParameter("@BA_LINE1", OracleDbType.NVarchar2, 100);}
			}
			public static OracleParameter Line2
			{
				get { return new OracleParameter("@BA_LINE2", OracleDbType.NVarchar2, 100);}
			}
			public static OracleParameter Line3
			{
				get { return new OracleParameter("@BA_LINE3", OracleDbType.NVarchar2, 100);}
			}
			public static OracleParameter Line4
			{
				get { return new OracleParameter("@BA_LINE4", OracleDbType.NVarchar2, 100);}
			}
			public static OracleParameter Postcode
			{
				get { return new OracleParameter("@BA_POSTCODE", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter SuburbCode
			{
				get { return new OracleParameter("@BA_SUBURB", OracleDbType.NVarchar2, 4);}
			}
			public static OracleParameter Telephone
			{
				get { return new OracleParameter("@BA_TELEPHONE", OracleDbType.NVarchar2, 30);}
			}
			public static OracleParameter User
			{
				get { return new OracleParameter("@BA_OPER", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter WardCode
			{
				get { return new OracleParameter("@BA_WARD_CD", OracleDbType.NVarchar2, 4);}
			}
		}
		/// <summary>
		/// Describes where each coded column's names come from. Only the three properties defined
		/// here count as coded. GetCodeColumn reads them by reflection, so adding a coded column
		/// needs a property here with the same name as the entity property.
		/// </summary>
		public class _BorrowerAddressCodes
		{
			public static Dictionary<string, string> AreaCode
			{
				get
				{
					// _BorrowerAddressCodeValues reads only ColumnDb and ColumnDescDb from this
					// dictionary. They name the code and name columns passed to GetLookup.
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "BorrowerArea" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "AREA" }, { "ColumnDb", "AREA_CODE" }, { "ColumnDescDb", "AREA_NAME" }};
				}
			}
			public static Dictionary<string, string> SuburbCode
			{
				get
				{
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "BorrowerSuburb" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "SUBURB" }, { "ColumnDb", "SUBURB_CODE" }, { "ColumnDescDb", "SUBURB_NAME" }};
				}
			}
			public static Dictionary<string, string> WardCode
			{
				get
				{
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "BorrowerWard" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "WARD" }, { "ColumnDb", "WARD_CODE" }, { "ColumnDescDb", "WARD_NAME" }};
				}
			}
		}
		/// <summary>
		/// Loads and caches the code-to-name dictionaries for the three coded columns.
		/// GetCodeColumnData creates it by reflection and reads the property named after the
		/// column, so these property names must match those on _BorrowerAddressCodes.
		/// </summary>
		public class _BorrowerAddressCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			private Dictionary<object, object> areaCodeValues;
			private Dictionary<object, object> suburbCodeValues;
			private Dictionary<object, object> wardCodeValues;
			public _BorrowerAddressCodeValues()
			{

				db = string.Empty;
			}
			/// <summary>
			/// GetCodeColumnData finds this constructor by its four string parameters, in this
			/// order. It stores each connection string on the base so that GetConnectString can
			/// later pick one by name.
			/// </summary>
			public _BorrowerAddressCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{

				db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
			/// <summary>
			/// The lookup runs on the first read, and the dictionary is cached for the life of this
			/// instance.
			/// </summary>
			public Dictionary<object, object> AreaCode
			{
				get
				{
					if(areaCodeValues == null)
					{
						_BorrowerAddress_CodesLookup lookup = new _BorrowerAddress_CodesLookup("AREA");
						// Queries AREA on the "LOCAL" connection, using AREA_CODE as keys and
						// AREA_NAME as values, both taken from _BorrowerAddressCodes.AreaCode.
						areaCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _BorrowerAddressCodes.AreaCode["ColumnDb"], _BorrowerAddressCodes.AreaCode["ColumnDescDb"]);
					}
					return areaCodeValues;
				}
			}
			/// <summary>
			/// Loaded like AreaCode, from SUBURB with SUBURB_CODE and SUBURB_NAME.
			/// </summary>
			public Dictionary<object, object> SuburbCode
			{
				get
				{
					if(suburbCodeValues == null)
					{
						_BorrowerAddress_CodesLookup lookup = new _BorrowerAddress_CodesLookup("SUBURB");
						suburbCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _BorrowerAddressCodes.SuburbCode["ColumnDb"], _BorrowerAddressCodes.SuburbCode["ColumnDescDb"]);
					}
					return suburbCodeValues;
				}
			}
			/// <summary>
			/// Loaded like AreaCode, from WARD with WARD_CODE and WARD_NAME.
			/// </summary>
			public Dictionary<object, object> WardCode
			{
				get
				{
					if(wardCodeValues == null)
					{
						_BorrowerAddress_CodesLookup lookup = new _BorrowerAddress_CodesLookup("WARD");
						wardCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _BorrowerAddressCodes.WardCode["ColumnDb"], _BorrowerAddressCodes.WardCode["ColumnDescDb"]);
					}
					return wardCodeValues;
				}
			}
		}
		#region Private Data

		/// <summary>
		/// These fields back the Where, Aggregate and Having properties. They stay null until first
		/// read, and FlushData resets them to null.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
