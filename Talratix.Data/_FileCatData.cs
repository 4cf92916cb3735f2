#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;

using Talratix.Data.Core;

#endregion

namespace Talratix.Data
{
	/// <summary>
	/// Abstract _FileCatData Entity.
	/// </summary>
	public abstract class _FileCatData : DataEntity
	{
		// Source table information and parameters
		public _FileCatData()
		{		
			// Initialize the source table information
			this.Table = "FILE_CAT_DATA";
			// This entity maps to a table, so inserts, updates and deletes are built for it.
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.CAT;
			// Default is to not add in code columns
			CodeColumns = false;
		}

		#region Public Properties  
		
		public System.Nullable<System.Int32> RecordId
		{
			get
			{
				return this.GetInt(ColumnNames.RecordId);
			}
			
			set
			{
				this.SetInt(ColumnNames.RecordId, value);
			}
		}
		
		public System.Nullable<System.Int32> FileId
		{
			get
			{
				return this.GetInt(ColumnNames.FileId);
			}
			
			set
			{
				this.SetInt(ColumnNames.FileId, value);
			}
		}
		
		public System.Nullable<System.Int32> Sequence
		{
			get
			{
				return this.GetInt(ColumnNames.Sequence);
			}
			
			set
			{
				this.SetInt(ColumnNames.Sequence, value);
			}
		}
		
		#endregion Public Properties

		#region WhereClause

		// To populate the where parameters of each column
		public WhereClause Where
		{
			get
			{
				// Created on first use and kept until FlushData clears it.
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				
				return whereClause;
			}
		}
		
		// Private Variable
		private WhereClause whereClause = null;
		
		#endregion WhereClause

		#region AggregateClause
		
		// To populate the aggregate parameters of each column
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
		
		private AggregateClause aggregateClause = null;
		
		#endregion AggregateClause
		
		#region HavingClause
		
		/// <summary>
		/// Having Parameters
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
		
		private HavingClause havingClause = null;
		
		#region FlushData
		/// <summary>
		/// FlushData the session (Reload from Database)
		/// </summary>
		public override void FlushData()
		{
			// Dropping the cached clauses means the next Where, Aggregate or Having access starts
			// a new clause, so conditions from the previous query are not reused.
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			
			base.FlushData();
		}
		#endregion
		
		#endregion
		
		#region Column Methods
		// Change DB Column Name to Business Friendly Name
		public string GetColumnFriendlyName(string colName)
		{
			// Maps a database column name such as "FILE_NUMBER" to its friendly name "FileId"; an
			// unknown name gives an empty string, which callers treat as "keep the database name".
			PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			if (pi == null)
				return string.Empty;
			return (string)pi.GetValue(null, null);
		}
		
		// Change Business Friendly Name to DB column name 
		public string GetColumnDBName(string colName)
		{
			// Maps a friendly name such as "FileId" to its database column "FILE_NUMBER"; an
			// unknown name gives an empty string.
			PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			if (pi == null)
				return string.Empty;
			return (string)pi.GetValue(null, null);
		}
		
		// Return Dictionary<> of database column name code values, return an empty dictionary if not found
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> vd = new Dictionary<string, string>();
			// While CodeColumns is false (the constructor default) this always returns an empty
			// dictionary, so GetTable reports no codes for any column.
			if (this.CodeColumns == true)
			{
				// _FileCatDataCodes has no properties, so this lookup finds nothing and every
				// column gets an empty dictionary.
				PropertyInfo pi = typeof(_FileCatDataCodes).GetProperty(colName);
				if (pi != null)
				{
					vd = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			return vd;
		}
		
		// Used to return the header column descriptions and parameters
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// get all the properties in the Parameters class
			PropertyInfo[] parms = typeof(Parameters).GetProperties();
			// Columns follow the order of the Parameters properties as reflection returns them;
			// each property getter builds a new OleDbParameter, so reading it here has no effect
			// on commands.
			if (parms.Length > 0)
			{
				for (int i = 0; i < parms.Length; i++)
				{
					// get parameter name
					string name = parms[i].Name;
					// get column header for parameter name
					string colName = GetColumnDBName(name);
					// get parameter for the parameter name
					OleDbParameter parm = (OleDbParameter)parms[i].GetValue(null, null);
					// get the parameter DbType (to string)
					string typ = parm.DbType.ToString();
					// get the size
					int size = parm.Size;
					// get the precision
					int prec = parm.Precision;
					// get the scale
					int scale = parm.Scale;
					// get the corresponding code column dictionary for column
					Dictionary<string, string> codeDic = GetCodeColumn(name);
					// set the code Values dictionary empty
					CodeValues codeValues = new CodeValues();
					// create a column based on the column name, parameter name, parameter type, size, precision,scale, code dictionary and code Values
					Column col = new Column(colName, name, typ, size, prec, scale, codeDic, codeValues);
					// add the column to the columns list
					columns.Add(col);
				}
			}
			// Describes this entity as table FILE_CAT_DATA in the CAT database, not a view, with
			// no code values loaded.
			Table tbl = new Table("FileCatData", "FILE_CAT_DATA", TalratixDatabase.CAT.ToString(), false, columns);
			return tbl;
		}
		
