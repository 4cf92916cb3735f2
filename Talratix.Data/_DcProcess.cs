/*
 * Maps the DCPROCESS table, whose only column is the integer ID, onto the DataEntity base. The
 * constructor sets the table metadata, Id reads and writes the ID field, and the Create*Command
 * overrides build positional insert, update and delete statements for OLE DB and Oracle. Where,
 * Aggregate and Having are created on first access, and their properties register parameters on
 * the entity's Query; FlushData discards them. The reflection helpers translate between property
 * names and column names and build a Table description; because CodeColumns is false, no code
 * lookups or description columns are produced.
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
	/// Data entity for the DCPROCESS table (debt-collection processes), keyed by ID.
	/// </summary>
	public abstract class _DcProcess : DataEntity
	{
		/// <summary>
		/// Sets the metadata the DataEntity base works from: the table name, not a view, the LIB
		/// database, the unique-id column ID, and the systab table and column. CodeColumns is
		/// false, so GetCodeColumn, GetCodeColumnData and the description step of SetCodeColumns
		/// return without doing any lookup work.
		/// </summary>
		public _DcProcess()
		{
			base.Table = @"DCPROCESS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
			base.UniqueIdColumn = @"ID";
			base.SystabTable = @"DC_SYSTAB";
			base.SystabColumn = @"PROCESSID";
		}
		/// <summary>
		/// Reads and writes through the base accessors with ColumnNames.Id ("ID") as the column
		/// key, so changing that constant changes which field this property touches.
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
		/// Built on first access and kept until FlushData, so one WhereClause instance caches its
		/// per-column parameters across reads.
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
		/// Drops the three clause objects before the base flush, so parameters cached inside them
		/// do not carry over; the next Where, Aggregate or Having read builds a new clause.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Maps a database column name to a property name by reflecting over ColumnDBNames, whose
		/// property names are the column names: "ID" returns "Id". GetProperty is case-sensitive,
		/// so "id" returns the empty string, as does any name with no matching property.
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
		/// Reverse of GetColumnFriendlyName: looks up a ColumnNames property by property name and
		/// returns its value, so "Id" returns "ID" and an unknown name returns the empty string.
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
		/// Returns a new empty dictionary for every name here: CodeColumns is false, and
		/// _DcProcessCodes has no properties either, so neither branch can supply code metadata.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				PropertyInfo propInfo = typeof(_DcProcessCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Builds a Table description by reflecting over the public static properties of
		/// Parameters; each getter returns a new OleDbParameter whose DbType, Size, Precision and
		/// Scale become the column's type and limits. Code values are left empty, so unlike
		/// GetTableAndCodeValues this touches no database.
		/// </summary>
		public Table GetTable()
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
					CodeValues codeValues = new CodeValues();
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("DcProcess", "DCPROCESS", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Same construction as GetTable, except that each column's CodeValues comes from
		/// GetCodeColumnData using the four connection strings; with CodeColumns false every column
		/// gets an empty CodeValues.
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
			Table selectSch = new Table("DcProcess", "DCPROCESS", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Proceeds only when CodeColumns is true and the column has code metadata. It then creates
		/// the nested code-values class through its four-string constructor and reads the property
		/// named after the column. Here CodeColumns is false, so the empty CodeValues is returned.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{
					Type parent = typeof(_DcProcess);
					Type childType = parent.GetNestedType("_DcProcessCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					PropertyInfo propInfo = typeof(_DcProcessCodeValues).GetProperty(colName);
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
		/// First renames each loaded DataTable column from its database name to its property name,
		/// so ID becomes Id. The description-column step is skipped because CodeColumns is false,
		/// and the result is just the row count of the renamed table.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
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
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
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
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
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
		/// OLE DB binds ? markers by position, so the single ID parameter fills the only marker.
		/// SourceColumn ties it to the ID field of the DataRow being written, and it takes the
		/// row's Current value.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(ID)");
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
		/// The first ? sets ID from the row's Current value and the second, in the Where clause,
		/// matches the row's Original value, so a row whose key was edited still finds its old
		/// database row. The two parameters must stay in this order to line up with the markers.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("ID = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = ?");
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
		/// Uses the Original version because a deleted DataRow keeps only its original values;
		/// reading its Current version throws.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(ID)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Same Current/Original pairing as the OLE DB update: :1 receives the new ID and :2 the
		/// original key that locates the row.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("ID = :1");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = :2");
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
			sqlBuilder.AppendLine("ID = :1");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Collects where conditions on the entity's Query. Id caches the first parameter it gets
		/// from TearOff, so repeated reads of Where.Id return one parameter registered once, while
		/// every read of TearOff.Id creates and registers another.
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
				public WhereParameter Id
				{
					get
					{
						WhereParameter param;
						// A connection string containing "CONNECT_DATA=" selects the Oracle
						// parameter type; any other string gets the OLE DB one. Either parameter
						// is paired with the ID column and added to the Query before it is
						// returned.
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
		/// Same caching scheme as WhereClause, but aggregate parameters carry only the column name,
		/// so the connection string is not checked.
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
		/// Same caching scheme as AggregateClause; each TearOff read adds a new having parameter
		/// for the ID column to the Query.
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
		/// Property names are entity property names and values are database column names.
		/// GetColumnDBName, the SourceColumn settings and the clause parameters all depend on this
		/// mapping.
		/// </summary>
		public class ColumnNames
		{
			public static string Id
			{
				get{return "ID";}
			}
		}
		/// <summary>
		/// Inverse of ColumnNames: property names are database column names and values are entity
		/// property names. GetColumnFriendlyName reads it when SetCodeColumns renames DataTable
		/// columns.
		/// </summary>
		public class ColumnDBNames
		{
			public static string ID
			{
				get {return "Id";}
			}
		}
		/// <summary>
		/// Each getter returns a new parameter object, because an ADO.NET parameter can belong to
		/// only one parameter collection; every command and every where parameter therefore gets
		/// its own instance.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Id
			{
				get { return new OleDbParameter("@ID", OleDbType.Integer);}
			}
		}
		protected class ParametersOracle
		{
			public static OracleParameter Id
			{
				get { return new OracleParameter("@ID", OracleDbType.Int32);}
			}
		}
		/// <summary>
		/// Holds no lookup metadata, so the reflection in GetCodeColumn finds no property for any
		/// column.
		/// </summary>
		public class _DcProcessCodes
		{
		}
		/// <summary>
		/// Created through reflection by GetCodeColumnData with four connection strings, which it
		/// stores on the DataEntityCodes base; it defines no code-value properties.
		/// </summary>
		public class _DcProcessCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			public _DcProcessCodeValues()
			{

				db = string.Empty;
			}
			public _DcProcessCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
		/// Backing fields for the lazily created clause objects; null means the next property read
		/// builds a new one.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
