/*
 * Maps the FIN_OWING_WORK table, with its BorrowerBarcode, LoanCount, User and Owing columns, onto
 * a DataEntity subclass whose typed properties read and write values by database column name.
 * Lazily created Where, Aggregate and Having clause objects register parameters with the entity's
 * Query, and Where picks Oracle or OleDb parameter types from the connection string. Insert,
 * update and delete commands are built for both providers with positional parameters tied to
 * DataRow versions. Reflection over the nested name and parameter classes produces schema
 * descriptions and renames loaded DataTable columns to friendly names. FlushData throws away the
 * cached clause objects so later queries start fresh.
 */
using System.Data;
using System.Data.OleDb;
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	public abstract class _FinancialOwingWork : DataEntity
	{
		/// <summary>
		/// CodeColumns starts false, so GetCodeColumn, GetCodeColumnData and the code-description
		/// pass of SetCodeColumns return empty results or do nothing unless a caller turns it on.
		/// DatabaseValue LOCAL matches the database name GetTable reports.
		/// </summary>
		public _FinancialOwingWork()
		{
			this.Table = "FIN_OWING_WORK";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
			this.CodeColumns = false;
		}
		#region Public Members
		/// <summary>
		/// Backed by W_BOR_BAR_NO, which is also the key in the update and delete WHERE clauses;
		/// both parameter classes cap it at 25 characters.
		/// </summary>
		public string BorrowerBarcode
		{
			get
			{
				return this.GetString(ColumnNames.BorrowerBarcode);
			}
			set
			{
				SetString(ColumnNames.BorrowerBarcode, value);
			}
		}
		public int? LoanCount
		{
			get
			{
				return GetInt(ColumnNames.LoanCount);
			}
			set
			{
				SetInt(ColumnNames.LoanCount, value);
			}
		}
		public string User
		{
			get
			{
				return this.GetString(ColumnNames.User);
			}
			set
			{
				SetString(ColumnNames.User, value);
			}
		}
		/// <summary>
		/// Bound as a decimal with precision 10 and scale 2, so the widest value that fits has
		/// eight integer digits and two decimals, for example 12345678.90.
		/// </summary>
		public decimal? Owing
		{
			get
			{
				return GetDecimal(ColumnNames.Owing);
			}
			set
			{
				SetDecimal(ColumnNames.Owing, value);
			}
		}
			

		/// <summary>
		/// Cached until FlushData clears it, so repeated Where reads share one WhereClause and the
		/// per-column parameters it has cached.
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
		/// Cached the same way as whereClause and cleared by FlushData.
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
		/// Cached the same way as whereClause and cleared by FlushData.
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
		#endregion
		
		#region Flush members
		/// <summary>
		/// Nulling the three clause caches before the base flush means the next Where, Aggregate or
		/// Having read builds a new clause object, so parameters cached by the old clauses are not
		/// reused against the flushed query.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
		#endregion
		
		#region Schema Extension members
		/// <summary>
		/// Looks a database column name up as a property of ColumnDBNames, so "W_OPER" gives
		/// "User". The lookup is case-sensitive, and a name with no matching property gives an
		/// empty string, which SetCodeColumns reads as "leave this column's name alone".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{			
			PropertyInfo pi = typeof(_FinancialOwingWork.ColumnDBNames).GetProperty(colName);
			if (pi == null)
			{
				return String.Empty;
			}
			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Reverse of GetColumnFriendlyName through ColumnNames, so "User" gives "W_OPER"; an
		/// unknown or differently cased name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo pi = typeof(_FinancialOwingWork.ColumnNames).GetProperty(colName);
			if (pi == null)
			{
				return String.Empty;
			}
			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Returns a new dictionary on each call. With CodeColumns false it stays empty; with it
		/// true the lookup runs against _FinancialOwingWorkCodes, which declares no properties, so
		/// the dictionary is still empty.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			if (this.CodeColumns)
			{				
				PropertyInfo pi = typeof(_FinancialOwingWork._FinancialOwingWorkCodes).GetProperty(colName);
				if (pi != null)
				{
					dic = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}	
			return dic;
		}

		/// <summary>
		/// Builds a schema description with one Column for each static property of Parameters,
		/// reading type, size, precision and scale from a newly built OleDbParameter. Owing, for
		/// example, gives Decimal with size 0, precision 10 and scale 2. Every column gets empty
		/// code values.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// GetProperties with no binding flags also returns public static properties, which is
			// how the four static members are found even though the nested class is protected.
			PropertyInfo[] pi = typeof(_FinancialOwingWork.Parameters).GetProperties();
			if (pi.Length > 0)
			{
				for (int index = 0; index < pi.Length; index++)
				{
					string colName = pi[index].Name;
					string dbName = GetColumnDBName(colName);
					// Each getter builds a new parameter, so reading one here has no effect on any
					// command.
					OleDbParameter param = (OleDbParameter)pi[index].GetValue(null, null);
					string type = param.DbType.ToString();

					int size = param.Size;
					byte precision = param.Precision;
					byte scale = param.Scale;

					Dictionary<string,string> codes = GetCodeColumn(colName);
					CodeValues values = new CodeValues();
					Column col = new Column(dbName, colName, type, size, precision, scale, codes, values);
					columns.Add(col);
				}
			}
			// The enum's ToString supplies the database name "LOCAL"; the false matches IsView
			// from the constructor.
			return new Table("FinancialOwingWork", "FIN_OWING_WORK", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns); 
		}

		/// <summary>
		/// Works like GetTable, except that each column's code values are loaded through
		/// GetCodeColumnData with the four connection strings. GetCodeColumn returns empty
		/// dictionaries, so those values stay empty here as well.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] pi = typeof(_FinancialOwingWork.Parameters).GetProperties();
			if (pi.Length > 0)
			{
				for (int index = 0; index < pi.Length; index++)
				{
					string colName = pi[index].Name;
					string dbName = GetColumnDBName(colName);
					OleDbParameter param = (OleDbParameter)pi[index].GetValue(null, null);
					string type = param.DbType.ToString();

					int size = param.Size;
					byte precision = param.Precision;
					byte scale = param.Scale;

					Dictionary<string,string> codes = GetCodeColumn(colName);
					CodeValues values = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column col = new Column(dbName, colName, type, size, precision, scale, codes, values);
					columns.Add(col);
				}
			}
			return new Table("FinancialOwingWork", "FIN_OWING_WORK", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns); 
		}

		/// <summary>
		/// Only when CodeColumns is on and codes is non-empty does this create a
		/// _FinancialOwingWorkCodeValues with its four-string constructor and read the property
		/// named after the column. A non-empty dictionary from that property is stored under the
		/// column name; every other path returns an empty CodeValues.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues values = new CodeValues();
			if (this.CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type type = typeof(_FinancialOwingWork);
					Type values2 = type.GetNestedType("_FinancialOwingWorkCodeValues");
					object[] paramValues = {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
					Type[] types = {typeof(string), typeof(string), typeof(string), typeof(string)};
					// GetConstructor with four string types finds the constructor declared at the
					// end of this class; if that signature changes, the lookup returns null.
					object classInstance = values2.GetConstructor(types).Invoke(paramValues);

					PropertyInfo pi = typeof(_FinancialOwingWork._FinancialOwingWorkCodeValues).GetProperty(colName);
					Dictionary<object, object> dic = (Dictionary<object, object>)pi.GetValue(classInstance, null);
					if (dic.Count > 0)
					{
						values.Add(colName, dic); 
					}
				}
			}
			return values;
		}
		/// <summary>
		/// Renames each DataTable column that has a ColumnDBNames entry to its friendly name. When
		/// CodeColumns and addCodes are both true, it then adds a "&lt;name&gt;Desc" string column
		/// for each coded column whose codes differ from their descriptions and fills that column
		/// row by row. Returns the DataTable's row count whether or not any code work ran.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string colName = String.Empty;
			// Renaming has to come first, because the code pass below looks columns up by
			// FriendlyName; W_OWING, for example, becomes Owing.
			for (int index = 0; index < base.DataTable.Columns.Count; index++) 
			{ 
				colName = GetColumnFriendlyName(base.DataTable.Columns[index].ColumnName);
				if (!String.IsNullOrEmpty(colName))
				{
					base.DataTable.Columns[index].ColumnName = colName;
				}
			}
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// A null seletedTable is rebuilt from the schema with its code values, so a
					// caller that already holds one avoids building it again.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> ccvs = new List<CodeValues>();
					for (int index = 0; index < seletedTable.Columns.Count; index++)
					{
						Column col = seletedTable.Columns[index];
						// A column gets a description column only when at least one code maps to
						// different text. A map of {"A":"A"} adds nothing, while {"A":"Active"}
						// adds one.
						bool change = false;
						if ((col.CodeValues.Codes.Count > 0) && (DataTable.Columns.Contains(seletedTable.Columns[index].FriendlyName)))
						{
							change = false;							
							foreach (KeyValuePair<string, string> kvp in col.CodeValues.Codes)
							{
								if (!kvp.Key.Equals(kvp.Value))
								{
									change = true;
									break;
								}
							}
							if (change)
							{
								// The name is the friendly name plus "Desc", so Owing would give
								// OwingDesc; adding a name already present in the DataTable
								// throws.
								DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(dc);
								
								CodeValues cv = new CodeValues();
								cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								ccvs.Add(cv);
							}
						}
					}
					// When no description columns were added, the row pass is skipped.
					if (ccvs.Count > 0)
					{
						// The Desc columns were appended to DataTable.Columns above, so this inner
						// loop reaches them. A column whose name merely ends in Desc but has no
						// entry in ccvs is left untouched.
						for (int index = 0; index < base.DataTable.Rows.Count; index++) 
						{ 
							DataRow dr = base.DataTable.Rows[index];
							for (int index1 = 0; index1 < base.DataTable.Columns.Count; index1++ )
							{
								string dbName = base.DataTable.Columns[index1].ColumnName;
								string colDesc = String.Empty;
								if (dbName.EndsWith("Desc"))
								{
									// Both sides are upper-cased, so the match ignores case.
									CodeValues found = ccvs.Find(delegate(CodeValues c) {return c.CodeColumn.ToUpper().Equals(dbName.ToUpper()); });
									if (found != null)
									{
										colDesc = String.Empty;
										// Removes the four-character "Desc" suffix to get the
										// source column, so OwingDesc gives Owing.
										colDesc = dbName.Remove(dbName.Length - 4);									
										// Any failure, whether the cell is not a string (DBNull,
										// for example) or the code has no entry, falls back to
										// copying the raw value into the description column.
										try
										{
											string key = (string)dr[colDesc];
											dr[dbName] = found.Codes[key];
										}
										catch 
										{ 
											dr[dbName] = dr[colDesc]; 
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
		#endregion

		#region SQL
		#region SQL BASED CODE TEMPLATE
		/// <summary>
		/// OleDb fills '?' markers by position, so parameters must be added in the same order as
		/// the column list. SourceColumn and SourceVersion let a data adapter take each value from
		/// the row's current version.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{		
			OleDbCommand cmd = new OleDbCommand();
			System.Text.StringBuilder sqlStatement = new System.Text.StringBuilder();
			sqlStatement.AppendLine("Insert Into " + Table);
			sqlStatement.AppendLine("(W_BOR_BAR_NO, W_LOAN_COUNT, W_OPER, W_OWING)");
			sqlStatement.AppendLine("Values");
			sqlStatement.AppendLine("(?, ?, ?, ?)");
			
			cmd.CommandText = sqlStatement.ToString();
			
			OleDbParameter param = null;
			// Parameters getters return a new parameter on each read, which matters because one
			// parameter object cannot sit in two collections at once.
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LoanCount);
			param.SourceColumn = ColumnNames.LoanCount;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Owing);
			param.SourceColumn = ColumnNames.Owing;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// The WHERE uses the Original version of the barcode, so a row whose barcode was edited is
		/// still found by its stored value. Every row holding that barcode is updated.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{		
			OleDbCommand cmd = new OleDbCommand();
			System.Text.StringBuilder sqlStatement = new System.Text.StringBuilder();
			sqlStatement.AppendLine("Update " + Table);
			sqlStatement.AppendLine("Set ");
			sqlStatement.AppendLine("W_BOR_BAR_NO = ?,");
			sqlStatement.AppendLine("W_LOAN_COUNT = ?,");
			sqlStatement.AppendLine("W_OPER = ?,");
			sqlStatement.AppendLine("W_OWING = ?");
			sqlStatement.AppendLine("Where");
			sqlStatement.AppendLine("W_BOR_BAR_NO = ?");
			
			cmd.CommandText = sqlStatement.ToString();
			
			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LoanCount);
			param.SourceColumn = ColumnNames.LoanCount;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Owing);
			param.SourceColumn = ColumnNames.Owing;
			param.SourceVersion = DataRowVersion.Current;
			
			// A second, separate BorrowerBarcode instance fills the fifth '?', the one in the
			// WHERE, from the row's original value.
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;		
		}
		
		/// <summary>
		/// Removes every row matching the original barcode. The Original version is used because a
		/// deleted DataRow has no current version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{		
			OleDbCommand cmd = new OleDbCommand();
			System.Text.StringBuilder sqlStatement = new System.Text.StringBuilder();	
					
			sqlStatement.AppendLine("Delete From " + Table);
			sqlStatement.AppendLine("Where");
			sqlStatement.AppendLine("W_BOR_BAR_NO = ?");		
			
			cmd.CommandText = sqlStatement.ToString();
			
			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		#endregion
		#region ORACLE  Based Code Template
		/// <summary>
		/// Oracle commands bind by position unless BindByName is set, which does not happen here.
		/// The :1 to :4 markers are therefore filled in the order the parameters are added, and the
		/// '@' names on ParametersOracle play no part.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{		
			
			OracleCommand cmd = new OracleCommand();
			System.Text.StringBuilder sqlStatement = new System.Text.StringBuilder();
			sqlStatement.AppendLine("Insert Into " + Table);
			sqlStatement.AppendLine("(W_BOR_BAR_NO, W_LOAN_COUNT, W_OPER, W_OWING)");
			sqlStatement.AppendLine("Values");
			sqlStatement.AppendLine("(:1, :2, :3, :4)");
			
			cmd.CommandText = sqlStatement.ToString();
			
			OracleParameter param = null;
			
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(ParametersOracle.LoanCount);
			param.SourceColumn = ColumnNames.LoanCount;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(ParametersOracle.Owing);
			param.SourceColumn = ColumnNames.Owing;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Follows the same row-version scheme as the OleDb update: :1 to :4 take current values
		/// and :5 takes the original barcode.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{		
			OracleCommand cmd = new OracleCommand();
			System.Text.StringBuilder sqlStatement = new System.Text.StringBuilder();
			sqlStatement.AppendLine("Update " + Table);
			sqlStatement.AppendLine("Set ");
			sqlStatement.AppendLine("W_BOR_BAR_NO = :1,");
			sqlStatement.AppendLine("W_LOAN_COUNT = :2,");
			sqlStatement.AppendLine("W_OPER = :3,");
			sqlStatement.AppendLine("W_OWING = :4");
			sqlStatement.AppendLine("Where");
			sqlStatement.AppendLine("W_BOR_BAR_NO = :5");
			
			cmd.CommandText = sqlStatement.ToString();
			
			OracleParameter param = null;
			
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(ParametersOracle.LoanCount);
			param.SourceColumn = ColumnNames.LoanCount;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(ParametersOracle.Owing);
			param.SourceColumn = ColumnNames.Owing;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;		
		}
		
		/// <summary>
		/// :1 takes the original barcode, for the same deleted-row reason as the OleDb delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{		
			OracleCommand cmd = new OracleCommand();
			System.Text.StringBuilder sqlStatement = new System.Text.StringBuilder();	
					
			sqlStatement.AppendLine("Delete From " + Table);
			sqlStatement.AppendLine("Where");
			sqlStatement.AppendLine("W_BOR_BAR_NO = :1");		
			
			cmd.CommandText = sqlStatement.ToString();
			
			OracleParameter param = null;
			
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		#endregion
		#endregion
		#region Where Clause
		/// <summary>
		/// Holds one cached WhereParameter per column. The first read of a property goes through
		/// TearOff, which creates the parameter and registers it with the entity's Query; later
		/// reads return that same object without registering it again.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			DataEntity entity;			
			
			public WhereParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}
			}
			
			public WhereParameter LoanCount
			{
				get
				{
					if(loanCount == null)
					{
						loanCount = TearOff.LoanCount;
					}
					return loanCount;
				}
			}
			
			public WhereParameter User
			{
				get
				{
					if(user == null)
					{
						user = TearOff.User;
					}
					return user;
				}
			}
			
			public WhereParameter Owing
			{
				get
				{
					if(owing == null)
					{
						owing = TearOff.Owing;
					}
					return owing;
				}
			}
			
			private WhereParameter borrowerBarcode;
			private WhereParameter loanCount;
			private WhereParameter user;
			private WhereParameter owing;
			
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

			private WhereParameterTearOff tearOff;

			/// <summary>
			/// Every property read on the tear-off creates and registers a new WhereParameter, so
			/// using TearOff directly lets a query hold two conditions on one column, such as a
			/// lower and an upper bound on Owing.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter BorrowerBarcode
				{
					get
					{
						WhereParameter where = null;
						// A connection string containing "CONNECT_DATA=", the Oracle
						// connect-descriptor form, gets an OracleParameter; any other string gets
						// an OleDbParameter. The check is case-sensitive.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_FinancialOwingWork.ColumnNames.BorrowerBarcode, _FinancialOwingWork.ParametersOracle.BorrowerBarcode);
						}
						else
						{
							where = new WhereParameter(_FinancialOwingWork.ColumnNames.BorrowerBarcode, _FinancialOwingWork.Parameters.BorrowerBarcode);
						}
						// Registration happens inside the getter, so simply reading the property
						// adds a condition to the query.
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter LoanCount
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_FinancialOwingWork.ColumnNames.LoanCount, _FinancialOwingWork.ParametersOracle.LoanCount);
						}
						else
						{
							where = new WhereParameter(_FinancialOwingWork.ColumnNames.LoanCount, _FinancialOwingWork.Parameters.LoanCount);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_FinancialOwingWork.ColumnNames.User, _FinancialOwingWork.ParametersOracle.User);
						}
						else
						{
							where = new WhereParameter(_FinancialOwingWork.ColumnNames.User, _FinancialOwingWork.Parameters.User);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Owing
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_FinancialOwingWork.ColumnNames.Owing, _FinancialOwingWork.ParametersOracle.Owing);
						}
						else
						{
							where = new WhereParameter(_FinancialOwingWork.ColumnNames.Owing, _FinancialOwingWork.Parameters.Owing);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereClause whereClause;
			}
		}
		#endregion
		#region Aggregate Clause
		/// <summary>
		/// Uses the same caching and tear-off pattern as WhereClause, but each parameter carries
		/// only the column name, so no connection-string check is needed.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			DataEntity entity;

			public AggregateParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}
			}
			
			public AggregateParameter LoanCount
			{
				get
				{
					if(loanCount == null)
					{
						loanCount = TearOff.LoanCount;
					}
					return loanCount;
				}
			}
			
			public AggregateParameter User
			{
				get
				{
					if(user == null)
					{
						user = TearOff.User;
					}
					return user;
				}
			}
			
			public AggregateParameter Owing
			{
				get
				{
					if(owing == null)
					{
						owing = TearOff.Owing;
					}
					return owing;
				}
			}
			
			private AggregateParameter borrowerBarcode;
			private AggregateParameter loanCount;
			private AggregateParameter user;
			private AggregateParameter owing;
			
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

			private AggregateParameterTearOff tearOff;

			/// <summary>
			/// Each property read registers a new AggregateParameter with the entity's Query; the
			/// cached properties on AggregateClause read each one only once.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter BorrowerBarcode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FinancialOwingWork.ColumnNames.BorrowerBarcode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);						
						return aggregate;
					}
				}
				
				public AggregateParameter LoanCount
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FinancialOwingWork.ColumnNames.LoanCount);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);						
						return aggregate;
					}
				}
				
				public AggregateParameter User
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FinancialOwingWork.ColumnNames.User);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);						
						return aggregate;
					}
				}
				
				public AggregateParameter Owing
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FinancialOwingWork.ColumnNames.Owing);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);						
						return aggregate;
					}
				}

				private AggregateClause aggregateClause;
			}
		}
		#endregion
		#region Having Clause
		/// <summary>
		/// Uses the same caching and tear-off pattern as AggregateClause, registering
		/// HavingParameter objects built from the column name alone.
		/// </summary>
		public class HavingClause
		{			
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			DataEntity entity;

			public HavingParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}
			}
			
			public HavingParameter LoanCount
			{
				get
				{
					if(loanCount == null)
					{
						loanCount = TearOff.LoanCount;
					}
					return loanCount;
				}
			}
			
			public HavingParameter User
			{
				get
				{
					if(user == null)
					{
						user = TearOff.User;
					}
					return user;
				}
			}
			
			public HavingParameter Owing
			{
				get
				{
					if(owing == null)
					{
						owing = TearOff.Owing;
					}
					return owing;
				}
			}
			
			private HavingParameter borrowerBarcode;
			private HavingParameter loanCount;
			private HavingParameter user;
			private HavingParameter owing;
			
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

			private HavingParameterTearOff tearOff;

			/// <summary>
			/// Each property read registers a new HavingParameter with the entity's Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter BorrowerBarcode
				{
					get
					{
						HavingParameter having = new HavingParameter(_FinancialOwingWork.ColumnNames.BorrowerBarcode);
						havingClause.entity.Query.AddHavingParameter(having);						
						return having;
					}
				}
				
				public HavingParameter LoanCount
				{
					get
					{
						HavingParameter having = new HavingParameter(_FinancialOwingWork.ColumnNames.LoanCount);
						havingClause.entity.Query.AddHavingParameter(having);						
						return having;
					}
				}
				
				public HavingParameter User
				{
					get
					{
						HavingParameter having = new HavingParameter(_FinancialOwingWork.ColumnNames.User);
						havingClause.entity.Query.AddHavingParameter(having);						
						return having;
					}
				}
				
				public HavingParameter Owing
				{
					get
					{
						HavingParameter having = new HavingParameter(_FinancialOwingWork.ColumnNames.Owing);
						havingClause.entity.Query.AddHavingParameter(having);						
						return having;
					}
				}

				private HavingClause havingClause;
			}
		}
		#endregion
		#region Query Properties
		/// <summary>
		/// Maps property names to database column names for accessors, commands and clause
		/// parameters. ColumnDBNames must stay its exact inverse, or the friendly-name renaming in
		/// SetCodeColumns stops matching.
		/// </summary>
		public class ColumnNames
		{					

			public static string BorrowerBarcode
			{
				get { return "W_BOR_BAR_NO"; }
			}
			
			public static string LoanCount
			{
				get { return "W_LOAN_COUNT"; }
			}
			
			public static string User
			{
				get { return "W_OPER"; }
			}
			
			public static string Owing
			{
				get { return "W_OWING"; }
			}
		}
		/// <summary>
		/// Inverse of ColumnNames, keyed by database column name so GetColumnFriendlyName can find
		/// a friendly name through reflection.
		/// </summary>
		public class ColumnDBNames
		{					
			public static string W_BOR_BAR_NO
			{
				get { return "BorrowerBarcode"; }
			}			
			public static string W_LOAN_COUNT
			{
				get { return "LoanCount"; }
			}			
			public static string W_OPER
			{
				get { return "User"; }
			}			
			public static string W_OWING
			{
				get { return "Owing"; }
			}
		}
		/// <summary>
		/// Property names here must match ColumnNames, because GetTable resolves each one through
		/// GetColumnDBName; an unmatched name would produce a Column with an empty database name.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter BorrowerBarcode
			{
				get { return new OleDbParameter("@W_BOR_BAR_NO", OleDbType.VarWChar, 25); }
			}

			public static OleDbParameter LoanCount
			{
				// Size 0 is passed for the fixed-size integer type.
				get { return new OleDbParameter("@W_LOAN_COUNT", OleDbType.Integer, 0); }
			}

			public static OleDbParameter User
			{
				get { return new OleDbParameter("@W_OPER", OleDbType.VarWChar, 20); }
			}

			public static OleDbParameter Owing
			{
				get 
				{ 
					// Precision 10 and scale 2 allow values up to eight integer digits with two
					// decimals, for example 12345678.90; size stays 0.
					OleDbParameter param = new OleDbParameter("@W_OWING", OleDbType.Decimal, 0);
					param.Precision = 10;
					param.Scale = 2;
					return param;
				}
			}
		}
		/// <summary>
		/// Uses the same names, sizes, precision and scale as Parameters, with Oracle types; the
		/// '@' prefix on the names is ignored under positional binding.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter BorrowerBarcode
			{
				get { return new OracleParameter("@W_BOR_BAR_NO", OracleDbType.NVarchar2, 25); }
			}

			public static OracleParameter LoanCount
			{
				get { return new OracleParameter("@W_LOAN_COUNT", OracleDbType.Int32, 0); }
			}

			public static OracleParameter User
			{
				get { return new OracleParameter("@W_OPER", OracleDbType.NVarchar2, 20); }
			}

			public static OracleParameter Owing
			{
				get 
				{ 
					OracleParameter param = new OracleParameter("@W_OWING", OracleDbType.Decimal, 0);
					param.Precision = 10;
					param.Scale = 2;
					return param;
				}
			}
		}
		#endregion
		#region Codes class
		/// <summary>
		/// Declares no properties, so the reflection lookup in GetCodeColumn never finds a code map
		/// for any column.
		/// </summary>
		public class _FinancialOwingWorkCodes
		{	
		}
		/// <summary>
		/// GetCodeColumnData creates this class through reflection and reads a property named after
		/// the requested column from the instance.
		/// </summary>
		public class _FinancialOwingWorkCodeValues: DataEntityCodes
		{	
			private string db = String.Empty;

			public _FinancialOwingWorkCodeValues(): base()
			{
				db = String.Empty; 
			}

			/// <summary>
			/// The four connection strings go to the base class in the order GetCodeColumnData
			/// passes them: CAT, LIB, LOCAL, STATS.
			/// </summary>
			public _FinancialOwingWorkCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = String.Empty; 
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion
	}
}