		// Used to get the header columns and descriptions and parameters, also gets the code Values
		// Used in the SetCodeColumns method to get the code values for the columns 
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			// get all the properties in the Parameters class
			PropertyInfo[] parms = typeof(Parameters).GetProperties();
			if (parms.Length > 0)
			{
				for (int i = 0; i < parms.Length; i++)
				{
					// get parameter name
					string name = parms[i].Name;
					// get column header for parameter name
					string colName = GetColumnDBName(name);
					// get parameter for the parameter name
					OleDbParameter parm = (OleDbParameter)parms[i].GetValue(null, null);
					// get the parameter DbType (to string)
					string typ = parm.DbType.ToString();
					// get the size
					int size = parm.Size;
					// get the precision
					int prec = parm.Precision;
					// get the scale
					int scale = parm.Scale;
					// get the corresponding code column dictionary for column
					Dictionary<string, string> codeDic = GetCodeColumn(name);
					// get the code Values dictionary for column
					CodeValues codeValues = GetCodeColumnData(name, codeDic, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					// create a column based on the column name, parameter name, parameter type, size, precision,scale, code dictionary and code Values
					Column col = new Column(colName, name, typ, size, prec, scale, codeDic, codeValues);
					// add the column to the columns list
					columns.Add(col);
				}
			}
			Table tbl = new Table("FileCatData", "FILE_CAT_DATA", TalratixDatabase.CAT.ToString(), false, columns);
			return tbl;
		}

