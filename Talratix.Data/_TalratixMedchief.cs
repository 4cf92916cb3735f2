/*
 * Maps the TALRATIX_MEDCHIEF table, which has one integer key column AMC_UNIQUE, onto the
 * DataEntity base. It builds insert, update and delete commands for both OLE DB and Oracle, and it
 * exposes lazily created where, aggregate and having builders that register parameters on the
 * entity's Query. Column metadata and name mapping come from reflection over the nested
 * Parameters, ColumnNames, ColumnDBNames and code classes, so those classes' property names must
 * match each other exactly. SetCodeColumns renames loaded DataTable columns to friendly names and,
 * when code columns are on, adds "Desc" columns filled from code dictionaries. The constructor
 * turns code columns off, so those branches run only if CodeColumns is switched on afterwards.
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
	public abstract class _TalratixMedchief : DataEntity
	{
		/// <summary>
		/// Fixes the table identity for every instance: a real table rather than a view, in the LIB
		/// database, with code-column lookups disabled.
		/// </summary>
		public _TalratixMedchief()
		{
			base.Table = @"TALRATIX_MEDCHIEF";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
		/// <summary>
		/// Reads and writes the AMC_UNIQUE value through the base GetInt/SetInt helpers, keyed by
		/// the database column name rather than the property name.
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
		/// Created on first access and then reused, so every caller shares one WhereClause and its
		/// cached Id parameter until FlushData drops it.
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
		/// Drops the three clause builders before the base flush, so the next access builds fresh
		/// ones and the cached Id parameters are discarded along with them.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Looks up a static property on ColumnDBNames named exactly after the database column, so
		/// "AMC_UNIQUE" gives "Id". An unknown name gives an empty string, which SetCodeColumns
		/// reads as "keep the current name".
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
		/// Reverse mapping through ColumnNames, so "Id" gives "AMC_UNIQUE"; an unknown property
		/// name gives an empty string.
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
		/// Returns an empty dictionary unless CodeColumns is on and _TalratixMedchiefCodes has a
		/// static property with this name. That class declares none, so the result here is always
		/// empty.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				PropertyInfo propInfo = typeof(_TalratixMedchiefCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Builds one Column per public property of Parameters, which here is only Id. Type, size,
		/// precision and scale are read from a freshly created OleDbParameter, and code values are
		/// left empty.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			// With no properties found, a Table with an empty column list is still returned.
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
					CodeValues codeValues = new CodeValues();
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("TalratixMedchief", "TALRATIX_MEDCHIEF", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Same walk as GetTable, but each column's code values are loaded through
		/// GetCodeColumnData using the four connection strings.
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
					CodeValues codeValues = GetCodeColumnData(memberName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("TalratixMedchief", "TALRATIX_MEDCHIEF", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is on and the passed code dictionary is
		/// non-empty. Otherwise it instantiates the nested code-values class with the connection
		/// strings and reads the property named after the column as a Dictionary&lt;object,
		/// object&gt;, keeping it only if it has entries.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{
					Type parent = typeof(_TalratixMedchief);
					// The constructor is chosen by its four-string signature. If the nested
					// class's name or that constructor changes, the lookup returns null and the
					// invoke fails.
					Type childType = parent.GetNestedType("_TalratixMedchiefCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					PropertyInfo propInfo = typeof(_TalratixMedchiefCodeValues).GetProperty(colName);
					Dictionary<object, object> coluseValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);
					if(coluseValues.Count > 0)
					{
						codeColumnsData.Add(colName, coluseValues);
					}
				}
			}
			return codeColumnsData;
		}
		/// <summary>
		/// First renames every DataTable column that has a friendly name, for example AMC_UNIQUE to
		/// Id. Then, only when CodeColumns and addCodes are both true, it adds and fills a
		/// description column for each coded column. It returns the row count either way.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			// Renaming runs first so that the lookups by friendly name further down see the
			// renamed columns.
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
					// A caller can pass a Table it already built to avoid rebuilding it and
					// reloading code values from the databases.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						// Only columns that have codes and are present in the loaded data are
						// considered.
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							// A description column is added only if at least one code differs from
							// its label. A map such as {"A":"A"} would just duplicate the source
							// values, so it is skipped.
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
								// The new column is the friendly name plus "Desc", for example
								// "IdDesc", typed as string; its codes are stored under that same
								// name for the row pass.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								selCodeValues.Add(selColumn.FriendlyName + "Desc", selColumn.CodeValues.Codes);
								codeValuesColumns.Add(selCodeValues);
							}
						}
					}
					if(codeValuesColumns.Count > 0)
					{
						// For each row, every column ending in "Desc" is matched
						// case-insensitively to a stored code map. Columns ending in "Desc"
						// without a map are left untouched.
						for(int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow dr = base.DataTable.Rows[i];
							for(int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								string colNameOrg = string.Empty;
								colNameOrg = base.DataTable.Columns[j].ColumnName;
								if(colNameOrg.EndsWith("Desc"))
								{
									CodeValues c = codeValuesColumns.Find(delegate(CodeValues codeValue)
									{
										return (codeValue.CodeColumn.ToUpper().Equals(colNameOrg.ToUpper()));
									});
									if(c != null)
									{
										// Stripping the four characters of "Desc" recovers the
										// source column, so "IdDesc" becomes "Id".
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										// With codes {"7":"Seven"}, a row whose Id is "7" gets
										// "Seven". A missing key, or a value that is not a string,
										// lands in the catch and the raw value is copied instead.
										try
										{
											codeKey = (string)dr[colName];
											dr[colNameOrg] = c.Codes[codeKey];
										}
										catch
										{
											dr[colNameOrg] = dr[colName];
										}
									}
								}
							}
						}
					}
				}
			}
			return base.DataTable.Rows.Count;
		}
		/// <summary>
		/// OLE DB binds "?" placeholders by position, so parameters must be added in text order.
		/// Each Parameters.Id access returns a new OleDbParameter, because one parameter cannot
		/// belong to two command collections.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(AMC_UNIQUE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// The first "?" takes the row's Current value (the new key) and the second its Original
		/// value (the key the row was loaded with), so a changed key still updates the right row.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("AMC_UNIQUE = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("AMC_UNIQUE = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// A deleted DataRow has no Current version, so the key is taken from the Original version.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("AMC_UNIQUE = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle counterparts of the OLE DB commands. OracleCommand binds by position by default,
		/// so the ":1"/":2" order must follow the order parameters are added.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(AMC_UNIQUE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("AMC_UNIQUE = :1");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("AMC_UNIQUE = :2");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("AMC_UNIQUE = :1");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Builds WHERE conditions on the owning entity's Query.
		/// </summary>
		public class WhereClause
		{
			private DataEntity entity;
			private WhereParameter id = null;
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Caches the first parameter from TearOff, so repeated access to Id adds only one
			/// condition.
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
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				/// <summary>
				/// Each access creates and registers a new WhereParameter, so reading TearOff.Id
				/// twice adds two conditions on AMC_UNIQUE.
				/// </summary>
				public WhereParameter Id
				{
					get
					{
						WhereParameter param;
						// A connection string containing the "CONNECT_DATA=" descriptor fragment
						// selects the Oracle parameter type; any other string falls back to OLE
						// DB.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						else
							param = new WhereParameter(ColumnNames.Id, Parameters.Id);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Same caching pattern as WhereClause. Aggregate parameters carry only the column name, so
		/// no provider check is made.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter id = null;
			private AggregateParameterTearOff tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public AggregateParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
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
				private AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				/// <summary>
				/// Every access registers a new aggregate on the Query; only the outer Id property
				/// caches one.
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
			}
		}
		/// <summary>
		/// Same caching pattern for HAVING conditions, which also carry only the column name.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter id = null;
			private HavingParameterTearOff tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public HavingParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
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
				private HavingClause havingClause;
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public HavingParameter Id
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Property name to database column. The reflection helpers depend on these property names
		/// matching those in Parameters.
		/// </summary>
		public class ColumnNames
		{
			public static string Id
			{
				get{return "AMC_UNIQUE";}
			}
		}
		/// <summary>
		/// Database column to property name, the reverse of ColumnNames; it is used to rename
		/// DataTable columns.
		/// </summary>
		public class ColumnDBNames
		{
			public static string AMC_UNIQUE
			{
				get {return "Id";}
			}
		}
		/// <summary>
		/// Every getter returns a new parameter instance. GetTable reads these properties by
		/// reflection to list the columns and their types.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Id
			{
				get { return new OleDbParameter("@AMC_UNIQUE", OleDbType.Integer);}
			}
		}
		protected class ParametersOracle
		{
			public static OracleParameter Id
			{
				get { return new OracleParameter("@AMC_UNIQUE", OracleDbType.Int32);}
			}
		}
		/// <summary>
		/// Declares no properties, so reflective lookups by column name here find nothing.
		/// </summary>
		public class _TalratixMedchiefCodes
		{
		}
		/// <summary>
		/// GetCodeColumnData invokes the four-string constructor by reflection. It hands the
		/// connection strings to the DataEntityCodes base.
		/// </summary>
		public class _TalratixMedchiefCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			public _TalratixMedchiefCodeValues()
			{

				db = string.Empty;
			}
			public _TalratixMedchiefCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{

				db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#region Private Data

		/// <summary>
		/// Backing fields for the lazily created clause properties; FlushData resets them to null.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
