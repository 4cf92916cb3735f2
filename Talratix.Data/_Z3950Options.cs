/*
 * Maps the Z3950_OPTIONS table, a set of ZO_CODE/ZO_VALUE string pairs, onto the DataEntity base
 * for the LOCAL database. Row values are read and written through the base GetString/SetString by
 * database column name. The base obtains insert, update and delete statements from the
 * Create*Command overrides, in OleDb or Oracle form, and binds their positional parameters to row
 * columns. Where, Aggregate and Having return lazily built clause objects whose parameter
 * properties register new parameters on the entity's Query, and FlushData discards those clause
 * objects. Reflection-based helpers map between database and friendly column names, describe the
 * columns as a Table, and can append "Desc" columns that translate code values into descriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'Z3950_OPTIONS' table
	/// Developer class
	/// </summary>
	public abstract class _Z3950Options : DataEntity
	{
		/// <summary>
		/// Clause objects are created on first access through Where, Aggregate and Having, then
		/// reused until FlushData sets them back to null.
		/// </summary>
		private WhereClause whereClause = null;
		private AggregateClause aggregateClause = null;
		private HavingClause havingClause = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="_Z3950Options"/> class.
		/// </summary>
		public _Z3950Options()
		{
			// Table is concatenated into every generated SQL statement, so it must match the real
			// table name exactly.
			this.Table = "Z3950_OPTIONS";
			this.IsView = false; 
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL;
			// With CodeColumns false, GetCodeColumn, GetCodeColumnData and the Desc-column part of
			// SetCodeColumns all skip their lookups and return empty or unchanged results.
			this.CodeColumns = false;
		}
		#region DataPropertyCodes
		public string Code
		{
			// Reads by the database name ZO_CODE, so this works only while the underlying
			// DataTable column still carries that name.
			get { return base.GetString(ColumnNames.Code); }
			set { base.SetString(ColumnNames.Code, value); }
		}
		public string Value
		{
			get { return base.GetString(ColumnNames.Value); }
			set { base.SetString(ColumnNames.Value, value); }
		}
		#endregion
		
		#region ParameterClausesCodes
		/// <summary>
		/// Gets the where.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// The null check makes repeated reads of Where return the same WhereClause, so its
				// cached Code and Value parameters are shared between calls.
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
		#endregion

		
		#region Methods
		/// <summary>
		/// Flush some objects 
		/// </summary>
		public override void FlushData()
		{
			// Clearing the clause fields makes the next Where, Aggregate or Having read build
			// fresh clause objects, whose parameter properties then create and register new
			// parameters instead of returning the old cached ones.
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
		public string GetColumnFriendlyName(string colName)
		{
			// Looks up a static property of ColumnDBNames whose name is the database column name,
			// with a case-sensitive match. For example, "ZO_CODE" yields "Code", while "Code" or
			// "zo_code" finds nothing and yields an empty string.
			System.Reflection.PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);
			if (p == null)
			{
				return string.Empty;
			}
			return (string)p.GetValue(null, null);			
		}
		public string GetColumnDBName(string colName)
		{
			// This is the reverse of GetColumnFriendlyName and uses ColumnNames: "Code" yields
			// "ZO_CODE", and any other name yields an empty string.
			System.Reflection.PropertyInfo p = typeof(ColumnNames).GetProperty(colName);
			if (p == null)
			{
				return string.Empty;
			}
			return (string)p.GetValue(null, null);	
		}
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> dict = new Dictionary<string, string>();
			// The code dictionary comes from a static property of _Z3950OptionsCodes named after
			// the column. That class declares no properties, so even with CodeColumns true the
			// result is an empty dictionary.
			if (this.CodeColumns)
			{				
				System.Reflection.PropertyInfo p = typeof(_Z3950OptionsCodes).GetProperty(colName);
				if (p != null)
				{
					dict = (Dictionary<string, string>)p.GetValue(null, null);
				}
			}
			return dict;
		}
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// Every Parameters getter builds a new OleDbParameter, so each column's type and sizes
			// come from there. Code gives String with size 32, Value gives String with size 100,
			// and both have precision and scale 0. Columns are listed in the order reflection
			// returns the properties.
			System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string colName = properties[i].Name;
					string dbName = GetColumnDBName(colName);
					OleDbParameter dParameter = (OleDbParameter)properties[i].GetValue(null, null);	
	
					string type = dParameter.DbType.ToString();
					int size = dParameter.Size;
					int precision = dParameter.Precision;
					int scale = dParameter.Scale;				
					Dictionary<string, string> codes = this.GetCodeColumn(colName);
					// The values collection is left empty here; GetTableAndCodeValues is the
					// variant that fills it from the database.
					CodeValues colvalues = new CodeValues();
															
					Column col = new Column(dbName, colName, type, size, precision, scale, codes, colvalues);
					columns.Add(col);
				}
			}
			// The database argument is the enum name, so it becomes the text "LOCAL".
			Table tbl = new Table("Z3950Options", "Z3950_OPTIONS", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns); 
			return tbl;
		}
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{		
			List<Column> columns = new List<Column>();
			System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string colName = properties[i].Name;
					string dbName = GetColumnDBName(colName);
					OleDbParameter dParameter = (OleDbParameter)properties[i].GetValue(null, null);

					string type = dParameter.DbType.ToString();
					int size = dParameter.Size;
					int precision = dParameter.Precision;
					int scale = dParameter.Scale;				
					Dictionary<string, string> codes = this.GetCodeColumn(colName);
					// This is the only difference from GetTable: each column's code values are
					// loaded through the four connection strings rather than left empty.
					CodeValues colvalues = GetCodeColumnData(colName, codes, 
							connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column col = new Column(dbName, colName, type, size, precision, scale, codes, colvalues);
					columns.Add(col);
				}
			}
			Table tbl = new Table("Z3950Options", "Z3950_OPTIONS", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
			return tbl;
		}	
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, 
			string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues cValues = new CodeValues();
			if (this.CodeColumns)
			{	
				// An empty code dictionary means the column has no codes, so no values object is
				// built and no database access is made.
				if (codes.Count > 0)
				{
					// instantiate _XXXXCodeValues class dynamically
					Type myType = typeof(_Z3950Options);
					Type myClass = myType.GetNestedType("_Z3950OptionsCodeValues");
					// The nested values class is constructed reflectively through its four-string
					// constructor. Its parameter list must keep that exact shape, or
					// GetConstructor returns null here.
					object myClassInstance = myClass.GetConstructor(new Type[]{typeof(string), typeof(string), typeof(string), typeof(string)}).Invoke(
						new object[]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS});
					// The column's values are read from an instance property named after the
					// column, which must return Dictionary<object, object>.
					System.Reflection.PropertyInfo p = typeof(_Z3950OptionsCodeValues).GetProperty(colName);
					Dictionary<object, object> dict = (Dictionary<object, object>)p.GetValue(myClassInstance, null);
					if (dict.Count > 0)
					{
						cValues.Add(colName, dict);
					}
				}
			}
			return cValues;
		}
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string friendlyName = string.Empty;
			// Renaming runs first so that later comparisons against friendly names find the
			// columns. For example, ZO_CODE becomes Code. On a second call no ColumnDBNames
			// property is named "Code", so names that are already friendly stay as they are.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// A caller can pass a Table obtained earlier to avoid reloading code values
					// from the four databases.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> colsWithCodes = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool hasCodes = false;
						if (col.CodeValues.Codes.Count > 0)
						{
							// Only columns that survived the renaming under their friendly name
							// and also have codes are candidates for a description column.
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								hasCodes = false;
								foreach (KeyValuePair<string, string> kvp in col.CodeValues.Codes)
								{
									// A Desc column is added only when at least one code maps to a
									// different text. If every key equals its value, as in
									// {"A":"A"}, there is nothing to translate and no column is
									// added.
									if (!kvp.Key.Equals(kvp.Value))
									{
										hasCodes = true;
										break;
									}
								}
								if (hasCodes)
								{
									// add code column 
									DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
									this.DataTable.Columns.Add(dc);
									// add it to combo list
									CodeValues cvalues = new CodeValues();
									cvalues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
									colsWithCodes.Add(cvalues);
								}
							}
						}
					}
					// Fill code column Desc with proper value
					if (colsWithCodes.Count > 0)
					{						
						string desc = string.Empty;
						string col = string.Empty;
						string colDesc = string.Empty;
						CodeValues cvalue;
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								// Every column whose name ends with "Desc" is checked, but only
								// those also present in colsWithCodes are filled. The match
								// ignores case.
								if (colDesc.EndsWith("Desc"))
								{
									cvalue = colsWithCodes.Find(delegate(CodeValues c)
									{
										return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
									});
									if (cvalue != null)
									{
										// Removing the last four characters recovers the source
										// column, so CodeDesc maps back to Code.
										col = colDesc.Remove(colDesc.Length - 4);
										// handle if column is not String
										try
										{
											// With codes {"A":"Alpha"}, a Code of "A" puts "Alpha"
											// into CodeDesc.
											desc = (string)row[col];
											row[colDesc] = cvalue.Codes[desc];
										}
										catch
										{
											// If the source value is not a string, such as DBNull,
											// or its key is missing from the codes, the raw source
											// value is copied instead. For example, "B" stays "B".
											row[colDesc] = row[col];
										}
									}
								}
							}
						}
					}
				}
			}
			// The returned count is the number of rows in the DataTable, whether or not any Desc
			// columns were added.
			return this.DataTable.Rows.Count;
		}
		#endregion // Methods
		
		
		#region Create Commands
        protected override OleDbCommand CreateInsertCommand()
        {
			OleDbCommand dCommand = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(ZO_CODE, ZO_VALUE)");
			sb.AppendLine("Values");
			// OleDb binds "?" placeholders by position, so parameters must be added in the same
			// order as the columns listed above.
			sb.AppendLine("(?, ?)");
			dCommand.CommandText = sb.ToString();
			
			OleDbParameter parameter = null;
          	parameter = dCommand.Parameters.Add(Parameters.Code);
         	parameter.SourceColumn = ColumnNames.Code;
         	parameter.SourceVersion = DataRowVersion.Current;
          	parameter = dCommand.Parameters.Add(Parameters.Value);
         	parameter.SourceColumn = ColumnNames.Value;
         	parameter.SourceVersion = DataRowVersion.Current;
			
			return dCommand;
        }
		protected override OleDbCommand  CreateUpdateCommand()
        {
			OleDbCommand dCommand = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			// Both columns can be rewritten, including the key ZO_CODE, so the WHERE clause needs
			// the key as it was before the edit.
			sb.AppendLine("ZO_CODE = ?,");
			sb.AppendLine("ZO_VALUE = ?");
			sb.AppendLine("Where");
			sb.AppendLine("ZO_CODE = ?");
			dCommand.CommandText = sb.ToString();
			
			OleDbParameter parameter = null;
          	parameter = dCommand.Parameters.Add(Parameters.Code);
         	parameter.SourceColumn = ColumnNames.Code;
         	parameter.SourceVersion = DataRowVersion.Current;
          	parameter = dCommand.Parameters.Add(Parameters.Value);
         	parameter.SourceColumn = ColumnNames.Value;
         	parameter.SourceVersion = DataRowVersion.Current;
          	// This third parameter binds the row's Original ZO_CODE. Changing a row's code from
          	// "A" to "B" then runs SET ZO_CODE = 'B' ... WHERE ZO_CODE = 'A'.
          	parameter = dCommand.Parameters.Add(Parameters.Code);
         	parameter.SourceColumn = ColumnNames.Code;
         	parameter.SourceVersion = DataRowVersion.Original;
			
			return dCommand;
        }
        protected override OleDbCommand CreateDeleteCommand()
        {
			OleDbCommand dCommand = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ZO_CODE = ?");
			dCommand.CommandText = sb.ToString();
			
			OleDbParameter parameter = null;
          	parameter = dCommand.Parameters.Add(Parameters.Code);
         	parameter.SourceColumn = ColumnNames.Code;
         	// Deleted DataRows have no Current version, so the key has to come from the Original
         	// version.
         	parameter.SourceVersion = DataRowVersion.Original;
			
			return dCommand;
        }
		#endregion // Create Commands


		#region Create Oracle Commands
        protected override OracleCommand CreateInsertCommandO()
        {
			OracleCommand dCommand = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(ZO_CODE, ZO_VALUE)");
			sb.AppendLine("Values");
			// The Oracle placeholders :1 and :2 are bound in the order the parameters are added,
			// which matches the column order.
			sb.AppendLine("(:1, :2)");
			dCommand.CommandText = sb.ToString();
			
			OracleParameter[] parameters = new OracleParameter[2];
          	parameters[0] = dCommand.Parameters.Add(ParametersOracle.Code);
         	parameters[0].SourceColumn = ColumnNames.Code;
         	parameters[0].SourceVersion = DataRowVersion.Current;
          	parameters[1] = dCommand.Parameters.Add(ParametersOracle.Value);
         	parameters[1].SourceColumn = ColumnNames.Value;
         	parameters[1].SourceVersion = DataRowVersion.Current;
			
			return dCommand;
        }
		protected override OracleCommand  CreateUpdateCommandO()
        {
			OracleCommand dCommand = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("ZO_CODE = :1,");
			sb.AppendLine("ZO_VALUE = :2");
			sb.AppendLine("Where");
			sb.AppendLine("ZO_CODE = :3");
			dCommand.CommandText = sb.ToString();
			
			OracleParameter[] parameters = new OracleParameter[3];
          	parameters[0] = dCommand.Parameters.Add(ParametersOracle.Code);
         	parameters[0].SourceColumn = ColumnNames.Code;
         	parameters[0].SourceVersion = DataRowVersion.Current;
          	parameters[1] = dCommand.Parameters.Add(ParametersOracle.Value);
         	parameters[1].SourceColumn = ColumnNames.Value;
         	parameters[1].SourceVersion = DataRowVersion.Current;
          	// As in the OleDb update, :3 takes the Original key so that a row whose code was
          	// changed can still be located.
          	parameters[2] = dCommand.Parameters.Add(ParametersOracle.Code);
         	parameters[2].SourceColumn = ColumnNames.Code;
         	parameters[2].SourceVersion = DataRowVersion.Original;
			
			return dCommand;
        }
        protected override OracleCommand CreateDeleteCommandO()
        {
			OracleCommand dCommand = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ZO_CODE = :1");
			dCommand.CommandText = sb.ToString();
			
			OracleParameter[] parameters = new OracleParameter[1];
          	parameters[0] = dCommand.Parameters.Add(ParametersOracle.Code);
         	parameters[0].SourceColumn = ColumnNames.Code;
         	// The Original version is required here because deleted rows have no Current values.
         	parameters[0].SourceVersion = DataRowVersion.Original;
			
			return dCommand;
        }
		#endregion // Create Oracle Commands
				
		#region Where Clause
		/// <summary>
		/// Encapsulates the where clause for this DataEntity
		/// </summary>
		public class WhereClause
		{
			private DataEntity entity;
			private WhereParameter code = null;
			private WhereParameter value = null;
			/// <summary>
			/// The tear-off creates a new parameter and registers it with the Query on every read.
			/// The Code and Value properties of this class cache the first one, so repeated reads
			/// add only one parameter.
			/// </summary>
			private WhereParameterTearOff	tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public WhereParameter Code
			{
				get { if (code == null) { code = TearOff.Code; } return code; } 
			}
			public WhereParameter Value
			{
				get { if (value == null) { value = TearOff.Value; } return value; } 
			}
			public WhereParameterTearOff TearOff
			{ 
				get { if (tearOff == null) { tearOff = new WhereParameterTearOff(this); } return tearOff; } 
			}
			
			/// <summary>
			/// Helper class
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause	whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
			
				public WhereParameter Code
				{
					get
					{
						WhereParameter parm;
						// A connection string containing "CONNECT_DATA=" is treated as Oracle, so
						// the parameter carries an OracleParameter; otherwise it carries an
						// OleDbParameter.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{	
							parm = new WhereParameter(_Z3950Options.ColumnNames.Code, _Z3950Options.ParametersOracle.Code);
						}
						else
						{
							parm = new WhereParameter(_Z3950Options.ColumnNames.Code, _Z3950Options.Parameters.Code);
						}
						// Each read of this property adds another where parameter to the entity's
						// Query. Callers that want a single condition should go through
						// WhereClause.Code, which caches the result.
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Value
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{	
							parm = new WhereParameter(_Z3950Options.ColumnNames.Value, _Z3950Options.ParametersOracle.Value);
						}
						else
						{
							parm = new WhereParameter(_Z3950Options.ColumnNames.Value, _Z3950Options.Parameters.Value);
						}
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
			}
		}	
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Encapsulates the aggregate clause for this DataEntity
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter code = null;
			private AggregateParameter value = null;
			private AggregateParameterTearOff	tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public AggregateParameter Code
			{
				get { if (code == null) { code = TearOff.Code; } return code; } 
			}
			public AggregateParameter Value
			{
				get { if (value == null) { value = TearOff.Value; } return value; } 
			}
			public AggregateParameterTearOff TearOff
			{ 
				get { if (tearOff == null) { tearOff = new AggregateParameterTearOff(this); } return tearOff; } 
			}
			
			/// <summary>
			/// Helper class
			/// </summary>
			public class AggregateParameterTearOff
			{
				private AggregateClause	aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
			
				public AggregateParameter Code
				{
					get
					{
						// Aggregate parameters are built from the column name only, so the same
						// parameter serves both database types.
						AggregateParameter param = new AggregateParameter(_Z3950Options.ColumnNames.Code);
						// As with the where tear-off, every read here registers an additional
						// parameter.
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Value
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_Z3950Options.ColumnNames.Value);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
			}	
		}
		#endregion
		
		#region Having Clause
		/// <summary>
		/// Encapsulates the having clause for this DataEntity
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter code = null;
			private HavingParameter value = null;
			private HavingParameterTearOff	tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public HavingParameter Code
			{
				get { if (code == null) { code = TearOff.Code; } return code; } 
			}
			public HavingParameter Value
			{
				get { if (value == null) { value = TearOff.Value; } return value; } 
			}
			public HavingParameterTearOff TearOff
			{ 
				get { if (tearOff == null) { tearOff = new HavingParameterTearOff(this); } return tearOff; } 
			}
			
			/// <summary>
			/// Helper class
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause	havingClause;
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				public HavingParameter Code
				{
					get
					{
						// Each read registers a new having parameter, while HavingClause.Code
						// caches the first one.
						HavingParameter param = new HavingParameter(_Z3950Options.ColumnNames.Code);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Value
				{
					get
					{
						HavingParameter param = new HavingParameter(_Z3950Options.ColumnNames.Value);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}               
			}	
		}
		#endregion
		
		#region ColumnNames
        /// <summary>
        /// These property names are what GetColumnDBName looks up with reflection, so renaming a
        /// property changes which friendly names resolve.
        /// </summary>
        public class ColumnNames
        {
            public static string Code
            {
                get { return "ZO_CODE"; }
            }
            public static string Value
            {
                get { return "ZO_VALUE"; }
            }
		}		
		#endregion
		
		#region Parameters
		/// <summary>
		/// Developer class
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Code  
			{
				// A new parameter is returned on every read because a parameter object can belong
				// to only one command's parameter collection. The sizes 32 and 100 set the column
				// widths reported by GetTable.
				get { return new OleDbParameter("@ZO_CODE", OleDbType.VarWChar, 32); }
			}
			public static OleDbParameter Value  
			{
				get { return new OleDbParameter("@ZO_VALUE", OleDbType.VarWChar, 100); }
			}
		}
		#endregion
		
		protected class ParametersOracle
		{
			public static OracleParameter Code  
			{
				get { return new OracleParameter("@ZO_CODE", OracleDbType.NVarchar2, 32); }
			}
			public static OracleParameter Value  
			{
				get { return new OracleParameter("@ZO_VALUE", OracleDbType.NVarchar2, 100); }
			}
		}
		
		/// <summary>
		/// Developer class
		/// Used to save friendly names of columns
		/// </summary>
		public class ColumnDBNames
		{
            /// <summary>
            /// The property names must equal the database column names exactly, because
            /// GetColumnFriendlyName finds them by name through reflection.
            /// </summary>
            public static string ZO_CODE
            {
                get { return "Code"; }
            }
            public static string ZO_VALUE
            {
                get { return "Value"; }
            }
		}
		/// <summary>
		/// Developer class
		/// Used to save codes of columns
		/// </summary>
		public class _Z3950OptionsCodes
		{
		}
		/// <summary>
		/// Developer class
		/// Used to save codes of columns
		/// </summary>
		public class _Z3950OptionsCodeValues : DataEntityCodes
		{
			#pragma warning disable 0169, 0414
			private string db = string.Empty;
			public _Z3950OptionsCodeValues()
			{				
			}
			/// <summary>
			/// GetCodeColumnData calls this constructor through reflection by its four-string
			/// signature, passing the connection strings in the order CAT, LIB, LOCAL, STATS.
			/// </summary>
			public _Z3950OptionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		
	}
}