		// Used to get the code Values for a column
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Instantiate the code Values object
			CodeValues codeValues = new CodeValues();
			// if code columns is true and there are entries in the code Dictionary
			if (this.CodeColumns == true)
			{
				// With no code dictionary for this column there is nothing to look up, so the
				// empty CodeValues is returned and no database work is done.
				if (codes.Count > 0)
				{
					// get the codevalues class from the nested classes of this class
					Type dataEntity = typeof(_FileCatData);
					Type nestedType = dataEntity.GetNestedType("_FileCatDataCodeValues");
					object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] types = { typeof(string), typeof(string), typeof(string), typeof(string) };
					// The nested code values type is built with the four connection strings; the
					// parameterless constructor leaves the dictionaries empty, so this overload is
					// required to get any codes.
					object codeValues1 = nestedType.GetConstructor(types).Invoke(args);
					PropertyInfo pi = typeof(_FileCatDataCodeValues).GetProperty(colName);
					// The property is looked up by the friendly parameter name, so a code values
					// property must use the same name as the matching Parameters property.
					Dictionary<object, object> codes2 = (Dictionary<object, object>)pi.GetValue(codeValues1, null);
					if (codes2.Count > 0)
					{
						// add code column and codes to code Values
						codeValues.Add(colName, codes2);
					}
				}
			}
			return codeValues;
		}

		// Returns row count, also adds code columns and code	
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string colName = string.Empty;
			// The data table columns are renamed to friendly names first, because the code column
			// matching below compares against FriendlyName and the "Desc" columns are built from
			// those names.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				colName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);		
				// if column has a description then use it else use the column name from the database
				if (!string.IsNullOrEmpty(colName))
				{
					this.DataTable.Columns[i].ColumnName = colName;
				}
			}
        	
			// check if the data has code columns
			if (this.CodeColumns == true)
			{
				// yes, check if code columns are to be included in data
				if (addCodes == true)
				{
					// get the column header and code along with bound codes to the table based on the database connection).
					if (seletedTable==null)
					{
						// When no table is passed in, code values are loaded from the database
						// here, which opens the lookups for every column; pass a prepared table to
						// avoid repeating that work on each call.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					// create list to store code columns with code values (a create column and fill columns)
					List<CodeValues> codeColumns = new List<CodeValues>();
					// for each column in the selected table
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column column = seletedTable.Columns[i];
						// determine if the code has an associated code description
						bool testCode = false;
						// check whether the column has code columns (and the data has the column)
						if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							// yes, check to see if the codes have associated descriptions
							testCode = false;
							foreach (KeyValuePair<string, string> kv in column.CodeValues.Codes)
							{
								// A code column gets a description column only when at least one
								// code maps to a value different from itself; if every code equals
								// its description the extra column would duplicate the data.
								if (!kv.Key.Equals(kv.Value))
								{
									testCode = true;
									break;
								}
							}
							// if there are code columns with descriptions
							if (testCode == true)
							{
								// create a code column
								DataColumn dc = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
								// add a new column to hold the code descriptions
								this.DataTable.Columns.Add(dc);
								// now that the column is created, store the column header with lookup codes
								CodeValues codes = new CodeValues();
								codes.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								// add the code header and code to the column collection (for refilling descriptions)
								codeColumns.Add(codes);
							}
						}
					}
					// if there are code columns
					if (codeColumns.Count > 0)
					{
						// fill the code column description based on the lookup
						// for each row in the data table
						string colDesc = string.Empty;
						string colNameCode = string.Empty;
						string codeName = string.Empty;
						Predicate<CodeValues> match = null;
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow dr = this.DataTable.Rows[i];
							// for each column in datatable
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								// get the column name for the data table
								colDesc = this.DataTable.Columns[j].ColumnName;
								// check if the column name ends with lookup
								if (colDesc.EndsWith("Desc") == true)
								{
									
									// lookup the code column from codeColumns list
									match = (CodeValues c) =>
									{
										// The lambda reads colDesc when it runs, not when it is
										// created; Find runs straight away in the same pass, so it
										// sees the current column name.
										return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
									}
									;
									CodeValues col = codeColumns.Find(match);
									// Only a column whose name ends in "Desc" and matches an entry
									// in codeColumns (case-insensitive) is filled, so a database
									// column that ends in "Desc" but has no code lookup is left
									// untouched.
									if (col != null)
									{
										// find the code column name for column description in datatable
										colNameCode = colDesc.Remove(colDesc.Length - 4);
										// find the corresponding code and code description and populate in table
										try
										{
											// check that the code exists in the code Values is returned in code variable
											codeName = (string)dr[colNameCode];
											// if present, store in DataTable bound description
											dr[colDesc] = col.Codes[codeName];
										}
										catch
										{
											// if there is a failure, store code in DataTable rather than code description bound deescription
											dr[colDesc] = dr[colNameCode];
										}
									}
								}
							}
						}
					}
				}
			}
			// get the row count on the data
			int rowCount = this.DataTable.Rows.Count;
			// return the row count
			return rowCount;
		}

		#endregion

		#region Insert Methods
		
		// Create the paremeters and save them to DB Connection
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Insert Into " + this.Table);
			sqlCmd.AppendLine("(FILE_NITEM, FILE_NUMBER, FILE_SEQUENCE)");
			sqlCmd.AppendLine("Values");
			sqlCmd.AppendLine("(?, ?, ?)");
			
			cmd.CommandText = sqlCmd.ToString();
			
			OleDbParameter p = null;

			// OLE DB binds "?" markers by position, so the parameters must be added in the same
			// order as the columns listed in the insert.
			p = cmd.Parameters.Add(Parameters.RecordId);
			p.SourceColumn = ColumnNames.RecordId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.FileId);
			p.SourceColumn = ColumnNames.FileId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sequence);
			p.SourceColumn = ColumnNames.Sequence;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		// Create the Oracle paremeters and save them to DB Connection
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Insert Into " + this.Table);
			sqlCmd.AppendLine("(FILE_NITEM, FILE_NUMBER, FILE_SEQUENCE)");
			sqlCmd.AppendLine("Values");
			// Oracle binds these placeholders by position here; the "@" names on the
			// OracleParameter objects do not match ":1".."3", so the order of the Add calls
			// decides which value goes where.
			sqlCmd.AppendLine("(:1, :2, :3)");
			
			cmd.CommandText = sqlCmd.ToString();
			
			OracleParameter p = null;

			p = cmd.Parameters.Add(ParametersOracle.RecordId);
			p.SourceColumn = ColumnNames.RecordId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.FileId);
			p.SourceColumn = ColumnNames.FileId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Sequence);
			p.SourceColumn = ColumnNames.Sequence;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion
		
		#region Update Methods
		
		// Create the paremeters and update them to DB Connection
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("FILE_NITEM = ?,");
			sqlCmd.AppendLine("FILE_NUMBER = ?,");
			sqlCmd.AppendLine("FILE_SEQUENCE = ?");
			sqlCmd.AppendLine("Where");
			// The row is found by its original FILE_NITEM and FILE_NUMBER, so changing either key
			// column still updates the existing row rather than missing it.
			sqlCmd.AppendLine("FILE_NITEM = ? and");
			sqlCmd.AppendLine("FILE_NUMBER = ?");
			
			cmd.CommandText = sqlCmd.ToString();
			
			OleDbParameter p = null;

			p = cmd.Parameters.Add(Parameters.RecordId);
			p.SourceColumn = ColumnNames.RecordId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.FileId);
			p.SourceColumn = ColumnNames.FileId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Sequence);
			p.SourceColumn = ColumnNames.Sequence;
			p.SourceVersion = DataRowVersion.Current;

			// These two parameters reuse the key columns with DataRowVersion.Original to fill the
			// where clause; the five Add calls must stay in the order of the five markers.
			p = cmd.Parameters.Add(Parameters.RecordId);
			p.SourceColumn = ColumnNames.RecordId;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.FileId);
			p.SourceColumn = ColumnNames.FileId;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		// Create the Oracle paremeters and update them to DB Connection
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("FILE_NITEM = :1,");
			sqlCmd.AppendLine("FILE_NUMBER = :2,");
			sqlCmd.AppendLine("FILE_SEQUENCE = :3");
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("FILE_NITEM = :4 and");
			sqlCmd.AppendLine("FILE_NUMBER = :5");
			
			cmd.CommandText = sqlCmd.ToString();
			
			OracleParameter p = null;

			p = cmd.Parameters.Add(ParametersOracle.RecordId);
			p.SourceColumn = ColumnNames.RecordId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.FileId);
			p.SourceColumn = ColumnNames.FileId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Sequence);
			p.SourceColumn = ColumnNames.Sequence;
			p.SourceVersion = DataRowVersion.Current;

			// Same order as the OLE DB update: three current values for the set list, then the two
			// original keys for :4 and :5.
			p = cmd.Parameters.Add(ParametersOracle.RecordId);
			p.SourceColumn = ColumnNames.RecordId;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(ParametersOracle.FileId);
			p.SourceColumn = ColumnNames.FileId;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		
		#region Delete Methods
		
		// Create the paremeters and delete them from DB Connection
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
			// Deletes match on the pair FILE_NITEM and FILE_NUMBER only; FILE_SEQUENCE is not part
			// of the key.
			sqlCmd.AppendLine("FILE_NITEM = ? and");
			sqlCmd.AppendLine("FILE_NUMBER = ?");
			
			cmd.CommandText = sqlCmd.ToString();
			
			OleDbParameter p = null;

			p = cmd.Parameters.Add(Parameters.RecordId);
			p.SourceColumn = ColumnNames.RecordId;
			// Original values are used because a deleted row has no current version to read.
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.FileId);
			p.SourceColumn = ColumnNames.FileId;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		// Create the Oracle paremeters and delete them from DB Connection
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("FILE_NITEM = :1 and");
			sqlCmd.AppendLine("FILE_NUMBER = :2");
			
			cmd.CommandText = sqlCmd.ToString();
			
			OracleParameter p = null;

			p = cmd.Parameters.Add(ParametersOracle.RecordId);
			p.SourceColumn = ColumnNames.RecordId;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(ParametersOracle.FileId);
			p.SourceColumn = ColumnNames.FileId;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		
		#region TearOff's
		
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public WhereParameter RecordId
			{
				get
				{
					// The parameter is created and added to the query on first access only; later
					// reads return the same object.
					if(recordId == null)
					{
						recordId = this.TearOff.RecordId;
					}
					return recordId;
				}
			}
			
			public WhereParameter FileId
			{
				get
				{
					if(fileId == null)
					{
						fileId = this.TearOff.FileId;
					}
					return fileId;
				}
			}
			
			public WhereParameter Sequence
			{
				get
				{
					if(sequence == null)
					{
						sequence = this.TearOff.Sequence;
					}
					return sequence;
				}
			}
			
			private DataEntity entity;
			
			private WhereParameter recordId;
			private WhereParameter fileId;
			private WhereParameter sequence;
			
			#region WhereParameter TearOff's
			
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public WhereParameter RecordId
				{
					get
					{
						WhereParameter param;
						// A connection string holding "CONNECT_DATA=" is treated as Oracle and
						// gets an Oracle parameter; any other string gets an OLE DB parameter.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_FileCatData.ColumnNames.RecordId, ParametersOracle.RecordId);
						}
						else
						{
							param = new WhereParameter(_FileCatData.ColumnNames.RecordId, Parameters.RecordId);
						}
						// Each read of a tear-off property registers a new parameter with the
						// query; the WhereClause caches the first one so repeated reads of
						// Where.RecordId add it only once.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;  
					}
				}
				
				public WhereParameter FileId
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_FileCatData.ColumnNames.FileId, ParametersOracle.FileId);
						}
						else
						{
							param = new WhereParameter(_FileCatData.ColumnNames.FileId, Parameters.FileId);
						}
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
						{
							param = new WhereParameter(_FileCatData.ColumnNames.Sequence, ParametersOracle.Sequence);
						}
						else
						{
							param = new WhereParameter(_FileCatData.ColumnNames.Sequence, Parameters.Sequence);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;  
					}
				}
				
				public _FileCatData.WhereClause whereClause;
			}
			#endregion WhereParameter TearOff's
			
			private WhereParameterTearOff tearOff;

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
		
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public AggregateParameter RecordId
			{
				get
				{
					if(recordId == null)
					{
						recordId = this.TearOff.RecordId;
					}
					return recordId;
				}
			}
			
			public AggregateParameter FileId
			{
				get
				{
					if(fileId == null)
					{
						fileId = this.TearOff.FileId;
					}
					return fileId;
				}
			}
			
			public AggregateParameter Sequence
			{
				get
				{
					if(sequence == null)
					{
						sequence = this.TearOff.Sequence;
					}
					return sequence;
				}
			}
			
			private DataEntity entity;
			
			private AggregateParameter recordId;
			private AggregateParameter fileId;
			private AggregateParameter sequence;
			
			#region AggregateParameter TearOff's

			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public AggregateParameter RecordId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_FileCatData.ColumnNames.RecordId);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;  
					}
				}
				
				public AggregateParameter FileId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_FileCatData.ColumnNames.FileId);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;  
					}
				}
				
				public AggregateParameter Sequence
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_FileCatData.ColumnNames.Sequence);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;  
					}
				}
				
				private _FileCatData.AggregateClause aggregateClause;
			}	
			#endregion AggregateParameter TearOff's
			
			private AggregateParameterTearOff tearOff;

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
		
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public HavingParameter RecordId
			{
				get
				{
					if(recordId == null)
					{
						recordId = this.TearOff.RecordId;
					}
					return recordId;
				}
			}
			
			public HavingParameter FileId
			{
				get
				{
					if(fileId == null)
					{
						fileId = this.TearOff.FileId;
					}
					return fileId;
				}
			}
			
			public HavingParameter Sequence
			{
				get
				{
					if(sequence == null)
					{
						sequence = this.TearOff.Sequence;
					}
					return sequence;
				}
			}
			
			private DataEntity entity;
			
			private HavingParameter recordId;
			private HavingParameter fileId;
			private HavingParameter sequence;
			
			#region NHavingParameter TearOff's

			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				public HavingParameter RecordId
				{
					get
					{
						HavingParameter param = new HavingParameter(_FileCatData.ColumnNames.RecordId);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;  
					}
				}
				
				public HavingParameter FileId
				{
					get
					{
						HavingParameter param = new HavingParameter(_FileCatData.ColumnNames.FileId);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;  
					}
				}
				
				public HavingParameter Sequence
				{
					get
					{
						HavingParameter param = new HavingParameter(_FileCatData.ColumnNames.Sequence);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;  
					}
				}
				
				private _FileCatData.HavingClause havingClause;
			}	
			#endregion NHavingParameter TearOff's
			
			private HavingParameterTearOff tearOff;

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
		
		#region Where Parameter Names
		public class ColumnNames
		{
			public static string RecordId
			{
				// Friendly name to database column; these values must match the column names used
				// in the SQL text of the commands.
				get { return "FILE_NITEM"; }
			}
			
			public static string FileId
			{
				get { return "FILE_NUMBER"; }
			}
			
			public static string Sequence
			{
				get { return "FILE_SEQUENCE"; }
			}
			
		}
		#endregion
		
		#region Column Names
		
		public class ColumnDBNames
		{
			/// <summary>
			/// Database column to friendly name; property names must equal the database column
			/// names exactly, as GetColumnFriendlyName looks them up by reflection.
			/// </summary>
			public static string FILE_NITEM
			{
				get { return "RecordId"; }
			}
			
			public static string FILE_NUMBER
			{
				get { return "FileId"; }
			}
			
			public static string FILE_SEQUENCE
			{
				get { return "Sequence"; }
			}
		}
		
		#endregion Column Names
		
		#region Parameters
		
		protected class Parameters
		{
			public static OleDbParameter RecordId
			{
				get
				{
					// Each read returns a new parameter so a command never shares a parameter
					// object with another command; the "@" name does not drive binding, since OLE
					// DB binds by position.
					return new OleDbParameter("@FILE_NITEM", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter FileId
			{
				get
				{
					return new OleDbParameter("@FILE_NUMBER", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter Sequence
			{
				get
				{
					return new OleDbParameter("@FILE_SEQUENCE", OleDbType.Integer);
				}
			}
			
		}
		#endregion
		
		#region ParametersOracle
		
		protected class ParametersOracle
		{
			public static OracleParameter RecordId
			{
				get
				{
					// A new OracleParameter on every read, as an OracleParameter cannot belong to
					// two commands at once.
					return new OracleParameter("@FILE_NITEM", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter FileId
			{
				get
				{
					return new OracleParameter("@FILE_NUMBER", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter Sequence
			{
				get
				{
					return new OracleParameter("@FILE_SEQUENCE", OracleDbType.Int32);
				}
			}
			
		}
		#endregion
		
		#region Codes
		
		/// <summary>
		/// Used to store the code columns (note that they cannot be used outside of the GetTable methods).
		/// </summary>
		public class _FileCatDataCodes
		{
		}
		
		/// <summary>
		/// Used to store the code columns and code Values. This inherits from the DataEntityCodes abstract class. Note that to initialize the code dictionaries, it is necessary to instantiate the _FileCatDataCodeValues with the database connection information. Note that if the codevalues class is initialized with its empty constructor, nothing will be passed in to the dictionaries.
		/// </summary>
		public class _FileCatDataCodeValues : DataEntityCodes
		{
			string db = string.Empty;
			
			// constructor to set the empty database name
			public _FileCatDataCodeValues()
			{
				db = string.Empty;
			}
			
			// constructor to set the database name based on database connection information
			public _FileCatDataCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) 
			{
				db = string.Empty;
				// set the database parameters that are used in base class in the ConnectionInformation()
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		
		#endregion Codes

	}
}
