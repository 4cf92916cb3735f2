/*
 * Maps rows of the REPORTW table in the LIB database onto typed properties, and each property
 * reads or writes one column through the base DataEntity accessors keyed by ColumnNames. It builds
 * parameterised insert, update and delete commands for two providers. OleDb uses positional "?"
 * markers and Oracle uses numbered ":n" markers, and each parameter is bound to a DataTable column
 * so an adapter can push row changes. Nested WhereClause, AggregateClause and HavingClause objects
 * register filter, aggregate and having parameters on the entity's Query the first time each of
 * their column properties is read. Reflection over the nested name, parameter and code classes
 * builds Table metadata. SetCodeColumns renames loaded columns to friendly names and adds
 * description columns filled from code lookups.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so a concrete subclass must be created to use it; the base DataEntity supplies the
	/// DataTable, Query, ConnectionString, typed getters and setters, and the command-building
	/// hooks overridden below.
	/// </summary>
	public abstract class _Report : DataEntity
	{		
		#region Constructor

		/// <summary>
		/// Sets the identity the base class works from: table REPORTW in the LIB database, not a
		/// view, with REP_NUMBER as the unique id and as the systab column. CodeColumns = true
		/// switches on the code branches in GetCodeColumn, GetCodeColumnData and SetCodeColumns;
		/// with it false those methods return empty results and add no description columns.
		/// </summary>
		public _Report()
		{
			this.Table = "REPORTW";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = true;
			// Must agree with ColumnNames.Id, because the update and delete commands below match
			// rows on REP_NUMBER.
			this.UniqueIdColumn = "REP_NUMBER";
			this.SystabTable = "REP_SYSTAB";
			this.SystabColumn = "REP_NUMBER";
		}
		#endregion

		#region Properties
				
		/// <summary>
		/// Each column property hands its ColumnNames constant to the base typed accessor, so the
		/// property value is whatever the current DataTable row holds under that database column
		/// name.
		/// </summary>
		public string CreateHistory
		{
			get
			{
				return base.GetString(ColumnNames.CreateHistory);
			}
			set
			{
				base.SetString(ColumnNames.CreateHistory, value);
			}
		}
		
		/// <summary>
		/// Nullable, so a missing timestamp comes back as null rather than a default date; it is
		/// written through DBTimeStamp (OleDb) or Date (Oracle) parameters.
		/// </summary>
		public System.Nullable<System.DateTime> Datetime
		{
			get
			{
				return base.GetDateTime(ColumnNames.Datetime);
			}
			set
			{
				base.SetDateTime(ColumnNames.Datetime, value);
			}
		}
		
		public string Desc
		{
			get
			{
				return base.GetString(ColumnNames.Desc);
			}
			set
			{
				base.SetString(ColumnNames.Desc, value);
			}
		}
		
		/// <summary>
		/// Integer column REP_FILE_NO; the int? type lets an unset value be carried as null.
		/// </summary>
		public System.Nullable<int> FileId
		{
			get
			{
				return base.GetInt(ColumnNames.FileId);
			}
			set
			{
				base.SetInt(ColumnNames.FileId, value);
			}
		}
		
		/// <summary>
		/// Coded column whose description comes from the LIB_LOCATIONS lookup in the LOCAL database
		/// (see _ReportCodes.LocationCode).
		/// </summary>
		public string LocationCode
		{
			get
			{
				return base.GetString(ColumnNames.LocationCode);
			}
			set
			{
				base.SetString(ColumnNames.LocationCode, value);
			}
		}
		
		/// <summary>
		/// Maps to REP_NUMBER, the unique id; the update and delete commands locate the stored row
		/// by the original value of this column.
		/// </summary>
		public System.Nullable<int> Id
		{
			get
			{
				return base.GetInt(ColumnNames.Id);
			}
			set
			{
				base.SetInt(ColumnNames.Id, value);
			}
		}
		
		public string User
		{
			get
			{
				return base.GetString(ColumnNames.User);
			}
			set
			{
				base.SetString(ColumnNames.User, value);
			}
		}
		
		public System.Nullable<int> OrderId
		{
			get
			{
				return base.GetInt(ColumnNames.OrderId);
			}
			set
			{
				base.SetInt(ColumnNames.OrderId, value);
			}
		}
		
		/// <summary>
		/// Coded column whose descriptions are read from STATS_CODES in LIB; SubStatisticsCode uses
		/// the same lookup.
		/// </summary>
		public System.Nullable<int> StatisticsCode
		{
			get
			{
				return base.GetInt(ColumnNames.StatisticsCode);
			}
			set
			{
				base.SetInt(ColumnNames.StatisticsCode, value);
			}
		}
		
		public System.Nullable<int> SubStatisticsCode
		{
			get
			{
				return base.GetInt(ColumnNames.SubStatisticsCode);
			}
			set
			{
				base.SetInt(ColumnNames.SubStatisticsCode, value);
			}
		}
		
		/// <summary>
		/// One-character string column whose allowed codes are Y and N according to
		/// _ReportCodes.Update.
		/// </summary>
		public string Update
		{
			get
			{
				return base.GetString(ColumnNames.Update);
			}
			set
			{
				base.SetString(ColumnNames.Update, value);
			}
		}
		
		public System.Nullable<int> WhereId
		{
			get
			{
				return base.GetInt(ColumnNames.WhereId);
			}
			set
			{
				base.SetInt(ColumnNames.WhereId, value);
			}
		}

		/// <summary>
		/// Backing field for the lazily created Where clause; FlushData sets it back to null.
		/// </summary>
		private WhereClause whereClause;
		public WhereClause Where
		{ 
			get 
			{
			// Created on first use and then reused, so WhereParameters cached inside it survive
			// across calls until FlushData discards the clause.
			if(whereClause == null)
			{
			whereClause = new WhereClause(this);
			}
			return whereClause; 
			}
		}
		
		/// <summary>
		/// Same lazy pattern as Where; AggregateClause caches one AggregateParameter per column
		/// once read.
		/// </summary>
		private AggregateClause aggregateClause;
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
		/// Same lazy pattern for Having; cleared by FlushData together with the other two clauses.
		/// </summary>
		private HavingClause havingClause;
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

		/// <summary>
		/// Dropping the three clauses means the next access builds new clause objects whose
		/// properties register fresh parameters with the Query. A clause kept alive would hand back
		/// its cached parameters without registering them again. The clauses are cleared before the
		/// base flush runs.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			base.FlushData();
		}
		#region Columns For Code Values

		/// <summary>
		/// Looks up a static property on ColumnDBNames named by the database column and returns its
		/// value, e.g. "REP_FILE_NO" gives "FileId". A name with no matching property, such as a
		/// computed column, gives String.Empty, which SetCodeColumns reads as "keep the name".
		/// GetProperty here is case-sensitive, so "rep_file_no" also gives String.Empty.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			if (pi == null)
			{
				return String.Empty;
			}
			// The properties are static, so GetValue is called with a null target and no index
			// arguments.
			return (string)pi.GetValue(null,null);

		}
		
		/// <summary>
		/// Reverse of GetColumnFriendlyName via ColumnNames, e.g. "FileId" gives "REP_FILE_NO".
		/// GetTable relies on every Parameters property name also existing here, otherwise the
		/// column gets an empty database name.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			if (pi == null)
			{
				return String.Empty;
			}
			return (string)pi.GetValue(null, null);
		}
		
		/// <summary>
		/// Returns the _ReportCodes dictionary for a property name, or an empty dictionary when
		/// CodeColumns is off or the name has no entry. For example "Update" gives {Y:Y, N:N},
		/// "StatisticsCode" gives its lookup descriptor and "Desc" gives an empty dictionary. Each
		/// call receives a newly built dictionary, because the _ReportCodes getters construct one
		/// every time.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();
			if (this.CodeColumns)
			{
				PropertyInfo pi = typeof(_ReportCodes).GetProperty(colName);
				if (pi != null)
				{
					result = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			return result;
		}
	
		/// <summary>
		/// Builds column metadata without touching the database. Each column's type, size,
		/// precision and scale are read from a freshly created OleDbParameter, and every Column
		/// gets an empty CodeValues. For example Desc yields DbType "String" with size 100, and
		/// FileId yields "Int32" with size 0.
		/// </summary>
		public Table GetTable()
		{
			List<Column> _columns = new List<Column>();

			// GetProperties with no binding flags returns public static and instance properties,
			// here the twelve static parameter getters. Reflection does not guarantee their order,
			// so column order in the Table follows whatever order the runtime returns.
			PropertyInfo[] _tableColNames = typeof(Parameters).GetProperties();
			if (_tableColNames.Length > 0)
			{
				for (int i = 0; i < _tableColNames.Length; i++)
				{
					string colName = _tableColNames[i].Name;
					string colDBName = GetColumnDBName(colName);
					// Each getter call constructs a new OleDbParameter, so reading it here has no
					// effect on the parameters used by the SQL command builders.
					OleDbParameter p = (OleDbParameter)_tableColNames[i].GetValue(null, null);
					string type = (p.DbType).ToString();
					int size = p.Size;
					int precision = p.Precision;
					int scale = p.Scale;
					Dictionary<string, string> codes = GetCodeColumn(colName);
					CodeValues codedata = new CodeValues();
					Column c = new Column(colDBName, colName, type, size, precision, scale, codes, codedata);
					_columns.Add(c);
				}
			}
			// The database name is the enum member's name, "LIB", as text.
			Table t = new Table("Report", "REPORTW", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), true, _columns);
			return t;
		}
		/// <summary>
		/// Same walk as GetTable, but each column's CodeValues is filled by GetCodeColumnData.
		/// Coded columns with a database lookup (LocationCode, StatisticsCode, SubStatisticsCode)
		/// are therefore queried through the supplied connection strings, and columns without codes
		/// get an empty CodeValues.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> _columns = new List<Column>();

			PropertyInfo[] _tableColNames = typeof(Parameters).GetProperties();
			if (_tableColNames.Length > 0)
			{
				for (int i = 0; i < _tableColNames.Length; i++)
				{
					string colName = _tableColNames[i].Name;
					string colDBName = GetColumnDBName(colName);
					OleDbParameter p = (OleDbParameter)_tableColNames[i].GetValue(null, null);
					string type = (p.DbType).ToString();
					int size = p.Size;
					int precision = p.Precision;
					int scale = p.Scale;
					Dictionary<string, string> codes = GetCodeColumn(colName);
					// Called once per column, and each call creates its own _ReportCodeValues, so
					// lookups are not shared between columns; StatisticsCode and SubStatisticsCode
					// each query STATS_CODES separately.
					CodeValues codedata = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column c = new Column(colDBName, colName, type, size, precision, scale, codes, codedata);
					_columns.Add(c);
				}
			}
			Table t = new Table("Report", "REPORTW", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), true, _columns);
			return t;
		}
		/// <summary>
		/// Produces a CodeValues holding at most one entry, keyed by colName, with the lookup
		/// values for that column. It stays empty when CodeColumns is off, when codes is empty, or
		/// when the lookup returns nothing. codes must not be null, because its Count is read
		/// before anything else.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues _codesCV = new CodeValues();
			if (this.CodeColumns && codes.Count > 0)
			{
				Type t = typeof(_Report);
				// Finds the public nested _ReportCodeValues type by its simple name, and then uses
				// its four-string constructor so the lookups carry all four connection strings.
				Type t2 = t.GetNestedType("_ReportCodeValues");
				Object[] parms = null;
				Type[] types = null;
				parms = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				object inst = t2.GetConstructor(types).Invoke(parms);
				// The property is found by the same name as in _ReportCodes. Any name given
				// entries in _ReportCodes therefore also needs a property of that name on
				// _ReportCodeValues, or pi is null and the next line cannot read it.
				PropertyInfo pi = typeof(_ReportCodeValues).GetProperty(colName);
				Dictionary<object, object> _codevals = (Dictionary<Object, Object>)pi.GetValue(inst, null);
				// An empty lookup adds nothing, so callers see Codes.Count of zero and
				// SetCodeColumns skips the column.
				if (_codevals.Count > 0)
				{
					_codesCV.Add(colName, _codevals);
				}
			}

			return _codesCV;
		}
		/// <summary>
		/// Works on the already loaded DataTable in three phases. First it renames database columns
		/// to friendly names. If codes are requested it then adds a "&lt;Name&gt;Desc" string
		/// column for each coded column whose codes differ from their descriptions. Finally it
		/// fills those columns row by row. It returns the number of rows whether or not anything
		/// was added. Passing a prepared seletedTable avoids rebuilding the metadata and repeating
		/// the lookups.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string colFriendlyName = String.Empty;

			// Renaming must run before the code phase, because the Contains check further down
			// looks for the friendly names. For example REP_STATS_CODE becomes StatisticsCode,
			// while columns without a ColumnDBNames entry keep their names.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				colFriendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!String.IsNullOrEmpty(colFriendlyName))
				{
					this.DataTable.Columns[i].ColumnName = colFriendlyName;
				}
			}
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					#region Adding Code Values Columns
					// With no table supplied, the full metadata is built here, which queries every
					// lookup-backed column.
					if (seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					

					List<CodeValues> newCols = new List<CodeValues>();

					for (int c = 0; c < seletedTable.Columns.Count; c++)
					{
						Column col = seletedTable.Columns[c];
						Boolean diffColMetatag = false;
						// A column qualifies only if its lookup returned values and the DataTable,
						// after renaming, holds a column of that name; columns not selected by the
						// query are skipped.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[c].FriendlyName))
						{
							#region Does column exist
							
							diffColMetatag = false;
							// The scan stops at the first entry whose key differs from its value.
							// A map where every code equals its description, such as Y→Y and N→N,
							// would only repeat the code, so no description column is added for
							// it.
							foreach (KeyValuePair<string, string> cvp in col.CodeValues.Codes)
							{
								if (!cvp.Key.Equals(cvp.Value))
								{
									diffColMetatag = true;
									break;
								}
							}

							if (diffColMetatag)
							{
								// The new column is named by appending "Desc", e.g.
								// "StatisticsCodeDesc", and is typed as string whatever the code's
								// type.
								DataColumn dc = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
								this.DataTable.Columns.Add(dc);
								// The CodeValues is keyed by the new column's name so the row loop
								// can find it from the column name alone.
								CodeValues localCV = new CodeValues();
								localCV.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								newCols.Add(localCV);
							}
							#endregion
						}
					}				
					#endregion

					if(newCols.Count > 0)
					{
						string codeColumn = string.Empty;
						string colDesc = string.Empty;
						string codeKey = string.Empty;
						// Every row is visited, and within it every column whose name ends in
						// "Desc"; only names with a matching entry in newCols are filled.
						for (int h = 0; h < this.DataTable.Rows.Count; h++)
						{

							DataRow dr = this.DataTable.Rows[h];
							for (int i = 0; i < this.DataTable.Columns.Count; i++)
							{
								colDesc = this.DataTable.Columns[i].ColumnName;
								// The renamed REP_DESC column, "Desc", also passes this test, but
								// no entry in newCols matches it, so its value is left untouched.
								if (colDesc.EndsWith("Desc"))
								{
									// The comparison upper-cases both sides, so the match ignores
									// case.
									CodeValues code = newCols.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									if (code != null)
									{
										// Strips the four-letter suffix to reach the code column,
										// e.g. "StatisticsCodeDesc" (18 characters) becomes
										// "StatisticsCode".
										codeColumn = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// The code is converted to its string form. If the key
											// is missing from the codes (for example for a DBNull
											// value), the catch copies the
											// raw code into the description column instead, so the
											// row keeps a value.
											codeKey = Convert.ToString(dr[codeColumn]);
											dr[colDesc] = code.Codes[codeKey];
										}
										catch
										{
											dr[colDesc] = dr[codeColumn];
										}
									}
								}
							}
						}

					}
				}
			}

			// Counts the rows of the DataTable, including any that received no description.
			return this.DataTable.Rows.Count;			
		}
		#endregion

		#region SQL Builders

		#region OleDb
		
		/// <summary>
		/// OleDb binds "?" markers strictly by position, so the twelve parameters must be added in
		/// the same order as the column list, e.g. the sixth marker receives REP_NUMBER. Each
		/// SourceColumn is a database column name, so the command works against a DataTable whose
		/// columns still carry those names. Insert reads each row's Current values.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmdOledb = new OleDbCommand();
			
			StringBuilder _sqlInsert = new StringBuilder();
			_sqlInsert.AppendLine("Insert Into " + this.Table);
			_sqlInsert.AppendLine("(REP_CREATE_HISTORY, REP_DATETIME, REP_DESC, REP_FILE_NO, REP_LL_CODE, REP_NUMBER, REP_OPER, REP_ORDER_NO, REP_STATS_CODE, REP_SUB_STATS, REP_UPDATE, REP_WHERE_NO)");
			_sqlInsert.AppendLine("Values");
			_sqlInsert.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			
			cmdOledb.CommandText = _sqlInsert.ToString();
			
			// Every Parameters getter returns a new OleDbParameter, so this command owns its own
			// parameter objects and no instance ends up in two collections.
			OleDbParameter param = null;
			param = cmdOledb.Parameters.Add(Parameters.CreateHistory);
			param.SourceColumn = ColumnNames.CreateHistory;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.Datetime);
			param.SourceColumn = ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.Desc);
			param.SourceColumn = ColumnNames.Desc;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.FileId);
			param.SourceColumn = ColumnNames.FileId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.OrderId);
			param.SourceColumn = ColumnNames.OrderId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.StatisticsCode);
			param.SourceColumn = ColumnNames.StatisticsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.SubStatisticsCode);
			param.SourceColumn = ColumnNames.SubStatisticsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.Update);
			param.SourceColumn = ColumnNames.Update;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.WhereId);
			param.SourceColumn = ColumnNames.WhereId;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmdOledb;		
		}
		
		/// <summary>
		/// Sets all twelve columns from the row's Current values and uses a thirteenth, positional
		/// parameter for the WHERE clause. That parameter reads the Original REP_NUMBER, so a row
		/// whose id was edited still finds its stored record. For example, a row loaded with
		/// REP_NUMBER 7 and changed to 9 runs SET REP_NUMBER = 9 WHERE REP_NUMBER = 7.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmdOledb = new OleDbCommand();
			StringBuilder _sqlUpdate = new StringBuilder();
			_sqlUpdate.AppendLine("Update " + this.Table);
			_sqlUpdate.AppendLine("Set ");
			_sqlUpdate.AppendLine("REP_CREATE_HISTORY = ?,");
			_sqlUpdate.AppendLine("REP_DATETIME = ?,");
			_sqlUpdate.AppendLine("REP_DESC = ?,");
			_sqlUpdate.AppendLine("REP_FILE_NO = ?,");
			_sqlUpdate.AppendLine("REP_LL_CODE = ?,");
			_sqlUpdate.AppendLine("REP_NUMBER = ?,");
			_sqlUpdate.AppendLine("REP_OPER = ?,");
			_sqlUpdate.AppendLine("REP_ORDER_NO = ?,");
			_sqlUpdate.AppendLine("REP_STATS_CODE = ?,");
			_sqlUpdate.AppendLine("REP_SUB_STATS = ?,");
			_sqlUpdate.AppendLine("REP_UPDATE = ?,");
			_sqlUpdate.AppendLine("REP_WHERE_NO = ?");
			 
			_sqlUpdate.AppendLine("Where");
			_sqlUpdate.AppendLine("REP_NUMBER = ?");
			
			cmdOledb.CommandText = _sqlUpdate.ToString();
			
			OleDbParameter param = null;
			param = cmdOledb.Parameters.Add(Parameters.CreateHistory);
			param.SourceColumn = ColumnNames.CreateHistory;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.Datetime);
			param.SourceColumn = ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.Desc);
			param.SourceColumn = ColumnNames.Desc;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.FileId);
			param.SourceColumn = ColumnNames.FileId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.OrderId);
			param.SourceColumn = ColumnNames.OrderId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.StatisticsCode);
			param.SourceColumn = ColumnNames.StatisticsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.SubStatisticsCode);
			param.SourceColumn = ColumnNames.SubStatisticsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.Update);
			param.SourceColumn = ColumnNames.Update;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdOledb.Parameters.Add(Parameters.WhereId);
			param.SourceColumn = ColumnNames.WhereId;
			param.SourceVersion = DataRowVersion.Current;
			// Id is added a second time as a new parameter object, bound to the Original version,
			// and feeds the final "?" in the WHERE clause.
			param = cmdOledb.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmdOledb;
		}

		/// <summary>
		/// Matches on the Original REP_NUMBER, because a row marked deleted in a DataTable keeps
		/// only its Original values.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmdOledb = new OleDbCommand();
			StringBuilder _sqlDelete = new StringBuilder();
			_sqlDelete.AppendLine("Delete From " + this.Table);
			_sqlDelete.AppendLine("Where");
			_sqlDelete.AppendLine("REP_NUMBER = ?");
			cmdOledb.CommandText = _sqlDelete.ToString();
			
			OleDbParameter param = null;
			param = cmdOledb.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmdOledb;
		}

		#endregion
		
		#region Oracle

		/// <summary>
		/// Uses numbered ":1" to ":12" markers. OracleCommand binds by position unless BindByName
		/// is set, so the "@"-prefixed parameter names are not matched to the markers and the add
		/// order must follow the column list.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmdOracle = new OracleCommand();
			
			StringBuilder _sqlInsert = new StringBuilder();
			
			_sqlInsert.AppendLine("Insert Into " + this.Table);
			_sqlInsert.AppendLine("(REP_CREATE_HISTORY, REP_DATETIME, REP_DESC, REP_FILE_NO, REP_LL_CODE, REP_NUMBER, REP_OPER, REP_ORDER_NO, REP_STATS_CODE, REP_SUB_STATS, REP_UPDATE, REP_WHERE_NO)");
			_sqlInsert.AppendLine("Values");
			_sqlInsert.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12)");			
			
			cmdOracle.CommandText = _sqlInsert.ToString();
			
			// The array only keeps handles for setting SourceColumn and SourceVersion; the
			// command's Parameters collection is what gets bound.
			OracleParameter[] param = new OracleParameter[12];
			
			param[0] = cmdOracle.Parameters.Add(ParametersOracle.CreateHistory);
			param[0].SourceColumn = ColumnNames.CreateHistory;
			param[0].SourceVersion = DataRowVersion.Current;
			param[1] = cmdOracle.Parameters.Add(ParametersOracle.Datetime);
			param[1].SourceColumn = ColumnNames.Datetime;
			param[1].SourceVersion = DataRowVersion.Current;
			param[2] = cmdOracle.Parameters.Add(ParametersOracle.Desc);
			param[2].SourceColumn = ColumnNames.Desc;
			param[2].SourceVersion = DataRowVersion.Current;
			param[3] = cmdOracle.Parameters.Add(ParametersOracle.FileId);
			param[3].SourceColumn = ColumnNames.FileId;
			param[3].SourceVersion = DataRowVersion.Current;
			param[4] = cmdOracle.Parameters.Add(ParametersOracle.LocationCode);
			param[4].SourceColumn = ColumnNames.LocationCode;
			param[4].SourceVersion = DataRowVersion.Current;
			param[5] = cmdOracle.Parameters.Add(ParametersOracle.Id);
			param[5].SourceColumn = ColumnNames.Id;
			param[5].SourceVersion = DataRowVersion.Current;
			param[6] = cmdOracle.Parameters.Add(ParametersOracle.User);
			param[6].SourceColumn = ColumnNames.User;
			param[6].SourceVersion = DataRowVersion.Current;
			param[7] = cmdOracle.Parameters.Add(ParametersOracle.OrderId);
			param[7].SourceColumn = ColumnNames.OrderId;
			param[7].SourceVersion = DataRowVersion.Current;
			param[8] = cmdOracle.Parameters.Add(ParametersOracle.StatisticsCode);
			param[8].SourceColumn = ColumnNames.StatisticsCode;
			param[8].SourceVersion = DataRowVersion.Current;
			param[9] = cmdOracle.Parameters.Add(ParametersOracle.SubStatisticsCode);
			param[9].SourceColumn = ColumnNames.SubStatisticsCode;
			param[9].SourceVersion = DataRowVersion.Current;
			param[10] = cmdOracle.Parameters.Add(ParametersOracle.Update);
			param[10].SourceColumn = ColumnNames.Update;
			param[10].SourceVersion = DataRowVersion.Current;
			param[11] = cmdOracle.Parameters.Add(ParametersOracle.WhereId);
			param[11].SourceColumn = ColumnNames.WhereId;
			param[11].SourceVersion = DataRowVersion.Current;
			
			return cmdOracle;		
		}
		
		/// <summary>
		/// Same layout as the OleDb update, with ":13" in the WHERE clause fed by the Original
		/// REP_NUMBER so id changes still reach the stored row.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmdOracle = new OracleCommand();
			StringBuilder _sqlUpdate = new StringBuilder();
			_sqlUpdate.AppendLine("Update " + this.Table);
			_sqlUpdate.AppendLine("Set ");
			_sqlUpdate.AppendLine("REP_CREATE_HISTORY = :1,");
			_sqlUpdate.AppendLine("REP_DATETIME = :2,");
			_sqlUpdate.AppendLine("REP_DESC = :3,");
			_sqlUpdate.AppendLine("REP_FILE_NO = :4,");
			_sqlUpdate.AppendLine("REP_LL_CODE = :5,");
			_sqlUpdate.AppendLine("REP_NUMBER = :6,");
			_sqlUpdate.AppendLine("REP_OPER = :7,");
			_sqlUpdate.AppendLine("REP_ORDER_NO = :8,");
			_sqlUpdate.AppendLine("REP_STATS_CODE = :9,");
			_sqlUpdate.AppendLine("REP_SUB_STATS = :10,");
			_sqlUpdate.AppendLine("REP_UPDATE = :11,");
			_sqlUpdate.AppendLine("REP_WHERE_NO = :12");
			 
			_sqlUpdate.AppendLine("Where");
			_sqlUpdate.AppendLine("REP_NUMBER = :13");
			
			cmdOracle.CommandText = _sqlUpdate.ToString();
			
			OracleParameter[] param = new OracleParameter[13];
			
			param[0] = cmdOracle.Parameters.Add(ParametersOracle.CreateHistory);
			param[0].SourceColumn = ColumnNames.CreateHistory;
			param[0].SourceVersion = DataRowVersion.Current;
			param[1] = cmdOracle.Parameters.Add(ParametersOracle.Datetime);
			param[1].SourceColumn = ColumnNames.Datetime;
			param[1].SourceVersion = DataRowVersion.Current;
			param[2] = cmdOracle.Parameters.Add(ParametersOracle.Desc);
			param[2].SourceColumn = ColumnNames.Desc;
			param[2].SourceVersion = DataRowVersion.Current;
			param[3] = cmdOracle.Parameters.Add(ParametersOracle.FileId);
			param[3].SourceColumn = ColumnNames.FileId;
			param[3].SourceVersion = DataRowVersion.Current;
			param[4] = cmdOracle.Parameters.Add(ParametersOracle.LocationCode);
			param[4].SourceColumn = ColumnNames.LocationCode;
			param[4].SourceVersion = DataRowVersion.Current;
			param[5] = cmdOracle.Parameters.Add(ParametersOracle.Id);
			param[5].SourceColumn = ColumnNames.Id;
			param[5].SourceVersion = DataRowVersion.Current;
			param[6] = cmdOracle.Parameters.Add(ParametersOracle.User);
			param[6].SourceColumn = ColumnNames.User;
			param[6].SourceVersion = DataRowVersion.Current;
			param[7] = cmdOracle.Parameters.Add(ParametersOracle.OrderId);
			param[7].SourceColumn = ColumnNames.OrderId;
			param[7].SourceVersion = DataRowVersion.Current;
			param[8] = cmdOracle.Parameters.Add(ParametersOracle.StatisticsCode);
			param[8].SourceColumn = ColumnNames.StatisticsCode;
			param[8].SourceVersion = DataRowVersion.Current;
			param[9] = cmdOracle.Parameters.Add(ParametersOracle.SubStatisticsCode);
			param[9].SourceColumn = ColumnNames.SubStatisticsCode;
			param[9].SourceVersion = DataRowVersion.Current;
			param[10] = cmdOracle.Parameters.Add(ParametersOracle.Update);
			param[10].SourceColumn = ColumnNames.Update;
			param[10].SourceVersion = DataRowVersion.Current;
			param[11] = cmdOracle.Parameters.Add(ParametersOracle.WhereId);
			param[11].SourceColumn = ColumnNames.WhereId;
			param[11].SourceVersion = DataRowVersion.Current;
			// Thirteenth parameter: a second Id instance, reading the row's Original version for
			// the WHERE match.
			param[12] = cmdOracle.Parameters.Add(ParametersOracle.Id);
			param[12].SourceColumn = ColumnNames.Id;
			param[12].SourceVersion = DataRowVersion.Original;
			
			return cmdOracle;
		}
		
		/// <summary>
		/// Deletes by the Original REP_NUMBER through a single positional ":1" parameter.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmdOracle = new OracleCommand();
			StringBuilder _sqlDelete = new StringBuilder();
			_sqlDelete.AppendLine("Delete From " + this.Table);
			
			_sqlDelete.AppendLine("Where");
			_sqlDelete.AppendLine("REP_NUMBER = :1");
			
			cmdOracle.CommandText = _sqlDelete.ToString();
			
			OracleParameter[] param = new OracleParameter[1];
			param[0] = cmdOracle.Parameters.Add(ParametersOracle.Id);
			param[0].SourceColumn = ColumnNames.Id;
			param[0].SourceVersion = DataRowVersion.Original;
			
			return cmdOracle;
		}
		#endregion
		#endregion

		#endregion

		#region Where Clause

		/// <summary>
		/// Exposes one WhereParameter per column. The first read of a property asks TearOff for a
		/// new parameter, which is added to the entity's Query. Later reads return the cached
		/// object without adding again, so setting values through Where.Id repeatedly keeps a
		/// single REP_NUMBER filter.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity reference gives the tear-off access to ConnectionString and Query when
			/// parameters are created.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			private DataEntity entity;
			
			/// <summary>
			/// Null until CreateHistory is first read; afterwards it holds the parameter already
			/// registered with the Query.
			/// </summary>
			private WhereParameter createHistory;
			public WhereParameter CreateHistory
			{ 
				get 
				{ 
					if(this.createHistory == null)
					{
						this.createHistory = TearOff.CreateHistory;					
					}
					return createHistory; 
				}
			}
			
			private WhereParameter datetime;
			public WhereParameter Datetime
			{ 
				get 
				{ 
					if(this.datetime == null)
					{
						this.datetime = TearOff.Datetime;					
					}
					return datetime; 
				}
			}
			
			private WhereParameter desc;
			public WhereParameter Desc
			{ 
				get 
				{ 
					if(this.desc == null)
					{
						this.desc = TearOff.Desc;					
					}
					return desc; 
				}
			}
			
			private WhereParameter fileId;
			public WhereParameter FileId
			{ 
				get 
				{ 
					if(this.fileId == null)
					{
						this.fileId = TearOff.FileId;					
					}
					return fileId; 
				}
			}
			
			private WhereParameter locationCode;
			public WhereParameter LocationCode
			{ 
				get 
				{ 
					if(this.locationCode == null)
					{
						this.locationCode = TearOff.LocationCode;					
					}
					return locationCode; 
				}
			}
			
			/// <summary>
			/// Cached filter on REP_NUMBER; created and registered on first read only.
			/// </summary>
			private WhereParameter id;
			public WhereParameter Id
			{ 
				get 
				{ 
					if(this.id == null)
					{
						this.id = TearOff.Id;					
					}
					return id; 
				}
			}
			
			private WhereParameter user;
			public WhereParameter User
			{ 
				get 
				{ 
					if(this.user == null)
					{
						this.user = TearOff.User;					
					}
					return user; 
				}
			}
			
			private WhereParameter orderId;
			public WhereParameter OrderId
			{ 
				get 
				{ 
					if(this.orderId == null)
					{
						this.orderId = TearOff.OrderId;					
					}
					return orderId; 
				}
			}
			
			private WhereParameter statisticsCode;
			public WhereParameter StatisticsCode
			{ 
				get 
				{ 
					if(this.statisticsCode == null)
					{
						this.statisticsCode = TearOff.StatisticsCode;					
					}
					return statisticsCode; 
				}
			}
			
			private WhereParameter subStatisticsCode;
			public WhereParameter SubStatisticsCode
			{ 
				get 
				{ 
					if(this.subStatisticsCode == null)
					{
						this.subStatisticsCode = TearOff.SubStatisticsCode;					
					}
					return subStatisticsCode; 
				}
			}
			
			private WhereParameter update;
			public WhereParameter Update
			{ 
				get 
				{ 
					if(this.update == null)
					{
						this.update = TearOff.Update;					
					}
					return update; 
				}
			}
			
			private WhereParameter whereId;
			public WhereParameter WhereId
			{ 
				get 
				{ 
					if(this.whereId == null)
					{
						this.whereId = TearOff.WhereId;					
					}
					return whereId; 
				}
			}
			
			/// <summary>
			/// Unlike WhereClause, every read of a property here creates and registers a new
			/// parameter, so reading TearOff.Id twice adds two separate REP_NUMBER filters to the
			/// Query.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				/// <summary>
				/// Public field through which each property reaches the outer clause's private
				/// entity field.
				/// </summary>
				public WhereClause whereClause;
				
				public WhereParameter CreateHistory
				{
					get
					{
						WhereParameter parm = null;

						// A connection string containing "CONNECT_DATA=" is taken as Oracle and
						// receives the OracleParameter; any other string receives the
						// OleDbParameter. The check runs at read time, so the entity's
						// ConnectionString has to be set before Where properties are used.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{

							parm = new WhereParameter(ColumnNames.CreateHistory, ParametersOracle.CreateHistory);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.CreateHistory, Parameters.CreateHistory);
						}
						
						// Registration happens inside the getter, so merely reading the property
						// adds the filter to the Query.
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Datetime
				{
					get
					{
						WhereParameter parm = null;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{

							parm = new WhereParameter(ColumnNames.Datetime, ParametersOracle.Datetime);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Datetime, Parameters.Datetime);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Desc
				{
					get
					{
						WhereParameter parm = null;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{

							parm = new WhereParameter(ColumnNames.Desc, ParametersOracle.Desc);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Desc, Parameters.Desc);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter FileId
				{
					get
					{
						WhereParameter parm = null;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{

							parm = new WhereParameter(ColumnNames.FileId, ParametersOracle.FileId);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.FileId, Parameters.FileId);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter LocationCode
				{
					get
					{
						WhereParameter parm = null;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{

							parm = new WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Same provider choice as the other properties, producing a filter on REP_NUMBER
				/// typed Integer for OleDb or Int32 for Oracle.
				/// </summary>
				public WhereParameter Id
				{
					get
					{
						WhereParameter parm = null;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{

							parm = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Id, Parameters.Id);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter User
				{
					get
					{
						WhereParameter parm = null;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{

							parm = new WhereParameter(ColumnNames.User, ParametersOracle.User);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.User, Parameters.User);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter OrderId
				{
					get
					{
						WhereParameter parm = null;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{

							parm = new WhereParameter(ColumnNames.OrderId, ParametersOracle.OrderId);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.OrderId, Parameters.OrderId);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter StatisticsCode
				{
					get
					{
						WhereParameter parm = null;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{

							parm = new WhereParameter(ColumnNames.StatisticsCode, ParametersOracle.StatisticsCode);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.StatisticsCode, Parameters.StatisticsCode);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter SubStatisticsCode
				{
					get
					{
						WhereParameter parm = null;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{

							parm = new WhereParameter(ColumnNames.SubStatisticsCode, ParametersOracle.SubStatisticsCode);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.SubStatisticsCode, Parameters.SubStatisticsCode);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Update
				{
					get
					{
						WhereParameter parm = null;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{

							parm = new WhereParameter(ColumnNames.Update, ParametersOracle.Update);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Update, Parameters.Update);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter WhereId
				{
					get
					{
						WhereParameter parm = null;

						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{

							parm = new WhereParameter(ColumnNames.WhereId, ParametersOracle.WhereId);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.WhereId, Parameters.WhereId);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
			}
			
			/// <summary>
			/// Created once per WhereClause; since the tear-off holds no cache of its own, reusing
			/// it has no effect on how many parameters are registered.
			/// </summary>
			private WhereParameterTearOff tearOff;
			public WhereParameterTearOff TearOff
			{
				get
				{
					if (this.tearOff == null)
					{
						this.tearOff = new WhereParameterTearOff(this);
					}
				    return this.tearOff;
				}
			}
		}	
		
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Same caching pattern as WhereClause, but an AggregateParameter is built from the column
		/// name alone. No provider-specific parameter is needed, so the connection string is not
		/// checked.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Keeps the entity so the tear-off can add parameters to its Query.
			/// </summary>
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			private DataEntity entity;
						
			/// <summary>
			/// Holds the first aggregate parameter created for REP_CREATE_HISTORY; later reads
			/// reuse it.
			/// </summary>
			private AggregateParameter createHistory;
			public AggregateParameter CreateHistory
			{ 
				get 
				{ 
				if(this.createHistory == null)
					{
						this.createHistory = TearOff.CreateHistory;					
					}
				return createHistory; 
				}
			}
			
			private AggregateParameter datetime;
			public AggregateParameter Datetime
			{ 
				get 
				{ 
				if(this.datetime == null)
					{
						this.datetime = TearOff.Datetime;					
					}
				return datetime; 
				}
			}
			
			private AggregateParameter desc;
			public AggregateParameter Desc
			{ 
				get 
				{ 
				if(this.desc == null)
					{
						this.desc = TearOff.Desc;					
					}
				return desc; 
				}
			}
			
			private AggregateParameter fileId;
			public AggregateParameter FileId
			{ 
				get 
				{ 
				if(this.fileId == null)
					{
						this.fileId = TearOff.FileId;					
					}
				return fileId; 
				}
			}
			
			private AggregateParameter locationCode;
			public AggregateParameter LocationCode
			{ 
				get 
				{ 
				if(this.locationCode == null)
					{
						this.locationCode = TearOff.LocationCode;					
					}
				return locationCode; 
				}
			}
			
			/// <summary>
			/// Cached aggregate on REP_NUMBER, registered with the Query once per AggregateClause.
			/// </summary>
			private AggregateParameter id;
			public AggregateParameter Id
			{ 
				get 
				{ 
				if(this.id == null)
					{
						this.id = TearOff.Id;					
					}
				return id; 
				}
			}
			
			private AggregateParameter user;
			public AggregateParameter User
			{ 
				get 
				{ 
				if(this.user == null)
					{
						this.user = TearOff.User;					
					}
				return user; 
				}
			}
			
			private AggregateParameter orderId;
			public AggregateParameter OrderId
			{ 
				get 
				{ 
				if(this.orderId == null)
					{
						this.orderId = TearOff.OrderId;					
					}
				return orderId; 
				}
			}
			
			private AggregateParameter statisticsCode;
			public AggregateParameter StatisticsCode
			{ 
				get 
				{ 
				if(this.statisticsCode == null)
					{
						this.statisticsCode = TearOff.StatisticsCode;					
					}
				return statisticsCode; 
				}
			}
			
			private AggregateParameter subStatisticsCode;
			public AggregateParameter SubStatisticsCode
			{ 
				get 
				{ 
				if(this.subStatisticsCode == null)
					{
						this.subStatisticsCode = TearOff.SubStatisticsCode;					
					}
				return subStatisticsCode; 
				}
			}
			
			private AggregateParameter update;
			public AggregateParameter Update
			{ 
				get 
				{ 
				if(this.update == null)
					{
						this.update = TearOff.Update;					
					}
				return update; 
				}
			}
			
			private AggregateParameter whereId;
			public AggregateParameter WhereId
			{ 
				get 
				{ 
				if(this.whereId == null)
					{
						this.whereId = TearOff.WhereId;					
					}
				return whereId; 
				}
			}
			
			/// <summary>
			/// Each read creates a new AggregateParameter for the column and adds it to the Query
			/// immediately; repeated reads add repeated aggregates.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				/// <summary>
				/// Private field of the outer clause type, readable here because nested types can
				/// reach the private members of their enclosing type.
				/// </summary>
				private AggregateClause aggregateClause;

				public AggregateParameter CreateHistory
				{
					get 
					{
						AggregateParameter parm =  new AggregateParameter(ColumnNames.CreateHistory);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter Datetime
				{
					get 
					{
						AggregateParameter parm =  new AggregateParameter(ColumnNames.Datetime);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter Desc
				{
					get 
					{
						AggregateParameter parm =  new AggregateParameter(ColumnNames.Desc);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter FileId
				{
					get 
					{
						AggregateParameter parm =  new AggregateParameter(ColumnNames.FileId);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter LocationCode
				{
					get 
					{
						AggregateParameter parm =  new AggregateParameter(ColumnNames.LocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter Id
				{
					get 
					{
						AggregateParameter parm =  new AggregateParameter(ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter User
				{
					get 
					{
						AggregateParameter parm =  new AggregateParameter(ColumnNames.User);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter OrderId
				{
					get 
					{
						AggregateParameter parm =  new AggregateParameter(ColumnNames.OrderId);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter StatisticsCode
				{
					get 
					{
						AggregateParameter parm =  new AggregateParameter(ColumnNames.StatisticsCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter SubStatisticsCode
				{
					get 
					{
						AggregateParameter parm =  new AggregateParameter(ColumnNames.SubStatisticsCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter Update
				{
					get 
					{
						AggregateParameter parm =  new AggregateParameter(ColumnNames.Update);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter WhereId
				{
					get 
					{
						AggregateParameter parm =  new AggregateParameter(ColumnNames.WhereId);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
			}
			
			/// <summary>
			/// Lazily created once per AggregateClause and reused for every column property.
			/// </summary>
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
		}		
		#endregion
		
		#region Having Clause
		/// <summary>
		/// Mirrors AggregateClause for the having part: cached per column, registered on first
		/// read, and built from the column name without a provider check.
		/// </summary>
		public class HavingClause
		{
			/// <summary>
			/// Stores the entity whose Query collects the having parameters.
			/// </summary>
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			private DataEntity entity;
			
			/// <summary>
			/// Null until first read; afterwards it holds the single having parameter registered
			/// for REP_CREATE_HISTORY.
			/// </summary>
			private HavingParameter createHistory;
			public HavingParameter CreateHistory
			{ 
				get 
				{ 
				if(this.createHistory == null)
					{
						this.createHistory = TearOff.CreateHistory;					
					}
				return createHistory; 
				}
			}
			
			private HavingParameter datetime;
			public HavingParameter Datetime
			{ 
				get 
				{ 
				if(this.datetime == null)
					{
						this.datetime = TearOff.Datetime;					
					}
				return datetime; 
				}
			}
			
			private HavingParameter desc;
			public HavingParameter Desc
			{ 
				get 
				{ 
				if(this.desc == null)
					{
						this.desc = TearOff.Desc;					
					}
				return desc; 
				}
			}
			
			private HavingParameter fileId;
			public HavingParameter FileId
			{ 
				get 
				{ 
				if(this.fileId == null)
					{
						this.fileId = TearOff.FileId;					
					}
				return fileId; 
				}
			}
			
			private HavingParameter locationCode;
			public HavingParameter LocationCode
			{ 
				get 
				{ 
				if(this.locationCode == null)
					{
						this.locationCode = TearOff.LocationCode;					
					}
				return locationCode; 
				}
			}
			
			private HavingParameter id;
			public HavingParameter Id
			{ 
				get 
				{ 
				if(this.id == null)
					{
						this.id = TearOff.Id;					
					}
				return id; 
				}
			}
			
			private HavingParameter user;
			public HavingParameter User
			{ 
				get 
				{ 
				if(this.user == null)
					{
						this.user = TearOff.User;					
					}
				return user; 
				}
			}
			
			private HavingParameter orderId;
			public HavingParameter OrderId
			{ 
				get 
				{ 
				if(this.orderId == null)
					{
						this.orderId = TearOff.OrderId;					
					}
				return orderId; 
				}
			}
			
			private HavingParameter statisticsCode;
			public HavingParameter StatisticsCode
			{ 
				get 
				{ 
				if(this.statisticsCode == null)
					{
						this.statisticsCode = TearOff.StatisticsCode;					
					}
				return statisticsCode; 
				}
			}
			
			private HavingParameter subStatisticsCode;
			public HavingParameter SubStatisticsCode
			{ 
				get 
				{ 
				if(this.subStatisticsCode == null)
					{
						this.subStatisticsCode = TearOff.SubStatisticsCode;					
					}
				return subStatisticsCode; 
				}
			}
			
			private HavingParameter update;
			public HavingParameter Update
			{ 
				get 
				{ 
				if(this.update == null)
					{
						this.update = TearOff.Update;					
					}
				return update; 
				}
			}
			
			private HavingParameter whereId;
			public HavingParameter WhereId
			{ 
				get 
				{ 
				if(this.whereId == null)
					{
						this.whereId = TearOff.WhereId;					
					}
				return whereId; 
				}
			}			
			/// <summary>
			/// Every read builds a new HavingParameter and adds it to the Query, so caching is left
			/// entirely to HavingClause.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				private HavingClause havingClause;

				public HavingParameter CreateHistory
				{
					get 
					{
						HavingParameter parm =  new HavingParameter(ColumnNames.CreateHistory);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				
				public HavingParameter Datetime
				{
					get 
					{
						HavingParameter parm =  new HavingParameter(ColumnNames.Datetime);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				
				public HavingParameter Desc
				{
					get 
					{
						HavingParameter parm =  new HavingParameter(ColumnNames.Desc);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				
				public HavingParameter FileId
				{
					get 
					{
						HavingParameter parm =  new HavingParameter(ColumnNames.FileId);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				
				public HavingParameter LocationCode
				{
					get 
					{
						HavingParameter parm =  new HavingParameter(ColumnNames.LocationCode);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				
				public HavingParameter Id
				{
					get 
					{
						HavingParameter parm =  new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				
				public HavingParameter User
				{
					get 
					{
						HavingParameter parm =  new HavingParameter(ColumnNames.User);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				
				public HavingParameter OrderId
				{
					get 
					{
						HavingParameter parm =  new HavingParameter(ColumnNames.OrderId);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				
				public HavingParameter StatisticsCode
				{
					get 
					{
						HavingParameter parm =  new HavingParameter(ColumnNames.StatisticsCode);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				
				public HavingParameter SubStatisticsCode
				{
					get 
					{
						HavingParameter parm =  new HavingParameter(ColumnNames.SubStatisticsCode);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				
				public HavingParameter Update
				{
					get 
					{
						HavingParameter parm =  new HavingParameter(ColumnNames.Update);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				
				public HavingParameter WhereId
				{
					get 
					{
						HavingParameter parm =  new HavingParameter(ColumnNames.WhereId);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
			}
			
			/// <summary>
			/// Lazily created once per HavingClause.
			/// </summary>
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
		}	
		#endregion

		#region String Properties
		/// <summary>
		/// Maps property names to database column names. The same property names are used as lookup
		/// keys in Parameters, ColumnDBNames values, _ReportCodes and _ReportCodeValues, because
		/// GetTable and the code methods connect them by reflection on the name, so they must stay
		/// aligned.
		/// </summary>
		public class ColumnNames
		{
			public static string CreateHistory
			{
				get { return "REP_CREATE_HISTORY";}
			}
			
			public static string Datetime
			{
				get { return "REP_DATETIME";}
			}
			
			public static string Desc
			{
				get { return "REP_DESC";}
			}
			
			public static string FileId
			{
				get { return "REP_FILE_NO";}
			}
			
			public static string LocationCode
			{
				get { return "REP_LL_CODE";}
			}
			
			/// <summary>
			/// REP_NUMBER is also the UniqueIdColumn and the key column in the update and delete
			/// statements.
			/// </summary>
			public static string Id
			{
				get { return "REP_NUMBER";}
			}
			
			public static string User
			{
				get { return "REP_OPER";}
			}
			
			public static string OrderId
			{
				get { return "REP_ORDER_NO";}
			}
			
			public static string StatisticsCode
			{
				get { return "REP_STATS_CODE";}
			}
			
			public static string SubStatisticsCode
			{
				get { return "REP_SUB_STATS";}
			}
			
			public static string Update
			{
				get { return "REP_UPDATE";}
			}
			
			public static string WhereId
			{
				get { return "REP_WHERE_NO";}
			}
		}
		/// <summary>
		/// Inverse of ColumnNames. Each property is named after a database column and returns the
		/// property name, for the renaming done in SetCodeColumns.
		/// </summary>
		public class ColumnDBNames
		{
			
			public static string REP_CREATE_HISTORY
			{
				get { return "CreateHistory";}
			}
			
			public static string REP_DATETIME
			{
				get { return "Datetime";}
			}
			
			public static string REP_DESC
			{
				get { return "Desc";}
			}
			
			public static string REP_FILE_NO
			{
				get { return "FileId";}
			}
			
			public static string REP_LL_CODE
			{
				get { return "LocationCode";}
			}
			
			public static string REP_NUMBER
			{
				get { return "Id";}
			}
			
			public static string REP_OPER
			{
				// The loaded column REP_OPER is renamed to "User".
				get { return "User";}
			}
			
			public static string REP_ORDER_NO
			{
				get { return "OrderId";}
			}
			
			public static string REP_STATS_CODE
			{
				get { return "StatisticsCode";}
			}
			
			public static string REP_SUB_STATS
			{
				get { return "SubStatisticsCode";}
			}
			
			public static string REP_UPDATE
			{
				get { return "Update";}
			}
			
			public static string REP_WHERE_NO
			{
				get { return "WhereId";}
			}
		}	
		#endregion
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new OleDbParameter, so callers can add it to a command or read its
		/// type and size without sharing state. The declared sizes limit string lengths, e.g. 100
		/// characters for REP_DESC, and GetTable reports them as column metadata.
		/// </summary>
		protected class Parameters
		{		
			public static OleDbParameter CreateHistory
			{
				// One character wide, enough for the Y and N codes listed in
				// _ReportCodes.CreateHistory.
				get { return new OleDbParameter("@REP_CREATE_HISTORY", OleDbType.VarWChar, 1);}
			}
			
			public static OleDbParameter Datetime
			{
				get { return new OleDbParameter("@REP_DATETIME", OleDbType.DBTimeStamp);}
			}
			
			public static OleDbParameter Desc
			{
				get { return new OleDbParameter("@REP_DESC", OleDbType.VarWChar, 100);}
			}
			
			public static OleDbParameter FileId
			{
				// No size is given, so GetTable reports a Size of 0 for this integer column.
				get { return new OleDbParameter("@REP_FILE_NO", OleDbType.Integer);}
			}
			
			public static OleDbParameter LocationCode
			{
				get { return new OleDbParameter("@REP_LL_CODE", OleDbType.VarWChar, 20);}
			}
			
			public static OleDbParameter Id
			{
				get { return new OleDbParameter("@REP_NUMBER", OleDbType.Integer);}
			}
			
			public static OleDbParameter User
			{
				get { return new OleDbParameter("@REP_OPER", OleDbType.VarWChar, 25);}
			}
			
			public static OleDbParameter OrderId
			{
				get { return new OleDbParameter("@REP_ORDER_NO", OleDbType.Integer);}
			}
			
			public static OleDbParameter StatisticsCode
			{
				get { return new OleDbParameter("@REP_STATS_CODE", OleDbType.Integer);}
			}
			
			public static OleDbParameter SubStatisticsCode
			{
				get { return new OleDbParameter("@REP_SUB_STATS", OleDbType.Integer);}
			}
			
			public static OleDbParameter Update
			{
				get { return new OleDbParameter("@REP_UPDATE", OleDbType.VarWChar, 1);}
			}
			
			public static OleDbParameter WhereId
			{
				get { return new OleDbParameter("@REP_WHERE_NO", OleDbType.Integer);}
			}
		}		

		/// <summary>
		/// Oracle counterparts with the same names and widths; the "@" names are ignored when
		/// binding by position.
		/// </summary>
		protected class ParametersOracle
		{		
			public static OracleParameter CreateHistory
			{
				get { return new OracleParameter("@REP_CREATE_HISTORY", OracleDbType.NVarchar2, 1);}
			}
			
			public static OracleParameter Datetime
			{
				// Date is used for the timestamp column in place of DBTimeStamp on the OleDb side.
				get { return new OracleParameter("@REP_DATETIME", OracleDbType.Date);}
			}
			
			public static OracleParameter Desc
			{
				get { return new OracleParameter("@REP_DESC", OracleDbType.NVarchar2, 100);}
			}
			
			public static OracleParameter FileId
			{
				get { return new OracleParameter("@REP_FILE_NO", OracleDbType.Int32);}
			}
			
			public static OracleParameter LocationCode
			{
				get { return new OracleParameter("@REP_LL_CODE", OracleDbType.NVarchar2, 20);}
			}
			
			public static OracleParameter Id
			{
				get { return new OracleParameter("@REP_NUMBER", OracleDbType.Int32);}
			}
			
			public static OracleParameter User
			{
				get { return new OracleParameter("@REP_OPER", OracleDbType.NVarchar2, 25);}
			}
			
			public static OracleParameter OrderId
			{
				get { return new OracleParameter("@REP_ORDER_NO", OracleDbType.Int32);}
			}
			
			public static OracleParameter StatisticsCode
			{
				get { return new OracleParameter("@REP_STATS_CODE", OracleDbType.Int32);}
			}
			
			public static OracleParameter SubStatisticsCode
			{
				get { return new OracleParameter("@REP_SUB_STATS", OracleDbType.Int32);}
			}
			
			public static OracleParameter Update
			{
				get { return new OracleParameter("@REP_UPDATE", OracleDbType.NVarchar2, 1);}
			}
			
			public static OracleParameter WhereId
			{
				get { return new OracleParameter("@REP_WHERE_NO", OracleDbType.Int32);}
			}
		}	

		#endregion
		
		/// <summary>
		/// Holds two kinds of dictionaries. Some are literal code lists, such as the Y and N
		/// entries. Others describe a database lookup by naming a database, a table and its key and
		/// description columns. A property name missing here, such as Desc, makes GetCodeColumn
		/// return an empty dictionary and excludes that column from code handling.
		/// </summary>
		public class _ReportCodes
		{
			#region Code Value Properties

			/// <summary>
			/// Literal list in which every code maps to itself, so SetCodeColumns adds no
			/// description column for it.
			/// </summary>
			public static Dictionary<string, string> CreateHistory
			{
				get
				{
					return new Dictionary<string, string>
						{			
							{ "Y", "Y" },			
							{ "N", "N" },		
						};
				}
			}
			
			/// <summary>
			/// Lookup descriptor: in this file only ColumnDb and ColumnDescDb are read, giving
			/// LL_CODE as the key and LL_NAME as the description. The table name and connection key
			/// are passed as literals in _ReportCodeValues.
			/// </summary>
			public static Dictionary<string, string> LocationCode
			{
				get
				{		
					return new Dictionary<string, string>
						{			
							{ "Db", "LOCAL" },			
							{ "Table", "LibraryLocations" },			
							{ "Column", "Code" },			
							{ "ColumnDesc", "Name" },			
							{ "TableDb", "LIB_LOCATIONS" },			
							{ "ColumnDb", "LL_CODE" },			
							{ "ColumnDescDb", "LL_NAME" },		
						};
				}
			}
			
			/// <summary>
			/// Points at STATS_CODES in LIB, with STATS_TYPE as the code and STATS_DESCRIPTION as
			/// its text.
			/// </summary>
			public static Dictionary<string, string> StatisticsCode
			{
				get
				{		
					return new Dictionary<string, string>
						{			
							{ "Db", "LIB" },			
							{ "Table", "StatisticsCodes" },			
							{ "Column", "Type" },			
							{ "ColumnDesc", "Description" },			
							{ "TableDb", "STATS_CODES" },			
							{ "ColumnDb", "STATS_TYPE" },			
							{ "ColumnDescDb", "STATS_DESCRIPTION" },		
						};
				}
			}
			
			/// <summary>
			/// Same descriptor as StatisticsCode, so both columns resolve their descriptions from
			/// the same table.
			/// </summary>
			public static Dictionary<string, string> SubStatisticsCode
			{
				get
				{		
					return new Dictionary<string, string>
						{			
							{ "Db", "LIB" },			
							{ "Table", "StatisticsCodes" },			
							{ "Column", "Type" },			
							{ "ColumnDesc", "Description" },			
							{ "TableDb", "STATS_CODES" },			
							{ "ColumnDb", "STATS_TYPE" },			
							{ "ColumnDescDb", "STATS_DESCRIPTION" },		
						};
				}
			}
			
			/// <summary>
			/// Identity Y/N list like CreateHistory.
			/// </summary>
			public static Dictionary<string, string> Update
			{
				get
				{
					return new Dictionary<string, string>
						{			
							{ "Y", "Y" },			
							{ "N", "N" },		
						};
				}
			}
			#endregion
		}

		/// <summary>
		/// Loads code-to-description maps on demand and caches each in its field. GetCodeColumnData
		/// creates a new instance for every column, so a cache only lasts for that single call.
		/// </summary>
		public class _ReportCodeValues : DataEntityCodes
		{
			Dictionary<object, object> createHistoryValues;
			Dictionary<object, object> locationCodeValues;
			Dictionary<object, object> statisticsCodeValues;
			Dictionary<object, object> subStatisticsCodeValues;
			Dictionary<object, object> updateValues;
		
			private string db = string.Empty;
			/// <summary>
			/// Leaves the base connection strings unset.
			/// </summary>
			public _ReportCodeValues()
			{
				db = string.Empty;
			}
			
			/// <summary>
			/// Stores the four connection strings on the base class, from which GetConnectString
			/// later selects one by key, such as "LOCAL" or "LIB".
			/// </summary>
			public _ReportCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = String.Empty;
		
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
					
			}
			
			/// <summary>
			/// Built once per instance by passing the literal code list to the base
			/// GetStaticLookup, without a table query in this class.
			/// </summary>
			public Dictionary<object, object> CreateHistory
			{
				get
				{
					if (createHistoryValues == null)
					{
						createHistoryValues = base.GetStaticLookup(_ReportCodes.CreateHistory);
					}
					return createHistoryValues;
				}
			}
			
			public Dictionary<object, object> LocationCode
			{	
				get
				{
					if (locationCodeValues == null)
					{
						// Queries LIB_LOCATIONS through the LOCAL connection, keyed by LL_CODE
						// with LL_NAME as the description; the result is cached in the field.
						_Report_CodesLookup cl = new _Report_CodesLookup("LIB_LOCATIONS");
						locationCodeValues = cl.GetLookup(base.GetConnectString("LOCAL"), _ReportCodes.LocationCode["ColumnDb"], _ReportCodes.LocationCode["ColumnDescDb"]);
					}
					return locationCodeValues;
				}
			}
			
			public Dictionary<object, object> StatisticsCode
			{	
				get
				{
					if (statisticsCodeValues == null)
					{
						_Report_CodesLookup cl = new _Report_CodesLookup("STATS_CODES");
						// Reads STATS_CODES through the LIB connection, using the column names
						// from the StatisticsCode descriptor.
						statisticsCodeValues = cl.GetLookup(base.GetConnectString("LIB"), _ReportCodes.StatisticsCode["ColumnDb"], _ReportCodes.StatisticsCode["ColumnDescDb"]);
					}
					return statisticsCodeValues;
				}
			}
			
			public Dictionary<object, object> SubStatisticsCode
			{	
				get
				{
					if (subStatisticsCodeValues == null)
					{
						_Report_CodesLookup cl = new _Report_CodesLookup("STATS_CODES");
						// Runs its own query on STATS_CODES rather than reusing
						// statisticsCodeValues, even though both use the same columns.
						subStatisticsCodeValues = cl.GetLookup(base.GetConnectString("LIB"), _ReportCodes.SubStatisticsCode["ColumnDb"], _ReportCodes.SubStatisticsCode["ColumnDescDb"]);
					}
					return subStatisticsCodeValues;
				}
			}
			
			public Dictionary<object, object> Update
			{
				get
				{
					if (updateValues == null)
					{
						// Built from the literal Y/N list of _ReportCodes.Update, and cached after
						// the first read.
						updateValues = base.GetStaticLookup(_ReportCodes.Update);
					}
					return updateValues;
				}
			}		}
	}
}
