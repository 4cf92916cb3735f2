/*
 * Maps the NCIP_DATA_ELEMENTS table of the LIB database onto a DataEntity with four columns, and
 * exposes each column as a typed property that the base class reads and writes by column name.
 * Queries are built through Where, Aggregate and Having clause objects, which are created on first
 * use. Their tear-offs register parameters on the entity's Query, and FlushData discards the
 * clauses so the next use starts over. Insert, update and delete commands are built twice: once
 * for OleDb with '?' placeholders and once for Oracle with ':n' placeholders, both addressing rows
 * by NDE_ID. Reflection over the nested name, parameter and code classes yields column metadata,
 * and SetCodeColumns uses it to rename result columns and add description columns for coded
 * values.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Reflection;

using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

using OracleParameters = Oracle.ManagedDataAccess.Client.OracleParameter;
using OracleDataTypes = Oracle.ManagedDataAccess.Client.OracleDbType;

#endregion

namespace Talratix.Data
{	
	/// <summary>
	/// Every column access goes through the base DataEntity Get/Set helpers, keyed by the NDE_*
	/// strings in ColumnNames, so those strings must match the database column names exactly.
	/// </summary>
	public abstract class _NcipDataElements : DataEntity
	{
		/// <summary>
		/// Binds the entity to its table and database before any query runs. UniqueIdColumn and
		/// SystabColumn both name NDE_ID, the same key that the update and delete commands filter
		/// on.
		/// </summary>
		public _NcipDataElements()
		{
			this.Table = "NCIP_DATA_ELEMENTS";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
			// With CodeColumns false, the code lookups below do nothing: GetCodeColumn,
			// GetCodeColumnData and the description step of SetCodeColumns each test this flag
			// first.
			this.CodeColumns = false;
			this.UniqueIdColumn = "NDE_ID";
			this.SystabTable = "NCIP_SYSTAB";
			this.SystabColumn = "NDE_ID";

		}

		/// <summary>
		/// Each property passes its ColumnNames entry to the base helper, so the property name and
		/// the database column name are linked only through ColumnNames.
		/// </summary>
		public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetInt(_NcipDataElements.ColumnNames.Id);
			}
			set
			{
				base.SetInt(_NcipDataElements.ColumnNames.Id, value);
			}
		}

		public System.Nullable<System.Int32> IsClosedType
		{
			get
			{
				return base.GetInt(_NcipDataElements.ColumnNames.IsClosedType);
			}
			set
			{
				base.SetInt(_NcipDataElements.ColumnNames.IsClosedType, value);
			}
		}

		public System.String Name
		{
			get
			{
				return base.GetString(_NcipDataElements.ColumnNames.Name);
			}
			set
			{
				base.SetString(_NcipDataElements.ColumnNames.Name, value);
			}
		}

		public System.Nullable<System.Int32> VersionId
		{
			get
			{
				return base.GetInt(_NcipDataElements.ColumnNames.VersionId);
			}
			set
			{
				base.SetInt(_NcipDataElements.ColumnNames.VersionId, value);
			}
		}

		private WhereClause whereClause;
		/// <summary>
		/// The clause is created once and cached until FlushData. Each of its column properties
		/// registers its WhereParameter on the entity's Query only the first time it is read.
		/// </summary>
		public _NcipDataElements.WhereClause Where
		{
			get 
			{ 
				if (whereClause == null)
				{
					whereClause = new _NcipDataElements.WhereClause(this);
				}
				
				return whereClause; 
			}
		}

		private AggregateClause aggregateClause = null;
		public _NcipDataElements.AggregateClause Aggregate
		{
			get
			{	
				if(aggregateClause == null)
				{
					aggregateClause = new _NcipDataElements.AggregateClause(this);
				}
			
				return aggregateClause; 
				
			}
		}
		
		private HavingClause havingClause = null;
		public _NcipDataElements.HavingClause Having
		{
			get
			{	
				if(havingClause == null)
				{
					havingClause = new _NcipDataElements.HavingClause(this);
				}
				
				return havingClause; 
				
			}
		}
		
		/// <summary>
		/// Dropping the cached clauses means the next Where, Aggregate or Having access builds new
		/// clause objects, whose parameters are created and added to the Query again. Without this,
		/// the old clauses would keep handing back the parameters they created before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			
			base.FlushData();
		}		
		/// <summary>
		/// Maps a database column name to its property name through the static properties of
		/// ColumnDBNames, e.g. "NDE_NAME" gives "Name". Unknown names give an empty string. The
		/// lookup is case-sensitive, so "nde_name" also gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			if (pi == null) return string.Empty;
			return (string)pi.GetValue(null, null);
		}
		/// <summary>
		/// The reverse mapping through ColumnNames, e.g. "VersionId" gives "NDE_VERSION_ID". An
		/// unknown or wrongly cased name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			if (pi == null) return string.Empty;
			return (string)pi.GetValue(null, null);
		}
		/// <summary>
		/// Returns a fresh empty dictionary unless CodeColumns is true and _NcipDataElementsCodes
		/// has a static property named colName. That class declares no properties, so the lookup
		/// finds none here.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			if (this.CodeColumns == true)
			{
				PropertyInfo piCodes = typeof(_NcipDataElementsCodes).GetProperty(colName);
				if (piCodes != null)
				{
					codes = (Dictionary<string, string>)piCodes.GetValue(null, null);
				}
			}
			return codes;
		}
		/// <summary>
		/// Builds column metadata without touching any database. Each property of the Parameters
		/// class becomes one Column. Reflection does not promise any particular property order, so
		/// the column order should not be relied on.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] piParams = typeof(Parameters).GetProperties();
			if (piParams.Length > 0)
			{
				for ( int i = 0; i <  piParams.Length; i++)
				{
					string colName = piParams[i].Name;
					string dbName = GetColumnDBName(colName);
					// Every Parameters getter creates a new OleDbParameter, so reading it here has
					// no effect on any command. DbType follows from the OleDbType, e.g. Integer
					// gives Int32 and VarWChar gives String. Size is 254 for Name and 0 for the
					// integer columns.
					OleDbParameter param = (OleDbParameter)piParams[i].GetValue(null, null);
					string dataType = param.DbType.ToString();
					int size = param.Size;
					int precsion = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(colName);
					// An empty CodeValues, because this variant loads no code data.
					// GetTableAndCodeValues is the variant that queries for values.
					CodeValues cvs = new CodeValues();
					Column col = new Column(dbName, colName, @dataType, size, precsion, scale, codes, cvs);
					columns.Add(col);
				}
			}
			Table table = new Table("NcipDataElements", "NCIP_DATA_ELEMENTS", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}
		/// <summary>
		/// Same walk as GetTable, except that each column's values come from GetCodeColumnData
		/// using the four connection strings. It is used by SetCodeColumns when no table is
		/// supplied.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] piParams = typeof(Parameters).GetProperties();
			if (piParams.Length > 0)
			{
				for ( int i = 0; i <  piParams.Length; i++)
				{
					string colName = piParams[i].Name;
					string dbName = GetColumnDBName(colName);
					OleDbParameter param = (OleDbParameter)piParams[i].GetValue(null, null);
					string dataType = param.DbType.ToString();
					int size = param.Size;
					int precsion = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(colName);
					CodeValues cvs = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column col = new Column(dbName, colName, @dataType, size, precsion, scale, codes, cvs);
					columns.Add(col);
				}
			}
			Table table = new Table("NcipDataElements", "NCIP_DATA_ELEMENTS", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}
		/// <summary>
		/// Returns an empty CodeValues unless code columns are enabled and codes is non-empty.
		/// Otherwise it creates _NcipDataElementsCodeValues through its four-string constructor and
		/// reads the property named colName as a Dictionary&lt;object, object&gt;. The result is
		/// added under colName only when that dictionary has entries.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues cvs = new CodeValues();
			if (this.CodeColumns == true && codes.Count > 0)
			{
				Type myType = typeof(_NcipDataElements);
				// GetNestedType finds only public nested types by default, and GetConstructor then
				// needs an exact match on four string parameters, which the second constructor of
				// that class provides.
				Type subType = myType.GetNestedType("_NcipDataElementsCodeValues");
				object[] arguments = new object[]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] makeParam = new Type[]{typeof(string), typeof(string), typeof(string), typeof(string)};
				object o = subType.GetConstructor(makeParam).Invoke(arguments);
				PropertyInfo piCodes = typeof(_NcipDataElementsCodeValues).GetProperty(colName);
				Dictionary<object, object> codeValues = (Dictionary<object, object>)piCodes.GetValue(o, null);
				if (codeValues.Count > 0)
				{
					cvs.Add(colName, codeValues);
				}
			}
			return cvs;
		}
		/// <summary>
		/// Prepares DataTable for display and returns its row count. First it renames known
		/// database columns to property names. Then, if code columns are enabled and addCodes is
		/// set, it adds a string "&lt;Name&gt;Desc" column for each coded column whose codes differ
		/// from their descriptions and fills it row by row.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string friendlyName = string.Empty;
			for (int j = 0; j < this.DataTable.Columns.Count; j++)
			{
				// e.g. a column "NDE_IS_CLOSED_TYPE" becomes "IsClosedType". Columns without a
				// mapping, such as computed ones, keep their names. This renaming must happen
				// first, because the checks below look columns up by FriendlyName.
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[j].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[j].ColumnName = friendlyName;	
				}
					
			}
			if (this.CodeColumns == true)
			{
				if (addCodes == true)
				{
					// When the caller passes no table, the metadata and code values are loaded
					// here, which opens the connections given by the four strings.
					if (seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codes = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool isCode = false;
						// A column qualifies only if it has codes and its friendly name is present
						// in the result, e.g. a query that selected only Name skips every other
						// column.
						if (col.CodeValues.Codes.Count > 0)
						{
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								isCode = false;
								// If every key equals its value, for example {"1":"1","2":"2"}, a
								// description would only repeat the code, so no Desc column is
								// added. One differing pair, such as {"1":"Yes"}, is enough to add
								// it.
								foreach (KeyValuePair<string, string> codeValue in col.CodeValues.Codes)
								{
									if (!codeValue.Key.Equals(codeValue.Value)) 
									{
										isCode = true;
										break;
									}
								}
								if (isCode == true)
								{
									// The "Desc" suffix is what the fill loop below uses to
									// recognise these columns and to recover the source column
									// name.
									DataColumn codeCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
									this.DataTable.Columns.Add(codeCol);
									CodeValues cvs = new CodeValues();
									cvs.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
									codes.Add(cvs);
								}
							}
						}
					}
					if (codes.Count > 0)
					{
						// Every row is visited for every column ending in "Desc". Only those found
						// in codes are filled, matched without regard to case, so other columns
						// that happen to end in "Desc" are left unchanged.
						for (int l = 0; l < this.DataTable.Rows.Count; l++)
						{
							DataRow row = this.DataTable.Rows[l];
							for (int m = 0; m < this.DataTable.Columns.Count; m++)
							{
								string colDesc = this.DataTable.Columns[m].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues cvs = codes.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									if (cvs != null)
									{
										// Strips the four-character suffix, e.g. "NameDesc"
										// becomes "Name".
										string colName = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// The cast to string fails for DBNull or non-string
											// values, and the indexer fails for a code missing
											// from the list. Either way the catch copies the raw
											// value into the description column instead of
											// aborting the loop.
											string valueCode = (string)row[colName];
											row[colDesc] = cvs.Codes[valueCode];
										}
										catch
										{
											row[colDesc] = row[colName];
										}
									}
								}
							}
						}
					}
				}
			}
			// The count reflects rows already loaded in DataTable; this method adds columns but
			// never adds or removes rows.
			return this.DataTable.Rows.Count;
		}

		#region Insert, Update and Delete SQL Commands
		#region SQL Insert, Update and Delete Commands
		/// <summary>
		/// OleDb binds '?' placeholders by position, so the parameters must be added in the same
		/// order as the column list: Id, IsClosedType, Name, VersionId.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder tsql = new StringBuilder();
			tsql.AppendLine("Insert Into " + this.Table);
			tsql.AppendLine("(NDE_ID, NDE_IS_CLOSED_TYPE, NDE_NAME, NDE_VERSION_ID)");
			tsql.AppendLine("Values");
			tsql.AppendLine("(?, ?, ?, ?)");
			command.CommandText = tsql.ToString();
			
			OleDbParameter param = null;
			// Each Parameters getter returns a new object, so this command gets its own parameter
			// instances. SourceColumn ties each one to the DataTable column with that name when a
			// data adapter runs the command.
			param = command.Parameters.Add(_NcipDataElements.Parameters.Id);
			param.SourceColumn = _NcipDataElements.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipDataElements.Parameters.IsClosedType);
			param.SourceColumn = _NcipDataElements.ColumnNames.IsClosedType;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipDataElements.Parameters.Name);
			param.SourceColumn = _NcipDataElements.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipDataElements.Parameters.VersionId);
			param.SourceColumn = _NcipDataElements.ColumnNames.VersionId;
			param.SourceVersion = DataRowVersion.Current;

			return command;
		}
		
		/// <summary>
		/// The five placeholders are four SET values followed by the WHERE key, and the five Add
		/// calls follow that order.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{	
			OleDbCommand command = new OleDbCommand();
			StringBuilder tsql = new StringBuilder();
			tsql.AppendLine("Update " + this.Table);
			tsql.AppendLine("Set ");
			tsql.AppendLine("NDE_ID = ?,");
			tsql.AppendLine("NDE_IS_CLOSED_TYPE = ?,");
			tsql.AppendLine("NDE_NAME = ?,");
			tsql.AppendLine("NDE_VERSION_ID = ?");
			tsql.AppendLine("Where");
			tsql.AppendLine("NDE_ID = ?");
			command.CommandText = tsql.ToString();

			OleDbParameter param = null;
			param = command.Parameters.Add(_NcipDataElements.Parameters.Id);
			param.SourceColumn = _NcipDataElements.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipDataElements.Parameters.IsClosedType);
			param.SourceColumn = _NcipDataElements.ColumnNames.IsClosedType;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipDataElements.Parameters.Name);
			param.SourceColumn = _NcipDataElements.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipDataElements.Parameters.VersionId);
			param.SourceColumn = _NcipDataElements.ColumnNames.VersionId;
			param.SourceVersion = DataRowVersion.Current;
			// Id is added a second time, which works only because the getter creates a new
			// parameter each call. This copy reads the Original row version, so a changed key
			// still finds the stored row, e.g. an Id edited from 7 to 9 gives SET NDE_ID = 9 WHERE
			// NDE_ID = 7.
			param = command.Parameters.Add(_NcipDataElements.Parameters.Id);
			param.SourceColumn = _NcipDataElements.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// Deleted rows have no Current version in ADO.NET, so the key must come from the Original
		/// version.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			
			OleDbCommand command = new OleDbCommand();
			StringBuilder tsql = new StringBuilder();
			tsql.AppendLine("Delete From " + this.Table);
			tsql.AppendLine("Where");
			tsql.AppendLine("NDE_ID = ?");
			command.CommandText = tsql.ToString();
			
			OleDbParameter param = null;
			param = command.Parameters.Add(_NcipDataElements.Parameters.Id);
			param.SourceColumn = _NcipDataElements.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return command;
		}
		#endregion
		
		#region Oracle SQL Insert, Update and Delete Commands
		/// <summary>
		/// The Oracle counterpart of the OleDb insert, using ':1' to ':4' placeholders instead of
		/// '?'.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder tsql = new StringBuilder();
			tsql.AppendLine("Insert Into " + this.Table);
			tsql.AppendLine("(NDE_ID, NDE_IS_CLOSED_TYPE, NDE_NAME, NDE_VERSION_ID)");
			tsql.AppendLine("Values");
			tsql.AppendLine("(:1, :2, :3, :4)");
			command.CommandText = tsql.ToString();
			
			OracleParameters param = null;
			// The parameters carry "@" names that do not match the ":n" placeholders. With
			// OracleCommand's BindByName at its default of false, binding is by position, so the
			// Add order must follow :1 to :4.
			param = command.Parameters.Add(_NcipDataElements.ParametersOracle.Id);
			param.SourceColumn = _NcipDataElements.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipDataElements.ParametersOracle.IsClosedType);
			param.SourceColumn = _NcipDataElements.ColumnNames.IsClosedType;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipDataElements.ParametersOracle.Name);
			param.SourceColumn = _NcipDataElements.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipDataElements.ParametersOracle.VersionId);
			param.SourceColumn = _NcipDataElements.ColumnNames.VersionId;
			param.SourceVersion = DataRowVersion.Current;

			return command;
		}
		
		/// <summary>
		/// Same layout as the OleDb update: :1 to :4 are the SET values from the Current version
		/// and :5 is the key from the Original version, in that Add order.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{	
			OracleCommand command = new OracleCommand();
			StringBuilder tsql = new StringBuilder();
			tsql.AppendLine("Update " + this.Table);
			tsql.AppendLine("Set ");
			tsql.AppendLine("NDE_ID = :1,");
			tsql.AppendLine("NDE_IS_CLOSED_TYPE = :2,");
			tsql.AppendLine("NDE_NAME = :3,");
			tsql.AppendLine("NDE_VERSION_ID = :4");
			tsql.AppendLine("Where");
			tsql.AppendLine("NDE_ID = :5");
			command.CommandText = tsql.ToString();

			OracleParameters param = null;
			param = command.Parameters.Add(_NcipDataElements.ParametersOracle.Id);
			param.SourceColumn = _NcipDataElements.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipDataElements.ParametersOracle.IsClosedType);
			param.SourceColumn = _NcipDataElements.ColumnNames.IsClosedType;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipDataElements.ParametersOracle.Name);
			param.SourceColumn = _NcipDataElements.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipDataElements.ParametersOracle.VersionId);
			param.SourceColumn = _NcipDataElements.ColumnNames.VersionId;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipDataElements.ParametersOracle.Id);
			param.SourceColumn = _NcipDataElements.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// The key is taken from the Original version, as in the OleDb delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			
			OracleCommand command = new OracleCommand();
			StringBuilder tsql = new StringBuilder();
			tsql.AppendLine("Delete From " + this.Table);
			tsql.AppendLine("Where");
			tsql.AppendLine("NDE_ID = :1");
			command.CommandText = tsql.ToString();
			
			OracleParameters param = null;
			param = command.Parameters.Add(_NcipDataElements.ParametersOracle.Id);
			param.SourceColumn = _NcipDataElements.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return command;
		}
		#endregion
		#endregion
		
		#region WhereParamter TearOff's
		
		/// <summary>
		/// Each column property is created from its tear-off the first time it is read and then
		/// cached. Repeated reads of Where.Name therefore return one parameter registered once. To
		/// add a second condition on the same column, go through TearOff, which registers a new
		/// parameter on every read.
		/// </summary>
		public  class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
				
			private DataEntity entity;

			public WhereParameter Id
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

			public WhereParameter IsClosedType
			{
				get 
				{
					if(isClosedType == null)
					{
						isClosedType = TearOff.IsClosedType;
					}
					
					return isClosedType;
				}
			}

			public WhereParameter Name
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

			public WhereParameter VersionId
			{
				get 
				{
					if(versionId == null)
					{
						versionId = TearOff.VersionId;
					}
					
					return versionId;
				}
			}

			private WhereParameter id = null;
			private WhereParameter isClosedType = null;
			private WhereParameter name = null;
			private WhereParameter versionId = null;
			private WhereParameterTearOff tearOff;

			/// <summary>
			/// The tear-off reaches the private entity field of its enclosing WhereClause, which a
			/// nested class may do. Each property read builds a new parameter and appends it to the
			/// entity's Query.
			/// </summary>
			public  class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public WhereClause whereClause;
		
				public WhereParameter Id
				{
					get
					{
						WhereParameter parameter;
						// A connection string containing "CONNECT_DATA=" selects the Oracle
						// parameter definition. Any other string gets the OleDb definition, so
						// both kinds of connection can share this code.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_NcipDataElements.ColumnNames.Id, _NcipDataElements.ParametersOracle.Id);
						}
						else
						{
							parameter = new WhereParameter(_NcipDataElements.ColumnNames.Id, _NcipDataElements.Parameters.Id);
						}
						
						// Registration happens inside the getter, so simply reading a tear-off
						// property adds a where condition to the query.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter IsClosedType
				{
					get
					{
						WhereParameter parameter;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_NcipDataElements.ColumnNames.IsClosedType, _NcipDataElements.ParametersOracle.IsClosedType);
						}
						else
						{
							parameter = new WhereParameter(_NcipDataElements.ColumnNames.IsClosedType, _NcipDataElements.Parameters.IsClosedType);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Name
				{
					get
					{
						WhereParameter parameter;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_NcipDataElements.ColumnNames.Name, _NcipDataElements.ParametersOracle.Name);
						}
						else
						{
							parameter = new WhereParameter(_NcipDataElements.ColumnNames.Name, _NcipDataElements.Parameters.Name);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter VersionId
				{
					get
					{
						WhereParameter parameter;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_NcipDataElements.ColumnNames.VersionId, _NcipDataElements.ParametersOracle.VersionId);
						}
						else
						{
							parameter = new WhereParameter(_NcipDataElements.ColumnNames.VersionId, _NcipDataElements.Parameters.VersionId);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			}
	
			/// <summary>
			/// The tear-off is created on first use and cached for the life of this clause, which
			/// lasts until FlushData clears the entity's clause fields.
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
		}

		#endregion

		#region AggregateParameter TearOff's
		/// <summary>
		/// Same caching scheme as WhereClause, but each parameter is built from the column name
		/// alone, so no Oracle/OleDb choice is needed.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
				
			private DataEntity entity;
			
			public AggregateParameter Id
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

			public AggregateParameter IsClosedType
			{
				get 
				{
					if(isClosedType == null)
					{
						isClosedType = TearOff.IsClosedType;
					}
				
					return isClosedType;
				}
			}

			public AggregateParameter Name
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

			public AggregateParameter VersionId
			{
				get 
				{
					if(versionId == null)
					{
						versionId = TearOff.VersionId;
					}
				
					return versionId;
				}
			}

			private AggregateParameter id = null;
			private AggregateParameter isClosedType = null;
			private AggregateParameter name = null;
			private AggregateParameter versionId = null;
			
			private AggregateParameterTearOff tearOff;
			
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				private AggregateClause aggregateClause;
	
				public AggregateParameter Id
				{
					get
					{
						// A new AggregateParameter is created and added to the Query on every
						// read; the caching in AggregateClause keeps repeated Aggregate.Id reads
						// from adding duplicates.
						AggregateParameter param = new AggregateParameter(_NcipDataElements.ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter IsClosedType
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_NcipDataElements.ColumnNames.IsClosedType);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Name
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_NcipDataElements.ColumnNames.Name);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter VersionId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_NcipDataElements.ColumnNames.VersionId);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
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
		}

		#endregion
		
		#region HavingParamter TearOff's
		
		/// <summary>
		/// Same caching scheme as AggregateClause; its parameters go to the Query's having list
		/// instead.
		/// </summary>
		public  class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
				
			private DataEntity entity;
			
			public HavingParameter Id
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

			public HavingParameter IsClosedType
			{
				get 
				{
					if(isClosedType == null)
					{
						isClosedType = TearOff.IsClosedType;
					}
				
					return isClosedType;
				}
			}

			public HavingParameter Name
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

			public HavingParameter VersionId
			{
				get 
				{
					if(versionId == null)
					{
						versionId = TearOff.VersionId;
					}
				
					return versionId;
				}
			}

			private HavingParameter id = null;
			private HavingParameter isClosedType = null;
			private HavingParameter name = null;
			private HavingParameter versionId = null;
			
			private HavingParameterTearOff tearOff;
			
			public  class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				private HavingClause havingClause;
				
				public HavingParameter Id
				{
					get
					{
						HavingParameter param = new HavingParameter(_NcipDataElements.ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter IsClosedType
				{
					get
					{
						HavingParameter param = new HavingParameter(_NcipDataElements.ColumnNames.IsClosedType);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Name
				{
					get
					{
						HavingParameter param = new HavingParameter(_NcipDataElements.ColumnNames.Name);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter VersionId
				{
					get
					{
						HavingParameter param = new HavingParameter(_NcipDataElements.ColumnNames.VersionId);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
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
		}

		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Property names mapped to database column names. The SQL commands, the SourceColumn
		/// bindings and GetColumnDBName all depend on these strings.
		/// </summary>
		public class ColumnNames
		{	
			public static string Id
			{
				get { return "NDE_ID"; }
			}
			public static string IsClosedType
			{
				get { return "NDE_IS_CLOSED_TYPE"; }
			}
			public static string Name
			{
				get { return "NDE_NAME"; }
			}
			public static string VersionId
			{
				get { return "NDE_VERSION_ID"; }
			}
		}
		
		#endregion
		
		#region ColumnDBNames
		/// <summary>
		/// The reverse mapping, used by GetColumnFriendlyName. Each property name here must equal a
		/// value in ColumnNames for the renaming in SetCodeColumns to work.
		/// </summary>
		public class ColumnDBNames
		{	
			public static string NDE_ID
			{
				get { return "Id"; }
			}
			public static string NDE_IS_CLOSED_TYPE
			{
				get { return "IsClosedType"; }
			}
			public static string NDE_NAME
			{
				get { return "Name"; }
			}
			public static string NDE_VERSION_ID
			{
				get { return "VersionId"; }
			}
		}
		
		#endregion

		#region Parameters
		/// <summary>
		/// Each getter returns a new OleDbParameter. This lets a command add the same column twice
		/// and keeps metadata reads separate from live commands.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Id 
			{
				get
				{
					return new OleDbParameter("@NDE_ID"	, OleDbType.Integer);
				}
			}

			public static OleDbParameter IsClosedType 
			{
				get
				{
					return new OleDbParameter("@NDE_IS_CLOSED_TYPE"	, OleDbType.Integer);
				}
			}

			public static OleDbParameter Name 
			{
				get
				{
					// Size 254 is also what GetTable reports as the Name column's size.
					return new OleDbParameter("@NDE_NAME"	, OleDbType.VarWChar, 254);
				}
			}

			public static OleDbParameter VersionId 
			{
				get
				{
					return new OleDbParameter("@NDE_VERSION_ID"	, OleDbType.Integer);
				}
			}

		}
		#endregion

		#region ParametersOracle
		/// <summary>
		/// Oracle equivalents of Parameters, using the same "@" names. Int32 and NVarchar2 of size
		/// 254 match the OleDb definitions column for column.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameters Id 
			{
				get
				{
					return new OracleParameters("@NDE_ID"	, OracleDataTypes.Int32);
				}
			}

			public static OracleParameters IsClosedType 
			{
				get
				{
					return new OracleParameters("@NDE_IS_CLOSED_TYPE"	, OracleDataTypes.Int32);
				}
			}

			public static OracleParameters Name 
			{
				get
				{
					return new OracleParameters("@NDE_NAME"	, OracleDataTypes.NVarchar2, 254);
				}
			}

			public static OracleParameters VersionId 
			{
				get
				{
					return new OracleParameters("@NDE_VERSION_ID"	, OracleDataTypes.Int32);
				}
			}

		}
		#endregion
		#region _CommandCodes
		/// <summary>
		/// GetCodeColumn looks up a static Dictionary&lt;string, string&gt; property on this class
		/// by column name. With no properties declared, every lookup returns an empty dictionary.
		/// </summary>
		public class _NcipDataElementsCodes
		{
		}
		#endregion
		#region _CommandCodeValues
		/// <summary>
		/// GetCodeColumnData creates this class by reflection and reads a per-column
		/// Dictionary&lt;object, object&gt; property from it. The connection strings are stored in
		/// the base DataEntityCodes properties.
		/// </summary>
		public class _NcipDataElementsCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			public _NcipDataElementsCodeValues()
			{
				db = string.Empty;
			}
			/// <summary>
			/// GetCodeColumnData looks up this exact four-string signature, so changing its
			/// parameter list breaks that lookup.
			/// </summary>
			public _NcipDataElementsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion
	}
}
