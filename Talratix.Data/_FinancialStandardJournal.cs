/*
 * Maps the FIN_STD_JNL table of the LIB database onto a DataEntity with three columns: an amount,
 * a description and a report text. It also builds the SQL a data adapter needs to write changed
 * rows back through either OleDb or the Oracle managed client. Typed properties read and write
 * values through the base class by database column name. The Where, Aggregate and Having clauses
 * each register parameter objects on the entity's Query as they are first read, and cache them
 * until FlushData clears them. Nested name classes map property names to column names and back,
 * and reflection over them drives GetTable, the code lookups and SetCodeColumns.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.ComponentModel;
using Talratix.Data.Core;
using System.Linq;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so it is used through a derived entity class; its only state of its own is the
	/// three lazily built clause objects.
	/// </summary>
	public abstract class _FinancialStandardJournal : DataEntity
	{
	/// <summary>
	/// Fixes the target table and database before any query runs; CodeColumns starts false, so the
	/// code lookups below return empty results unless it is set to true later.
	/// </summary>
	public _FinancialStandardJournal()
	{
	this.Table = "FIN_STD_JNL";
		this.IsView = false;
		this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
		this.CodeColumns = false;	}
	
	/// <summary>
	/// Stored under FIN_AMOUNT, the name ColumnNames.Amount returns; renaming a column means
	/// changing ColumnNames and the SQL text in the command builders together.
	/// </summary>
	public System.Nullable<System.Decimal> Amount
		{
		get { return base.GetDecimal(ColumnNames.Amount); }
		set { base.SetDecimal(ColumnNames.Amount, value); }
		}
	
	public System.String Description
		{
		get { return base.GetString(ColumnNames.Description); }
		set { base.SetString(ColumnNames.Description, value); }
		}
	
	public System.String Report
		{
		get { return base.GetString(ColumnNames.Report); }
		set { base.SetString(ColumnNames.Report, value); }
		}
	
	#region Where Clause
	
	/// <summary>
	/// Gives one filter parameter per column; the first read of a column creates the parameter
	/// through the tear-off, which also adds it to the entity's Query, and later reads return that
	/// same cached object so the filter is registered once.
	/// </summary>
	public class WhereClause
	{
		public WhereClause(DataEntity entity)
		{
			this.entity = entity;
		}
		
		private DataEntity entity;
		private WhereParameter amount;
		private WhereParameter description;
		private WhereParameter report;

		public WhereParameter Amount
		{
			get
			{
				// Caching here keeps repeated reads of Amount from adding a second copy to the
				// Query, because TearOff.Amount itself adds a new parameter on every call.
				if(this.amount == null)
				{
					this.amount = TearOff.Amount;
				}
				
				return this.amount;
			}
		}

		public WhereParameter Description
		{
			get
			{
				if(this.description == null)
				{
					this.description = TearOff.Description;
				}
				
				return this.description;
			}
		}

		public WhereParameter Report
		{
			get
			{
				if(this.report == null)
				{
					this.report = TearOff.Report;
				}
				
				return this.report;
			}
		}
		
		/// <summary>
		/// Built once per clause and shared by the three cached properties; reading TearOff
		/// directly bypasses the cache and adds a fresh parameter each time, which lets one column
		/// appear in the filter more than once.
		/// </summary>
		public WhereClause.WhereParameterTearOff TearOff
		{
			get
			{
				if(this.tearOff == null)
				{
					this.tearOff = new WhereClause.WhereParameterTearOff(this);
				}
				
				return tearOff;
			}
		}

		#region TearOff's
		
		/// <summary>
		/// Each property here builds a new WhereParameter from the column name and a fresh
		/// parameter definition, registers it on the owning entity's Query and returns it.
		/// </summary>
		public class WhereParameterTearOff
		{
			public WhereClause whereClause;

			public WhereParameterTearOff(WhereClause whereClause)
			{
				this.whereClause = whereClause;
			}

			public WhereParameter Amount
			{
				get
				{
					WhereParameter parm;
					// A connection string containing "CONNECT_DATA=" takes the Oracle definition
					// with Decimal and Varchar2 types; any other string takes the OleDb
					// definition.
					if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						parm = new WhereParameter(_FinancialStandardJournal.ColumnNames.Amount, _FinancialStandardJournal.ParametersOracle.Amount);

					}
					else
					{
						parm = new WhereParameter(_FinancialStandardJournal.ColumnNames.Amount, _FinancialStandardJournal.Parameters.Amount);
					}
					// Registration happens the moment the property is read, before any value or
					// operator is set on the returned parameter.
					whereClause.entity.Query.AddWhereParameter(parm);
					return parm;
				}
			}

			public WhereParameter Description
			{
				get
				{
					WhereParameter parm;
					// Contains is an ordinal, case-sensitive test, so a string holding
					// "connect_data=" in lower case takes the OleDb branch.
					if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						parm = new WhereParameter(_FinancialStandardJournal.ColumnNames.Description, _FinancialStandardJournal.ParametersOracle.Description);

					}
					else
					{
						parm = new WhereParameter(_FinancialStandardJournal.ColumnNames.Description, _FinancialStandardJournal.Parameters.Description);
					}
					whereClause.entity.Query.AddWhereParameter(parm);
					return parm;
				}
			}

			public WhereParameter Report
			{
				get
				{
					WhereParameter parm;
					if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						parm = new WhereParameter(_FinancialStandardJournal.ColumnNames.Report, _FinancialStandardJournal.ParametersOracle.Report);
					}
					else
					{
						parm = new WhereParameter(_FinancialStandardJournal.ColumnNames.Report, _FinancialStandardJournal.Parameters.Report);
					}
					whereClause.entity.Query.AddWhereParameter(parm);
					return parm;
				}
			}
		}
		
		#endregion
		
		private _FinancialStandardJournal.WhereClause.WhereParameterTearOff tearOff;
	}
	
	/// <summary>
	/// Created on first use and kept until FlushData sets it back to null, so after a flush the
	/// next read builds a new clause whose cached parameters start empty.
	/// </summary>
	public _FinancialStandardJournal.WhereClause Where
	{
		get
		{
			if(whereClause == null)
			{
				whereClause = new _FinancialStandardJournal.WhereClause(this);
			}
			
			return whereClause;
		}
	}
	
	private _FinancialStandardJournal.WhereClause whereClause;
	#endregion
	
	#region Aggregate Clause
	/// <summary>
	/// Same caching scheme as WhereClause, but aggregate parameters carry only a column name with
	/// no client-specific definition, so no connection-string test is needed.
	/// </summary>
	public class AggregateClause
	{
		public AggregateClause(DataEntity entity)
		{
			this.entity = entity;
		}
		
		private DataEntity entity;
		private AggregateParameter amount;
		private AggregateParameter description;
		private AggregateParameter report;

		public AggregateParameter Amount
		{
			get
			{
				if(amount == null)
				{
					// The first read goes through the tear-off, which adds the parameter to the
					// Query; later reads reuse it without adding again.
					amount = TearOff.Amount;
				}
				
				return amount;
			}
		}

		public AggregateParameter Description
		{
			get
			{
				if(description == null)
				{
					description = TearOff.Description;
				}
				
				return description;
			}
		}

		public AggregateParameter Report
		{
			get
			{
				if(report == null)
				{
					report = TearOff.Report;
				}
				
				return report;
			}
		}
		
		public _FinancialStandardJournal.AggregateClause.AggregateParameterTearOff TearOff
		{
			get
			{
				if(tearOff == null)
				{
					tearOff = new _FinancialStandardJournal.AggregateClause.AggregateParameterTearOff(this);
				}
				
				return tearOff;
			}
		}

		#region AggregateParameterTearOff's
		public class AggregateParameterTearOff
		{
			private _FinancialStandardJournal.AggregateClause aggregateClause;

			public AggregateParameterTearOff(_FinancialStandardJournal.AggregateClause aggregateClause)
			{
				this.aggregateClause = aggregateClause;
			}

			/// <summary>
			/// Each read adds a new AggregateParameter to the Query; AggregateClause.Amount wraps
			/// this so only the first one is created through it.
			/// </summary>
			public AggregateParameter Amount
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(_FinancialStandardJournal.ColumnNames.Amount);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter Description
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(_FinancialStandardJournal.ColumnNames.Description);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter Report
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(_FinancialStandardJournal.ColumnNames.Report);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		}
		
		#endregion	
		
		private _FinancialStandardJournal.AggregateClause.AggregateParameterTearOff tearOff;
	}
	
	public _FinancialStandardJournal.AggregateClause Aggregate
	{
		get
		{	
			if(aggregateClause == null)
			{
				aggregateClause = new _FinancialStandardJournal.AggregateClause(this);
			}
			
			return aggregateClause;
		}
	}
	
	private _FinancialStandardJournal.AggregateClause aggregateClause;
	#endregion
	
	#region HavingClause
		
		/// <summary>
		/// Same caching scheme as the other clauses, producing HavingParameter objects that the
		/// Query receives through AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			private HavingParameter amount;
			private HavingParameter description;
			private HavingParameter report;

			public HavingParameter Amount
			{
				get
				{
					if(amount == null)
					{
						amount = TearOff.Amount;
					}

					return amount;
				}
			}

			public HavingParameter Description
			{
				get
				{
					if(description == null)
					{
						description = TearOff.Description;
					}

					return description;
				}
			}

			public HavingParameter Report
			{
				get
				{
					if(report == null)
					{
						report = TearOff.Report;
					}

					return report;
				}
			}
			
			public _FinancialStandardJournal.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _FinancialStandardJournal.HavingClause.HavingParameterTearOff(this);
					}
				
					return tearOff;
				}
			}

			#region HavingParameterTearOff's
			public class HavingParameterTearOff
			{
				private _FinancialStandardJournal.HavingClause havingClause;

				public HavingParameterTearOff(_FinancialStandardJournal.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter Amount
				{
					get
					{
						// A new parameter is built and registered on each read, so direct tear-off
						// use can add several having conditions on one column.
						HavingParameter parm = new HavingParameter(_FinancialStandardJournal.ColumnNames.Amount);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					} 
				}

				public HavingParameter Description
				{
					get
					{
						HavingParameter parm = new HavingParameter(_FinancialStandardJournal.ColumnNames.Description);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					} 
				}

				public HavingParameter Report
				{
					get
					{
						HavingParameter parm = new HavingParameter(_FinancialStandardJournal.ColumnNames.Report);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					} 
				}

			}
			#endregion
		
			private _FinancialStandardJournal.HavingClause.HavingParameterTearOff tearOff;
		}

		/// <summary>
		/// Created lazily and cleared by FlushData, like Where and Aggregate.
		/// </summary>
		public _FinancialStandardJournal.HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new _FinancialStandardJournal.HavingClause(this);
				}
				
				return havingClause;
			}
		}

		private _FinancialStandardJournal.HavingClause havingClause;
		#endregion
	
	/// <summary>
	/// Drops the three cached clause objects before the base flush, so parameters cached by the old
	/// clauses are not handed out again; the next Where, Aggregate or Having read builds new ones.
	/// </summary>
	public override void FlushData()
	{
		this.whereClause = null;
		this.aggregateClause = null;
		this.havingClause = null;
			
		base.FlushData();
	}
	
	/// <summary>
	/// Looks up a ColumnDBNames property whose name equals the database column and returns its
	/// value, e.g. "FIN_DESC" gives "Description"; the lookup is case-sensitive, so "fin_desc" or
	/// any unknown name gives an empty string.
	/// </summary>
	public string GetColumnFriendlyName(string colName)
	{
		PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);
		if (prop == null)
		{
			return string.Empty;
		}
		else
		{
			// The properties are static, so null is passed as the target object.
			return (string)prop.GetValue(null, null);
		}
	}

	/// <summary>
	/// Reverse of GetColumnFriendlyName using ColumnNames, e.g. "Amount" gives "FIN_AMOUNT" and an
	/// unknown name gives an empty string.
	/// </summary>
	public string GetColumnDBName(string colName)
	{
		PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);
		if (prop == null)
		{
			return string.Empty;
		}
		else
		{
			return (string)prop.GetValue(null, null);
		}
	}
	
	/// <summary>
	/// Returns the code-to-text dictionary from a static property of _FinancialStandardJournalCodes
	/// named after the column, or an empty dictionary when CodeColumns is false or no such property
	/// exists.
	/// </summary>
	public Dictionary<string, string> GetCodeColumn(string colName)
	{
		Dictionary<string, string> codes = new Dictionary<string, string>();
		if (base.CodeColumns)
		{
			PropertyInfo prop = typeof(_FinancialStandardJournalCodes).GetProperty(colName);
			if (prop != null)
				codes = (Dictionary<string, string>)prop.GetValue(null, null);
		} 
		return codes;
	}   
	
	/// <summary>
	/// Builds a schema description with one Column per property of Parameters, taking type, size,
	/// precision and scale from the parameter definition; code values stay empty here, unlike
	/// GetTableAndCodeValues, so no connection strings are needed.
	/// </summary>
	public Table GetTable()
	{  
		List<Column> cols = new List<Column>();
		// Adding a public static property to Parameters adds a column here; column order follows
		// GetProperties, which reflection does not promise to keep in declaration order.
		PropertyInfo[] derProps = typeof(Parameters).GetProperties();
		if (derProps.Length > 0)
		{
			for (int i = 0; i < derProps.Length; i++)
			{
				string colName = derProps[i].Name;
				 
				string dbName = GetColumnDBName(colName);
				// Each getter call builds a new OleDbParameter, so reading it here changes nothing
				// shared.
				OleDbParameter param = (OleDbParameter)derProps[i].GetValue(null, null);
				// DbType is derived from the OleDbType, so Decimal gives "Decimal" and VarWChar
				// gives "String"; Size is 50 for Description and 250 for Report.
				string dataType = param.DbType.ToString();
				int length = param.Size;
				int precision = param.Precision;
				int scale = param.Scale;
				
				Dictionary<string, string> codes = GetCodeColumn(colName);
                CodeValues values = new CodeValues();
                
				Column col = new Column(dbName, colName, dataType, length, precision, scale, codes, values);			

				cols.Add(col);
			}
		}
		
		// The table is described under the LIB database and as not a view, matching the
		// constructor's settings.
		Table newTable = new Table("FinancialStandardJournal", "FIN_STD_JNL", TalratixDatabase.LIB.ToString(), false, cols);
        return newTable;

	} 
	
	/// <summary>
	/// Same column walk as GetTable, except each column also gets the values GetCodeColumnData
	/// loads using the four connection strings.
	/// </summary>
	public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
	{  
		List<Column> cols = new List<Column>();
		PropertyInfo[] derProps = typeof(Parameters).GetProperties();
		if (derProps.Length > 0)
		{
			for (int i = 0; i < derProps.Length; i++)
			{
				string colName = derProps[i].Name;
				 
				string dbName = GetColumnDBName(colName);
				OleDbParameter param = (OleDbParameter)derProps[i].GetValue(null, null);
				string dataType = param.DbType.ToString();
				int length = param.Size;
				int precision = param.Precision;
				int scale = param.Scale;
				
				Dictionary<string, string> codes = GetCodeColumn(colName);
				// The connection strings are only used when the column has codes and CodeColumns
				// is true; otherwise an empty CodeValues comes back.
				CodeValues values = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

				Column col = new Column(dbName, colName, dataType, length, precision, scale, codes, values);			

				cols.Add(col);
			}
		}
		
		Table newTable = new Table("FinancialStandardJournal", "FIN_STD_JNL", TalratixDatabase.LIB.ToString(), false, cols);
	    return newTable;

	} 	
	
	/// <summary>
	/// Returns an empty CodeValues unless CodeColumns is true and the column has at least one code;
	/// otherwise it builds the nested _FinancialStandardJournalCodeValues through its four-string
	/// constructor and reads the property named after the column.
	/// </summary>
	public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
	{  
		CodeValues values = new CodeValues();
		if (base.CodeColumns)
		{
			if (codes.Count > 0)
			{
				Type dataEntity = typeof(_FinancialStandardJournal);
				// GetNestedType finds public nested types by default, which this one is; the
				// constructor lookup needs exactly four string parameters, passed in the order
				// CAT, LIB, LOCAL, STATS.
				Type nestedCodeValuesClass = dataEntity.GetNestedType("_FinancialStandardJournalCodeValues");
				object[] constructorParameters = new object[] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] constructorTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				// A fresh instance is built on every call, so each column lookup starts from its
				// own connection settings.
				object instance = nestedCodeValuesClass.GetConstructor(constructorTypes).Invoke(constructorParameters);
								
				PropertyInfo prop = typeof(_FinancialStandardJournalCodeValues).GetProperty(colName);
				Dictionary<object,object> propValues = (Dictionary<object,object>)prop.GetValue(instance, null);
                // Only a non-empty dictionary is stored, keyed by the column's property name.
                if (propValues.Count > 0)
                {
                    values.Add(colName, propValues);
                }
			}
		} 
		return values;
	}
	
	/// <summary>
	/// Prepares the loaded DataTable for display and returns its row count. Columns are first
	/// renamed from database names to friendly names. When codes are enabled and requested, a text
	/// column is then added beside each code column whose codes differ from their text, and it is
	/// filled row by row.
	/// </summary>
	public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
	{
		string colName = string.Empty;
		// Any column not named in ColumnDBNames keeps its name; FIN_REPORT, for example, becomes
		// Report.
		for (int i = 0; i < this.DataTable.Columns.Count; i++)
		{
			colName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
			if (!string.IsNullOrEmpty(colName))
				this.DataTable.Columns[i].ColumnName = colName;
		}
		
		if (base.CodeColumns)
		{
			if (addCodes)
			{
				// A table passed in is used as is, avoiding a second load of code values; only
				// null triggers the load with the four connection strings.
				if (seletedTable == null) 
				            seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				
				// Collects one entry per added description column, later matched by name while
				// filling rows.
				List<CodeValues> codeValues = new List<CodeValues>();
				for(int i = 0; i < seletedTable.Columns.Count; i++)
				{
				    Column col = seletedTable.Columns[i];
                    bool isDifferent = false;
					// The renaming above must run first, because this check compares the column's
					// FriendlyName against the DataTable's current, renamed column names.
					if(col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
					{
                        isDifferent = false;
                        // A description column is added only when at least one code maps to
                        // different text; if every key equals its value, e.g. "A" to "A", it would
                        // repeat the code and is skipped.
                        foreach (KeyValuePair<string, string> kvp in col.CodeValues.Codes)
                        {
                            if (!kvp.Key.Equals(kvp.Value))
                            {
                                isDifferent = true;
                                break;
                            }
                        }                        
                         
                        if(isDifferent)
                        {
                            // The new column name is the friendly name plus "Desc", e.g. Report
                            // gives ReportDesc, and it starts empty for every row.
                            DataColumn tempCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                            this.DataTable.Columns.Add(tempCol);
                            
                            CodeValues cv = new CodeValues();
                            cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                            codeValues.Add(cv);
                        }
					}
				}  
				
				// With no description columns added, the row walk is skipped entirely.
				if (codeValues.Count > 0)
				{
                    string code = string.Empty;
                    string colDesc = string.Empty;
                    string value = string.Empty;
					for(int i = 0; i < this.DataTable.Rows.Count; i++)
					{
						DataRow row = this.DataTable.Rows[i];
						for (int ii = 0; ii < this.DataTable.Columns.Count; ii++)
						{
							colDesc = this.DataTable.Columns[ii].ColumnName;
							// Every column ending in "Desc" is tested, but only those with a
							// matching entry are filled, so a source column that merely ends in
							// Desc is left alone.
							if(colDesc.EndsWith("Desc"))
							{							
								// Names are compared upper-cased, so "reportdesc" still matches
								// "ReportDesc".
								CodeValues cv = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
								if (cv != null)
								{
									// Removing the last four characters recovers the code column,
									// e.g. "ReportDesc" (10 characters) becomes "Report".
									code = colDesc.Remove(colDesc.Length - 4);
									// The cast fails for a non-string value such as DBNull, and
									// the dictionary lookup fails for a code it lacks; the catch
									// then copies the raw value into the description column
									// instead.
									try
									{
										value = (string)row[code];
										row[colDesc] = cv.Codes[value];
									}
									catch
									{
										row[colDesc] = row[code];
									}
									
								}
							}	                                                    
						}
					}
				}
			}
		}
		
		// Renaming and added columns leave the count unchanged; it is the number of rows loaded.
		return this.DataTable.Rows.Count;
	}	
	   
	#region Create Delete, Insert and Update Commands
#region OleDb
	/// <summary>
	/// OleDb binds ? placeholders by position, not by name, so parameters must be added in
	/// column-list order; each takes the row's Current value from the matching source column when a
	/// data adapter runs the insert.
	/// </summary>
	protected override OleDbCommand  CreateInsertCommand()
    {
		OleDbCommand cmd = new OleDbCommand();
		StringBuilder insertCommand = new StringBuilder();
		insertCommand.AppendLine(@"Insert Into " + base.Table);
        insertCommand.AppendLine(@"(FIN_AMOUNT, FIN_DESC, FIN_REPORT)");
        insertCommand.AppendLine(@"Values");
        insertCommand.AppendLine(@"(?, ?, ?)");
       
		cmd.CommandText = insertCommand.ToString();
		
        OleDbParameter param = null;
        param = cmd.Parameters.Add(_FinancialStandardJournal.Parameters.Amount);
        param.SourceColumn = _FinancialStandardJournal.ColumnNames.Amount;
        param.SourceVersion = System.Data.DataRowVersion.Current;
        param = cmd.Parameters.Add(_FinancialStandardJournal.Parameters.Description);
        param.SourceColumn = _FinancialStandardJournal.ColumnNames.Description;
        param.SourceVersion = System.Data.DataRowVersion.Current;
        param = cmd.Parameters.Add(_FinancialStandardJournal.Parameters.Report);
        param.SourceColumn = _FinancialStandardJournal.ColumnNames.Report;
        param.SourceVersion = System.Data.DataRowVersion.Current;

		return cmd;
    }
	
	/// <summary>
	/// The row to change is found by matching all three Original values, while the Set list takes
	/// the Current values; the six parameters are added in placeholder order, first the three
	/// Current ones, then the three Original ones.
	/// </summary>
	protected override OleDbCommand CreateUpdateCommand()
    {
       OleDbCommand cmd = new OleDbCommand();

		StringBuilder updateCommand = new StringBuilder();
        updateCommand.AppendLine(@"Update " + base.Table);
        updateCommand.AppendLine(@"Set ");
        updateCommand.AppendLine(@"FIN_AMOUNT = ?,");
        updateCommand.AppendLine(@"FIN_DESC = ?,");
        updateCommand.AppendLine(@"FIN_REPORT = ?");
        updateCommand.AppendLine(@"Where");
        // If any of the three stored values changed since the row was loaded, the Where matches no
        // row and nothing is updated.
        updateCommand.AppendLine(@"FIN_AMOUNT = ? and");
        updateCommand.AppendLine(@"FIN_DESC = ? and");
        updateCommand.AppendLine(@"FIN_REPORT = ?");

        cmd.CommandText = updateCommand.ToString();

			OleDbParameter param = null;
        param = cmd.Parameters.Add(_FinancialStandardJournal.Parameters.Amount);
        param.SourceColumn = _FinancialStandardJournal.ColumnNames.Amount;
        param.SourceVersion = System.Data.DataRowVersion.Current;
        param = cmd.Parameters.Add(_FinancialStandardJournal.Parameters.Description);
        param.SourceColumn = _FinancialStandardJournal.ColumnNames.Description;
        param.SourceVersion = System.Data.DataRowVersion.Current;
        param = cmd.Parameters.Add(_FinancialStandardJournal.Parameters.Report);
        param.SourceColumn = _FinancialStandardJournal.ColumnNames.Report;
        param.SourceVersion = System.Data.DataRowVersion.Current;
        param = cmd.Parameters.Add(_FinancialStandardJournal.Parameters.Amount);
        param.SourceColumn = _FinancialStandardJournal.ColumnNames.Amount;
        param.SourceVersion = System.Data.DataRowVersion.Original;
        param = cmd.Parameters.Add(_FinancialStandardJournal.Parameters.Description);
        param.SourceColumn = _FinancialStandardJournal.ColumnNames.Description;
        param.SourceVersion = System.Data.DataRowVersion.Original;
        param = cmd.Parameters.Add(_FinancialStandardJournal.Parameters.Report);
        param.SourceColumn = _FinancialStandardJournal.ColumnNames.Report;
        param.SourceVersion = System.Data.DataRowVersion.Original;


        return cmd;
    }
	
	/// <summary>
	/// Matches on all three Original values; every table row sharing those three values matches the
	/// one deleted DataRow.
	/// </summary>
	protected override OleDbCommand CreateDeleteCommand()
    {
        OleDbCommand cmd = new OleDbCommand();
		StringBuilder deleteCommand = new StringBuilder();
        deleteCommand.AppendLine(@"Delete From " + base.Table);
        deleteCommand.AppendLine(@"Where");
        deleteCommand.AppendLine(@"FIN_AMOUNT = ? and");
        deleteCommand.AppendLine(@"FIN_DESC = ? and");
        deleteCommand.AppendLine(@"FIN_REPORT = ?");
        cmd.CommandText = deleteCommand.ToString();
        OleDbParameter param = null;
        param = cmd.Parameters.Add(_FinancialStandardJournal.Parameters.Amount);
        param.SourceColumn = _FinancialStandardJournal.ColumnNames.Amount;
        param.SourceVersion = System.Data.DataRowVersion.Original;
        param = cmd.Parameters.Add(_FinancialStandardJournal.Parameters.Description);
        param.SourceColumn = _FinancialStandardJournal.ColumnNames.Description;
        param.SourceVersion = System.Data.DataRowVersion.Original;
        param = cmd.Parameters.Add(_FinancialStandardJournal.Parameters.Report);
        param.SourceColumn = _FinancialStandardJournal.ColumnNames.Report;
        param.SourceVersion = System.Data.DataRowVersion.Original;
        
		return cmd;
    }
#endregion
#region OracleDb
	/// <summary>
	/// Under the Oracle client's default positional binding, :1 to :3 take parameters in Add order
	/// regardless of their names, so the order must follow the column list.
	/// </summary>
	protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
    {
		Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
		System.Text.StringBuilder insertCommand = new System.Text.StringBuilder();
		insertCommand.AppendLine(@"Insert Into " + base.Table);
        insertCommand.AppendLine(@"(FIN_AMOUNT, FIN_DESC, FIN_REPORT)");
        insertCommand.AppendLine(@"Values");
        insertCommand.AppendLine(@"(:1, :2, :3)");
        
		cmd.CommandText = insertCommand.ToString();
		
        // The array only holds the returned parameters so their source column and version can be
        // set; the command uses its own Parameters collection.
        Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[3];
        param[0] = cmd.Parameters.Add(_FinancialStandardJournal.ParametersOracle.Amount);
        param[0].SourceColumn = _FinancialStandardJournal.ColumnNames.Amount;
        param[0].SourceVersion = System.Data.DataRowVersion.Current;
        param[1] = cmd.Parameters.Add(_FinancialStandardJournal.ParametersOracle.Description);
        param[1].SourceColumn = _FinancialStandardJournal.ColumnNames.Description;
        param[1].SourceVersion = System.Data.DataRowVersion.Current;
        param[2] = cmd.Parameters.Add(_FinancialStandardJournal.ParametersOracle.Report);
        param[2].SourceColumn = _FinancialStandardJournal.ColumnNames.Report;
        param[2].SourceVersion = System.Data.DataRowVersion.Current;

		return cmd;
    }

	/// <summary>
	/// Same shape as the OleDb update with numbered placeholders: array slots 0 to 2 fill :1 to :3
	/// with Current values, and slots 3 to 5 fill :4 to :6 with Original values.
	/// </summary>
	protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
    {
       Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

		System.Text.StringBuilder updateCommand = new System.Text.StringBuilder();
        updateCommand.AppendLine(@"Update " + base.Table);
        updateCommand.AppendLine(@"Set ");
        updateCommand.AppendLine(@"FIN_AMOUNT = :1,");
        updateCommand.AppendLine(@"FIN_DESC = :2,");
        updateCommand.AppendLine(@"FIN_REPORT = :3");
        updateCommand.AppendLine(@"Where");
        updateCommand.AppendLine(@"FIN_AMOUNT = :4 and");
        updateCommand.AppendLine(@"FIN_DESC = :5 and");
        updateCommand.AppendLine(@"FIN_REPORT = :6");

        cmd.CommandText = updateCommand.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[6];
        param[0] = cmd.Parameters.Add(_FinancialStandardJournal.ParametersOracle.Amount);
        param[0].SourceColumn = _FinancialStandardJournal.ColumnNames.Amount;
        param[0].SourceVersion = System.Data.DataRowVersion.Current;
        param[1] = cmd.Parameters.Add(_FinancialStandardJournal.ParametersOracle.Description);
        param[1].SourceColumn = _FinancialStandardJournal.ColumnNames.Description;
        param[1].SourceVersion = System.Data.DataRowVersion.Current;
        param[2] = cmd.Parameters.Add(_FinancialStandardJournal.ParametersOracle.Report);
        param[2].SourceColumn = _FinancialStandardJournal.ColumnNames.Report;
        param[2].SourceVersion = System.Data.DataRowVersion.Current;
        param[3] = cmd.Parameters.Add(_FinancialStandardJournal.ParametersOracle.Amount);
        param[3].SourceColumn = _FinancialStandardJournal.ColumnNames.Amount;
        param[3].SourceVersion = System.Data.DataRowVersion.Original;
        param[4] = cmd.Parameters.Add(_FinancialStandardJournal.ParametersOracle.Description);
        param[4].SourceColumn = _FinancialStandardJournal.ColumnNames.Description;
        param[4].SourceVersion = System.Data.DataRowVersion.Original;
        param[5] = cmd.Parameters.Add(_FinancialStandardJournal.ParametersOracle.Report);
        param[5].SourceColumn = _FinancialStandardJournal.ColumnNames.Report;
        param[5].SourceVersion = System.Data.DataRowVersion.Original;


        return cmd;
    }

	/// <summary>
	/// Same three-column Original-value match as the OleDb delete, with :1 to :3 bound in Add
	/// order.
	/// </summary>
	protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
    {
        Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
		System.Text.StringBuilder deleteCommand = new System.Text.StringBuilder();
        deleteCommand.AppendLine(@"Delete From " + base.Table);
        deleteCommand.AppendLine(@"Where");
        deleteCommand.AppendLine(@"FIN_AMOUNT = :1 and");
        deleteCommand.AppendLine(@"FIN_DESC = :2 and");
        deleteCommand.AppendLine(@"FIN_REPORT = :3");
        cmd.CommandText = deleteCommand.ToString();
        Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[3];
        param[0] = cmd.Parameters.Add(_FinancialStandardJournal.ParametersOracle.Amount);
        param[0].SourceColumn = _FinancialStandardJournal.ColumnNames.Amount;
        param[0].SourceVersion = System.Data.DataRowVersion.Original;
        param[1] = cmd.Parameters.Add(_FinancialStandardJournal.ParametersOracle.Description);
        param[1].SourceColumn = _FinancialStandardJournal.ColumnNames.Description;
        param[1].SourceVersion = System.Data.DataRowVersion.Original;
        param[2] = cmd.Parameters.Add(_FinancialStandardJournal.ParametersOracle.Report);
        param[2].SourceColumn = _FinancialStandardJournal.ColumnNames.Report;
        param[2].SourceVersion = System.Data.DataRowVersion.Original;
        
		return cmd;
    }
#endregion
    #endregion

	#region Hard Coded References
	
	#region Custom

	/// <summary>
	/// Maps each property name to its database column; GetColumnDBName reads these by reflection,
	/// so names here must match the property names in Parameters and ColumnDBNames.
	/// </summary>
	public class ColumnNames
	{  
		public static string Amount
		{
			get { return "FIN_AMOUNT"; }
		} 
		 
		public static string Description
		{
			get { return "FIN_DESC"; }
		} 
		 
		public static string Report
		{
			get { return "FIN_REPORT"; }
		} 
	}
	    
	/// <summary>
	/// Reverse of ColumnNames: property names are the database columns and values are the friendly
	/// names used by GetColumnFriendlyName and SetCodeColumns.
	/// </summary>
	public class ColumnDBNames
	{  
		public static string FIN_AMOUNT
		{
			get { return "Amount"; }
		} 
		 
		public static string FIN_DESC
		{
			get { return "Description"; }
		} 
		 
		public static string FIN_REPORT
		{
			get { return "Report"; }
		} 
	}

	/// <summary>
	/// Each getter returns a new parameter, so every command, filter and GetTable call gets its own
	/// instance; an OleDbParameter can belong to only one parameter collection at a time.
	/// </summary>
	protected class Parameters
	{  
		public static OleDbParameter Amount
		{
			// Precision 10 with scale 2 allows eight digits before the decimal point and two
			// after, so values up to 99999999.99.
			get { return new OleDbParameter("@FIN_AMOUNT", OleDbType.Decimal){Precision = 10, Scale = 2};}
		} 
	    
	    public static OleDbParameter Description
		{
			// Sizes 50 and 250 count characters for the Unicode VarWChar type.
			get { return new OleDbParameter("@FIN_DESC", OleDbType.VarWChar, 50);}
		} 
	    
	    public static OleDbParameter Report
		{
			get { return new OleDbParameter("@FIN_REPORT", OleDbType.VarWChar, 250);}
		} 
	    
	}
	
	/// <summary>
	/// Mirrors Parameters with Oracle types, Varchar2 in place of VarWChar, with the same sizes and
	/// decimal precision; used by the WhereParameterTearOff for "CONNECT_DATA=" strings and by the
	/// commands ending in O.
	/// </summary>
	protected class ParametersOracle
	{  
		public static Oracle.ManagedDataAccess.Client.OracleParameter Amount
		{
			get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_AMOUNT", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal){Precision = 10, Scale = 2};}
		} 
	    
	    public static Oracle.ManagedDataAccess.Client.OracleParameter Description
		{
			get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_DESC", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2, 50);}
		} 
	    
	    public static Oracle.ManagedDataAccess.Client.OracleParameter Report
		{
			get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_REPORT", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2, 250);}
		} 
	    
	}

	/// <summary>
	/// Declares no properties, so GetCodeColumn finds none and every column reports no codes; a
	/// static Dictionary&lt;string,string&gt; property named after a column would give that column
	/// codes.
	/// </summary>
	public class _FinancialStandardJournalCodes
	{
	}

	/// <summary>
	/// Built by reflection in GetCodeColumnData, which reads a property named after a column and
	/// returning Dictionary&lt;object,object&gt; as that column's values.
	/// </summary>
	public class _FinancialStandardJournalCodeValues : DataEntityCodes
	{
	    private string db = string.Empty;
		public _FinancialStandardJournalCodeValues()
		{
			db = string.Empty;
		}
		
		/// <summary>
		/// Hands the four connection strings to the DataEntityCodes base properties;
		/// GetCodeColumnData's reflective constructor lookup requires this four-string form.
		/// </summary>
		public _FinancialStandardJournalCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) 
		{
			this.db = string.Empty;
			this.ConnectStringCAT = connectionStringCAT;
			this.ConnectStringLIB = connectionStringLIB;
			this.ConnectStringLOCAL = connectionStringLOCAL;
			this.ConnectStringSTATS = connectionStringSTATS;
		}

	}
	#endregion
	#endregion
}
}
