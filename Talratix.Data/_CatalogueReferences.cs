/*
 * Maps the CAT_REF table of the CAT database to six nullable int properties and builds the OleDb
 * and Oracle insert, update and delete commands that write its rows back, each binding parameters
 * by position. Update and delete find a row by the original values of CR_CAT_NO, CR_CATTAG_NO and
 * CR_AUTH_NO. Where, Aggregate and Having are built on first read and register parameters with the
 * entity's Query; FlushData discards them. Nested name classes, read by reflection, translate
 * between DB and friendly column names, which SetCodeColumns uses to rename a loaded DataTable and
 * optionally add code description columns.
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
	/// Data entity for the CAT_REF table, which links a catalogue tag to the authority it uses.
	/// </summary>
	public abstract class _CatalogueReferences : DataEntity
	{
		/// <summary>
		/// Sets the table name, marks it as a table rather than a view, targets the CAT database
		/// and turns code columns off, which leaves GetCodeColumn, GetCodeColumnData and the
		/// description step of SetCodeColumns doing nothing unless CodeColumns is later set to
		/// true.
		/// </summary>
		public _CatalogueReferences()
		{
			base.Table = @"CAT_REF";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.CAT;
			base.CodeColumns = false;
		}
		/// <summary>
		/// Each of the six column properties reads and writes through GetInt and SetInt under the
		/// DB column name from ColumnNames, typed int? so the value can be null.
		/// </summary>
		public int? CatalogueId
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
		public int? CatalogueTagId
		{
			get
			{
				return GetInt(ColumnNames.CatalogueTagId);
			}
			set
			{
				SetInt(ColumnNames.CatalogueTagId, value);
			}
		}
		public int? AuthorityId
		{
			get
			{
				return GetInt(ColumnNames.AuthorityId);
			}
			set
			{
				SetInt(ColumnNames.AuthorityId, value);
			}
		}
		public int? AuthorityOcc
		{
			get
			{
				return GetInt(ColumnNames.AuthorityOcc);
			}
			set
			{
				SetInt(ColumnNames.AuthorityOcc, value);
			}
		}
		public int? TagNumber
		{
			get
			{
				return GetInt(ColumnNames.TagNumber);
			}
			set
			{
				SetInt(ColumnNames.TagNumber, value);
			}
		}
		public int? Sequence
		{
			get
			{
				return GetInt(ColumnNames.Sequence);
			}
			set
			{
				SetInt(ColumnNames.Sequence, value);
			}
		}
		/// <summary>
		/// Built on first read and cached in whereClause until FlushData clears it; Aggregate and
		/// Having below follow the same pattern.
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
		/// Drops the three cached clause builders before the base flush, so the next Where,
		/// Aggregate or Having read creates new ones, and their cached parameters register with
		/// Query afresh instead of reusing the old parameter objects.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Maps a DB column name to its friendly name by looking up a static property of that exact
		/// name on ColumnDBNames, e.g. "CR_AUTH_NO" gives "AuthorityId"; the match is
		/// case-sensitive, and any name with no such property, including one already friendly,
		/// gives an empty string.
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
		/// The reverse lookup through ColumnNames, e.g. "Sequence" gives "CR_SEQUENCE", and an
		/// unknown name gives an empty string; GetTable relies on ColumnNames having a property for
		/// every name in Parameters.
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
		/// Returns the code-to-description map for a friendly column name from a static property of
		/// _CatalogueReferencesCodes; that class declares no properties, so the result is an empty
		/// dictionary for every name, as it also is while CodeColumns is false.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				PropertyInfo propInfo = typeof(_CatalogueReferencesCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Describes the schema by walking the Parameters properties: each yields a fresh
		/// OleDbParameter whose DbType, Size, Precision and Scale become the column's type and
		/// sizes, the property name becomes the friendly name and GetColumnDBName supplies the DB
		/// name. Code values are left empty here; GetTableAndCodeValues is the variant that loads
		/// them.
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
					// Every parameter here is built with OleDbType.Integer and no size, so
					// dataType comes out as "Int32" and maxLength, precision and scale as 0.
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
			Table selectSch = new Table("CatalogueReferences", "CAT_REF", TalratixDatabase.CAT.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Same column walk as GetTable, but each column also gets its code values from
		/// GetCodeColumnData with the four connection strings; with CodeColumns false, or no codes
		/// for the column, those values stay empty.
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
			Table selectSch = new Table("CatalogueReferences", "CAT_REF", TalratixDatabase.CAT.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Loads lookup values for one column by constructing the nested
		/// _CatalogueReferencesCodeValues with the four connection strings and reading its property
		/// named after the column; the result is added under the column name only when it has
		/// entries, and nothing is loaded unless CodeColumns is true and codes is non-empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{
					Type parent = typeof(_CatalogueReferences);
					// The constructor is found by exact parameter types, so the four-string
					// constructor of _CatalogueReferencesCodeValues must keep that signature for
					// this lookup to find it.
					Type childType = parent.GetNestedType("_CatalogueReferencesCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					// The property is matched by the exact column name passed in, which
					// GetTableAndCodeValues takes from the Parameters property name, and is read
					// on the instance just built.
					PropertyInfo propInfo = typeof(_CatalogueReferencesCodeValues).GetProperty(colName);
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
		/// Renames the loaded DataTable's columns to friendly names and, when code columns are on
		/// and addCodes is set, appends a string "Desc" column beside each coded column whose codes
		/// differ from their descriptions and fills it row by row. Pass seletedTable to reuse a
		/// schema already built; null builds one with GetTableAndCodeValues. Returns the row count.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			// Renaming comes first because the Contains check below and the Desc column names use
			// friendly names; a column with no ColumnDBNames entry keeps its name.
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
					// Only coded columns present in the table are considered, and a Desc column is
					// added just when some key differs from its value; codes mapping each key to
					// itself, such as "Y" to "Y", would only repeat the raw value, so such a
					// column is skipped.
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
								// For the column CatalogueId this adds CatalogueIdDesc, and the
								// matching CodeValues is keyed by that same name so the row pass
								// can find it.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								selCodeValues.Add(selColumn.FriendlyName + "Desc", selColumn.CodeValues.Codes);
								codeValuesColumns.Add(selCodeValues);
							}
						}
					}
					// The row pass visits every column of each row but acts only on names ending
					// in "Desc" that match a recorded CodeValues ignoring case, so an unrelated
					// column whose name happens to end in Desc is left alone.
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
										// Removing the four characters of "Desc" recovers the
										// source column, e.g. "CatalogueIdDesc" gives
										// "CatalogueId".
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										// If the source value isn't a string (the cast throws, as
										// for a boxed int or DBNull) or has no entry in the codes,
										// the catch copies the raw value into the Desc column
										// instead.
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
		/// Builds the OleDb insert with positional ? markers; OleDb binds them by order, so the six
		/// parameters must be added in the order of the column list, each reading the row's Current
		/// value through its SourceColumn.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(CR_CAT_NO, CR_CATTAG_NO, CR_AUTH_NO, CR_AUTH_OCC, CR_TAG_NO, CR_SEQUENCE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.CatalogueTagId);
			param.SourceColumn = ColumnNames.CatalogueTagId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AuthorityOcc);
			param.SourceColumn = ColumnNames.AuthorityOcc;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// The SET part takes the six Current values and the WHERE part the Original values of the
		/// three key columns, so a row whose key fields were edited is still found by its old key;
		/// parameters are added in exactly that nine-slot order to match the ? markers.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("CR_CAT_NO = ?,");
			sqlBuilder.AppendLine("CR_CATTAG_NO = ?,");
			sqlBuilder.AppendLine("CR_AUTH_NO = ?,");
			sqlBuilder.AppendLine("CR_AUTH_OCC = ?,");
			sqlBuilder.AppendLine("CR_TAG_NO = ?,");
			sqlBuilder.AppendLine("CR_SEQUENCE = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("CR_CAT_NO = ?");
			sqlBuilder.AppendLine("and CR_CATTAG_NO = ?");
			sqlBuilder.AppendLine("and CR_AUTH_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.CatalogueTagId);
			param.SourceColumn = ColumnNames.CatalogueTagId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AuthorityOcc);
			param.SourceColumn = ColumnNames.AuthorityOcc;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;
			// Each Parameters getter returns a new object, so the same property can be added again
			// here for the WHERE slots with its own SourceVersion.
			param = cmd.Parameters.Add(Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.CatalogueTagId);
			param.SourceColumn = ColumnNames.CatalogueTagId;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Deletes by the Original key values, since a deleted DataRow has no Current version to
		/// read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("CR_CAT_NO = ?");
			sqlBuilder.AppendLine("and CR_CATTAG_NO = ?");
			sqlBuilder.AppendLine("and CR_AUTH_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.CatalogueTagId);
			param.SourceColumn = ColumnNames.CatalogueTagId;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(CR_CAT_NO, CR_CATTAG_NO, CR_AUTH_NO, CR_AUTH_OCC, CR_TAG_NO, CR_SEQUENCE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CatalogueTagId);
			param.SourceColumn = ColumnNames.CatalogueTagId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AuthorityOcc);
			param.SourceColumn = ColumnNames.AuthorityOcc;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Same nine-slot layout as the OleDb update, with :1 to :6 for the new values and :7 to :9
		/// for the original key.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("CR_CAT_NO = :1,");
			sqlBuilder.AppendLine("CR_CATTAG_NO = :2,");
			sqlBuilder.AppendLine("CR_AUTH_NO = :3,");
			sqlBuilder.AppendLine("CR_AUTH_OCC = :4,");
			sqlBuilder.AppendLine("CR_TAG_NO = :5,");
			sqlBuilder.AppendLine("CR_SEQUENCE = :6");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("CR_CAT_NO = :7");
			sqlBuilder.AppendLine("and CR_CATTAG_NO = :8");
			sqlBuilder.AppendLine("and CR_AUTH_NO = :9");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CatalogueTagId);
			param.SourceColumn = ColumnNames.CatalogueTagId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AuthorityOcc);
			param.SourceColumn = ColumnNames.AuthorityOcc;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.CatalogueTagId);
			param.SourceColumn = ColumnNames.CatalogueTagId;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of the delete, keyed on :1 to :3 from the Original row values.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("CR_CAT_NO = :1");
			sqlBuilder.AppendLine("and CR_CATTAG_NO = :2");
			sqlBuilder.AppendLine("and CR_AUTH_NO = :3");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.CatalogueTagId);
			param.SourceColumn = ColumnNames.CatalogueTagId;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Builds WHERE conditions on the owning entity's Query. Each column property caches the
		/// first parameter it gets from TearOff, so reading Where.CatalogueId twice registers one
		/// condition, while each read of TearOff.CatalogueId registers another.
		/// </summary>
		public class WhereClause
		{
			private DataEntity entity;
			private WhereParameter catalogueId = null;
			private WhereParameter catalogueTagId = null;
			private WhereParameter authorityId = null;
			private WhereParameter authorityOcc = null;
			private WhereParameter tagNumber = null;
			private WhereParameter sequence = null;
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public WhereParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
						catalogueId = TearOff.CatalogueId;
					return catalogueId;
				}
			}
			public WhereParameter CatalogueTagId
			{
				get
				{
					if(catalogueTagId == null)
						catalogueTagId = TearOff.CatalogueTagId;
					return catalogueTagId;
				}
			}
			public WhereParameter AuthorityId
			{
				get
				{
					if(authorityId == null)
						authorityId = TearOff.AuthorityId;
					return authorityId;
				}
			}
			public WhereParameter AuthorityOcc
			{
				get
				{
					if(authorityOcc == null)
						authorityOcc = TearOff.AuthorityOcc;
					return authorityOcc;
				}
			}
			public WhereParameter TagNumber
			{
				get
				{
					if(tagNumber == null)
						tagNumber = TearOff.TagNumber;
					return tagNumber;
				}
			}
			public WhereParameter Sequence
			{
				get
				{
					if(sequence == null)
						sequence = TearOff.Sequence;
					return sequence;
				}
			}
			/// <summary>
			/// Created once per WhereClause; unlike the cached properties above, its properties add
			/// a new parameter to Query on every read.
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
			/// Each property picks the provider's parameter type from the connection string: one
			/// containing "CONNECT_DATA=" gets an OracleParameter, any other an OleDbParameter; the
			/// WhereParameter is then registered with the entity's Query before it is returned.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter CatalogueId
				{
					get
					{
						WhereParameter param;
						// The connection string is checked on every read, so it must already be
						// set on the entity before a condition is built.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.CatalogueId, ParametersOracle.CatalogueId);
						else
							param = new WhereParameter(ColumnNames.CatalogueId, Parameters.CatalogueId);
						// Registration happens on every read, so reading a tear-off property just
						// to inspect it still adds a condition.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter CatalogueTagId
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.CatalogueTagId, ParametersOracle.CatalogueTagId);
						else
							param = new WhereParameter(ColumnNames.CatalogueTagId, Parameters.CatalogueTagId);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter AuthorityId
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.AuthorityId, ParametersOracle.AuthorityId);
						else
							param = new WhereParameter(ColumnNames.AuthorityId, Parameters.AuthorityId);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter AuthorityOcc
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.AuthorityOcc, ParametersOracle.AuthorityOcc);
						else
							param = new WhereParameter(ColumnNames.AuthorityOcc, Parameters.AuthorityOcc);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter TagNumber
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.TagNumber, ParametersOracle.TagNumber);
						else
							param = new WhereParameter(ColumnNames.TagNumber, Parameters.TagNumber);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Sequence
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Sequence, ParametersOracle.Sequence);
						else
							param = new WhereParameter(ColumnNames.Sequence, Parameters.Sequence);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Same caching scheme as WhereClause for aggregate expressions; the parameters carry only
		/// the column name, so there is no provider switch.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter catalogueId = null;
			private AggregateParameter catalogueTagId = null;
			private AggregateParameter authorityId = null;
			private AggregateParameter authorityOcc = null;
			private AggregateParameter tagNumber = null;
			private AggregateParameter sequence = null;
			private AggregateParameterTearOff tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public AggregateParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
						catalogueId = TearOff.CatalogueId;
					return catalogueId;
				}
			}
			public AggregateParameter CatalogueTagId
			{
				get
				{
					if(catalogueTagId == null)
						catalogueTagId = TearOff.CatalogueTagId;
					return catalogueTagId;
				}
			}
			public AggregateParameter AuthorityId
			{
				get
				{
					if(authorityId == null)
						authorityId = TearOff.AuthorityId;
					return authorityId;
				}
			}
			public AggregateParameter AuthorityOcc
			{
				get
				{
					if(authorityOcc == null)
						authorityOcc = TearOff.AuthorityOcc;
					return authorityOcc;
				}
			}
			public AggregateParameter TagNumber
			{
				get
				{
					if(tagNumber == null)
						tagNumber = TearOff.TagNumber;
					return tagNumber;
				}
			}
			public AggregateParameter Sequence
			{
				get
				{
					if(sequence == null)
						sequence = TearOff.Sequence;
					return sequence;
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
			/// Every read creates a new AggregateParameter for the column and adds it to Query.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				public AggregateParameter CatalogueId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.CatalogueId);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter CatalogueTagId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.CatalogueTagId);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter AuthorityId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.AuthorityId);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter AuthorityOcc
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.AuthorityOcc);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter TagNumber
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TagNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Sequence
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Sequence);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Same scheme again for HAVING conditions, registered through AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter catalogueId = null;
			private HavingParameter catalogueTagId = null;
			private HavingParameter authorityId = null;
			private HavingParameter authorityOcc = null;
			private HavingParameter tagNumber = null;
			private HavingParameter sequence = null;
			private HavingParameterTearOff tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public HavingParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
						catalogueId = TearOff.CatalogueId;
					return catalogueId;
				}
			}
			public HavingParameter CatalogueTagId
			{
				get
				{
					if(catalogueTagId == null)
						catalogueTagId = TearOff.CatalogueTagId;
					return catalogueTagId;
				}
			}
			public HavingParameter AuthorityId
			{
				get
				{
					if(authorityId == null)
						authorityId = TearOff.AuthorityId;
					return authorityId;
				}
			}
			public HavingParameter AuthorityOcc
			{
				get
				{
					if(authorityOcc == null)
						authorityOcc = TearOff.AuthorityOcc;
					return authorityOcc;
				}
			}
			public HavingParameter TagNumber
			{
				get
				{
					if(tagNumber == null)
						tagNumber = TearOff.TagNumber;
					return tagNumber;
				}
			}
			public HavingParameter Sequence
			{
				get
				{
					if(sequence == null)
						sequence = TearOff.Sequence;
					return sequence;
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
			/// Every read registers another HavingParameter with Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public HavingParameter CatalogueId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.CatalogueId);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter CatalogueTagId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.CatalogueTagId);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter AuthorityId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.AuthorityId);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter AuthorityOcc
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.AuthorityOcc);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter TagNumber
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.TagNumber);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Sequence
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Sequence);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Friendly name to DB column name; GetColumnDBName reads these by reflection, so each
		/// property name must equal the matching Parameters property name.
		/// </summary>
		public class ColumnNames
		{
			public static string CatalogueId
			{
				get{return "CR_CAT_NO";}
			}
			public static string CatalogueTagId
			{
				get{return "CR_CATTAG_NO";}
			}
			public static string AuthorityId
			{
				get{return "CR_AUTH_NO";}
			}
			public static string AuthorityOcc
			{
				get{return "CR_AUTH_OCC";}
			}
			public static string TagNumber
			{
				get{return "CR_TAG_NO";}
			}
			public static string Sequence
			{
				get{return "CR_SEQUENCE";}
			}
		}
		/// <summary>
		/// The inverse map, DB column name to friendly name, used by GetColumnFriendlyName and so
		/// by SetCodeColumns; property names here must be the exact DB column names, and the two
		/// maps must be kept in step.
		/// </summary>
		public class ColumnDBNames
		{
			public static string CR_CAT_NO
			{
				get {return "CatalogueId";}
			}
			public static string CR_CATTAG_NO
			{
				get {return "CatalogueTagId";}
			}
			public static string CR_AUTH_NO
			{
				get {return "AuthorityId";}
			}
			public static string CR_AUTH_OCC
			{
				get {return "AuthorityOcc";}
			}
			public static string CR_TAG_NO
			{
				get {return "TagNumber";}
			}
			public static string CR_SEQUENCE
			{
				get {return "Sequence";}
			}
		}
		/// <summary>
		/// One property per column, read by the OleDb commands and, through GetProperties, by
		/// GetTable and GetTableAndCodeValues, which turn each property into a schema column; each
		/// read returns a new OleDbParameter, so no two commands here share a parameter object.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter CatalogueId
			{
				get { return new OleDbParameter("@CR_CAT_NO", OleDbType.Integer);}
			}
			public static OleDbParameter CatalogueTagId
			{
				get { return new OleDbParameter("@CR_CATTAG_NO", OleDbType.Integer);}
			}
			public static OleDbParameter AuthorityId
			{
				get { return new OleDbParameter("@CR_AUTH_NO", OleDbType.Integer);}
			}
			public static OleDbParameter AuthorityOcc
			{
				get { return new OleDbParameter("@CR_AUTH_OCC", OleDbType.Integer);}
			}
			public static OleDbParameter TagNumber
			{
				get { return new OleDbParameter("@CR_TAG_NO", OleDbType.Integer);}
			}
			public static OleDbParameter Sequence
			{
				get { return new OleDbParameter("@CR_SEQUENCE", OleDbType.Integer);}
			}
		}
		/// <summary>
		/// Oracle counterparts typed Int32, used by the Oracle commands and by the Where tear-off
		/// on Oracle connections; each read likewise returns a new parameter.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter CatalogueId
			{
				get { return new OracleParameter("@CR_CAT_NO", OracleDbType.Int32);}
			}
			public static OracleParameter CatalogueTagId
			{
				get { return new OracleParameter("@CR_CATTAG_NO", OracleDbType.Int32);}
			}
			public static OracleParameter AuthorityId
			{
				get { return new OracleParameter("@CR_AUTH_NO", OracleDbType.Int32);}
			}
			public static OracleParameter AuthorityOcc
			{
				get { return new OracleParameter("@CR_AUTH_OCC", OracleDbType.Int32);}
			}
			public static OracleParameter TagNumber
			{
				get { return new OracleParameter("@CR_TAG_NO", OracleDbType.Int32);}
			}
			public static OracleParameter Sequence
			{
				get { return new OracleParameter("@CR_SEQUENCE", OracleDbType.Int32);}
			}
		}
		/// <summary>
		/// Declares no lookup properties, so GetCodeColumn finds nothing for any column.
		/// </summary>
		public class _CatalogueReferencesCodes
		{
		}
		/// <summary>
		/// Built by GetCodeColumnData through reflection with the four connection strings, which it
		/// hands to the DataEntityCodes base; it declares no lookup properties of its own.
		/// </summary>
		public class _CatalogueReferencesCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			public _CatalogueReferencesCodeValues()
			{

				db = string.Empty;
			}
			/// <summary>
			/// This is the constructor GetCodeColumnData finds by its four string parameter types.
			/// </summary>
			public _CatalogueReferencesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
		/// Created lazily by the Where, Aggregate and Having properties and reset to null by
		/// FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
