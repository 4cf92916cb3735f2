/*
 * Maps rows of the AUTH_SEE_ALSO table in the CAT database onto a DataEntity subclass. Typed
 * nullable properties read and write columns through base accessors keyed by ColumnNames, and
 * ColumnDBNames holds the reverse mapping. Where, Aggregate and Having lazily build clause objects
 * whose column properties create parameters and register them on the entity's Query; FlushData
 * drops them. Command builders make OleDb and Oracle insert, update and delete commands keyed on
 * AUTH_NO plus AUTH_SEE_ALSO. Metadata methods describe the table from the Parameters class, and
 * SetCodeColumns renames loaded columns to friendly names and adds "Desc" columns that translate
 * codes such as Type letters into labels.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using System.Data.OleDb;
using Talratix.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'AUTH_SEE_ALSO' table
	/// </summary>
	/// <remarks>This class is automatically generated.</remarks>
	public abstract class _AuthoritySeeAlso : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Sets the table name, marks it as a table rather than a view, and targets the CAT
		/// database. CodeColumns must be true for GetCodeColumn, GetCodeColumnData and the
		/// description step of SetCodeColumns to return anything; with it false they return empty
		/// results.
		/// </summary>
		public _AuthoritySeeAlso()
		{
			this.Table = "AUTH_SEE_ALSO";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.CAT;
			this.CodeColumns = true;
		}

		/// <summary>
		/// Reads and writes AUTH_DATETIME through the base accessors, keyed by ColumnNames.Datetime
		/// so the column name is defined in one place.
		/// </summary>
		public System.DateTime? Datetime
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

		/// <summary>
		/// Maps to AUTH_NO, one of the two columns the update and delete commands use to find a
		/// row.
		/// </summary>
		public System.Int32? AuthorityId
		{
			get
			{
				return base.GetInt(ColumnNames.AuthorityId);
			}
			set
			{
				base.SetInt(ColumnNames.AuthorityId, value);
			}
		}

		/// <summary>
		/// Maps to AUTH_OPER; Parameters and ParametersOracle size this column at 25 characters.
		/// </summary>
		public System.String User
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

		/// <summary>
		/// Maps to AUTH_SA_TERM, a one-character code whose known values and labels are listed in
		/// _AuthoritySeeAlsoCodes.Type.
		/// </summary>
		public System.String Type
		{
			get
			{
				return base.GetString(ColumnNames.Type);
			}
			set
			{
				base.SetString(ColumnNames.Type, value);
			}
		}

		/// <summary>
		/// Maps to AUTH_SEE_ALSO, the second key column used with AUTH_NO in update and delete
		/// WHERE clauses.
		/// </summary>
		public System.Int32? SeeAlsoId
		{
			get
			{
				return base.GetInt(ColumnNames.SeeAlsoId);
			}
			set
			{
				base.SetInt(ColumnNames.SeeAlsoId, value);
			}
		}

		
		#region " Where Methods "
		
		/// <summary>
		/// Cached clause object, created on first access to Where and cleared by FlushData.
		/// </summary>
		private WhereClause whereClause;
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
		#endregion
		
		#region "Aggregate Clause Methods"
		
		private AggregateClause aggregateClause;
		/// <summary>
		/// Created on first access and reused until FlushData resets it, so cached aggregate
		/// parameters persist between accesses.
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
		#endregion
		
		#region " Having Methods "
		
		private HavingClause havingClause;
		/// <summary>
		/// Created on first access and reused until FlushData resets it.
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
		#endregion

		/// <summary>
		/// Clears the cached clause objects so the next Where, Aggregate or Having access builds
		/// new ones instead of returning parameters cached from an earlier query, then lets the
		/// base class flush its own state.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
			base.FlushData();
		}
		
		#region "Column Methods"
		
		/// <summary>
		/// Looks up a static property on ColumnDBNames named after the database column, so
		/// "AUTH_NO" gives "AuthorityId". GetProperty is case-sensitive here, and an unknown name
		/// yields an empty string rather than null; SetCodeColumns relies on that to leave unmapped
		/// columns alone.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			
			if(pi != null)
				return (string)pi.GetValue(null, null);

			return string.Empty;
		}//eof
		
		/// <summary>
		/// Reverse of GetColumnFriendlyName using ColumnNames: "Type" gives "AUTH_SA_TERM"; an
		/// unknown friendly name yields an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			
			if(pi != null)
				return (string)pi.GetValue(null, null);
			
			return string.Empty;
		}//eof
		
		/// <summary>
		/// Returns the static code-to-label map whose property name equals the friendly column
		/// name. Only Type has one, so "Type" yields the B/N/R map and every other name, or
		/// CodeColumns being false, yields a new empty dictionary. The caller never receives null.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
		    Dictionary<string, string> codeColumn = new Dictionary<string, string>();
			if (this.CodeColumns)
	   		{
				PropertyInfo pi = typeof(_AuthoritySeeAlsoCodes).GetProperty(colName);
				if (pi != null)
			   		codeColumn = (Dictionary<string, string>)pi.GetValue(null, null);
	   		}
			return codeColumn;
		}

		/// <summary>
		/// Builds column metadata without touching the database: each public property of Parameters
		/// stands for one column, and its OleDbParameter supplies type, size, precision and scale.
		/// Code values are left empty; GetTableAndCodeValues is the variant that fills them.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();

			// Parameters properties are public and static, so the default GetProperties call
			// returns them even though the class itself is protected.
			PropertyInfo[] queryColumns = typeof(Parameters).GetProperties();
			if (queryColumns.Length > 0)
			{
				for (int index = 0; index < queryColumns.Length; index++)
				{
					string friendlyName = queryColumns[index].Name;
					string colName = GetColumnDBName(friendlyName);
					// Each getter builds a fresh OleDbParameter, so reading it here for metadata
					// does not affect any command.
					var parameter = (OleDbParameter)queryColumns[index].GetValue(null, null);
					// The DbType is derived from the OleDbType given in Parameters; for example
					// OleDbType.Integer reports Int32 and VarWChar reports String, with Size 25
					// for User and 1 for Type.
					string columnType = parameter.DbType.ToString();
					int size = parameter.Size;
					int precision = parameter.Precision;
					int scale = parameter.Scale;
					var codes = GetCodeColumn(friendlyName);
					CodeValues codeValues = new CodeValues();
					Column column = new Column(colName, friendlyName, columnType, size, precision, scale, codes, codeValues);
					columns.Add(column);
				}
			}

			// The first two arguments pair the friendly table name with the database table name.
			Table selectedTable = new Table("AuthoritySeeAlso", "AUTH_SEE_ALSO", TalratixDatabase.CAT.ToString(), true, columns);

			return selectedTable;
		}


		/// <summary>
		/// Same walk over the Parameters properties as GetTable, but each column also gets its
		/// lookup values from GetCodeColumnData using the four connection strings. SetCodeColumns
		/// calls this when no table is passed in.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();

			PropertyInfo[] queryColumns = typeof(Parameters).GetProperties();
			if (queryColumns.Length > 0)
			{
				for (int index = 0; index < queryColumns.Length; index++)
				{
					string friendlyName = queryColumns[index].Name;
					string colName = GetColumnDBName(friendlyName);
					var parameter = (OleDbParameter)queryColumns[index].GetValue(null, null);
					string columnType = parameter.DbType.ToString();
					int size = parameter.Size;
					int precision = parameter.Precision;
					int scale = parameter.Scale;
					var codes = GetCodeColumn(friendlyName);
					// For columns without static codes this returns an empty CodeValues without
					// creating the code-values object.
					var codeValues = GetCodeColumnData(friendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(colName, friendlyName, columnType, size, precision, scale, codes, codeValues);
					columns.Add(column);
				}
			}

			Table selectedTable = new Table("AuthoritySeeAlso", "AUTH_SEE_ALSO", TalratixDatabase.CAT.ToString(), true, columns);

			return selectedTable;
		}

		/// <summary>
		/// Only columns that have static codes, and only when CodeColumns is true, get values. It
		/// creates _AuthoritySeeAlsoCodeValues through reflection with the four connection strings,
		/// reads the property with the same friendly name, and adds the result under colName only
		/// if it is non-empty. A coded column therefore needs a same-named property on
		/// _AuthoritySeeAlsoCodeValues. codes must not be null.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();
			if (this.CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type type = typeof(_AuthoritySeeAlso);
					// GetNestedType finds the public nested class by its simple name, and
					// GetConstructor picks the overload with exactly four string parameters.
					Type nestedType = type.GetNestedType("_AuthoritySeeAlsoCodeValues");
					var args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] types = { typeof(string), typeof(string), typeof(string), typeof(string) };
					var codeValueInstance = nestedType.GetConstructor(types).Invoke(args);
					PropertyInfo pi = typeof(_AuthoritySeeAlsoCodeValues).GetProperty(colName);
					// The property returns an object-keyed dictionary built by GetStaticLookup
					// from the static codes; for Type it is computed once per instance.
					var result = (Dictionary<object, object>)pi.GetValue(codeValueInstance, null);
					if (result.Count > 0)
					{
						codeValues.Add(colName, result);
					}
				}
			}
			return codeValues;
		}

		/// <summary>
		/// Works on the already loaded DataTable and returns its row count. First it renames
		/// database column names to friendly names; then, if codes are requested, it adds a string
		/// column "&lt;Name&gt;Desc" for each coded column present and fills it per row with the
		/// label for that row's code. A table from GetTableAndCodeValues can be passed in to avoid
		/// rebuilding it.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable=null)
		{
			string tempColumnName = string.Empty;
			// Renaming must come first because the code step below finds columns by friendly name;
			// for example AUTH_SA_TERM becomes Type, while columns with no mapping keep their
			// names.
			for (int colIndex = 0; colIndex < DataTable.Columns.Count; colIndex++)
			{
				tempColumnName = GetColumnFriendlyName(DataTable.Columns[colIndex].ColumnName);
				if (!string.IsNullOrEmpty(tempColumnName))
				{
					DataTable.Columns[colIndex].ColumnName = tempColumnName;
				}
			}
			
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// Building the table here queries code values through the connection strings,
					// so passing one in saves that work.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for (int colIndex = 0; colIndex < seletedTable.Columns.Count; colIndex++)
					{
						var column = seletedTable.Columns[colIndex];
						bool hasDifferentValues = false;
						// Columns without lookup values never get a description column.
						if (column.CodeValues.Codes.Count > 0)
						{
							if (DataTable.Columns.Contains(seletedTable.Columns[colIndex].FriendlyName))
							{
								hasDifferentValues = false;
								// A description column is added only if at least one code differs
								// from its label; for example Type has "B" mapped to "Broader", so
								// TypeDesc is added. A map where every key equals its value would
								// just repeat the code and is skipped.
								foreach (var pair in column.CodeValues.Codes)
								{
									if (!pair.Key.Equals(pair.Value))
									{
										hasDifferentValues = true;
										break;
									}
								}
								if (hasDifferentValues)
								{
									// Adding a DataColumn to a table that already has rows gives
									// every existing row a null value until the loop below fills
									// it.
									DataColumn dataColDescription = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
									DataTable.Columns.Add(dataColDescription);
									CodeValues descripValues = new CodeValues();
									// Registers the code map under the description column's name,
									// which the row loop below matches case-insensitively against
									// CodeColumn.
									descripValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
									codeValuesColumns.Add(descripValues);
								}
							}
						}
					}
				
					
					if (codeValuesColumns.Count > 0)
					{
						// Runs only if at least one description column was added; every row is
						// visited and each column whose name ends in "Desc" and has a registered
						// map is filled.
						for (int rowIndex = 0; rowIndex < DataTable.Rows.Count; rowIndex++)
						{
							var dataRow = DataTable.Rows[rowIndex];
							for (int colIndex = 0; colIndex < DataTable.Columns.Count; colIndex++)
							{
								string keyName = string.Empty;
								string colDesc = DataTable.Columns[colIndex].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									var result = codeValuesColumns.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (result != null)
									{
										// Strips the four characters of "Desc" to get the source
										// column, so "TypeDesc" reads from "Type".
										keyName = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// For example a row whose Type is "N" gets "Narrower"
											// in TypeDesc.
											string key = (string)dataRow[keyName];
											dataRow[colDesc] = result.Codes[key];
										}
										catch (Exception ex)
										{//to make sure we not causing the dataRow value exception error.
											// A code missing from the map, or a null value that
											// cannot be cast to string, leaves the raw source
											// value in the description column, so "X" would stay
											// "X".
											dataRow[colDesc] = dataRow[keyName];
										}
									}
								}

							}
						}
					}
				}
			}

			// The row count is returned whether or not description columns were added.
			return DataTable.Rows.Count;
		}

		#endregion
		
		#region "Command Builder Methods"
		
		/// <summary>
		/// OleDb uses positional "?" markers, so the parameters must be added in the same order as
		/// the column list; every value binds to the row's Current version.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand command = new OleDbCommand();
			
			StringBuilder sb = new StringBuilder();
sb.AppendLine("Insert Into " + Table);
// This column order matches the order of the parameter additions below.
sb.AppendLine("(AUTH_DATETIME, AUTH_NO, AUTH_OPER, AUTH_SA_TERM, AUTH_SEE_ALSO)");
sb.AppendLine("Values");
sb.AppendLine("(?, ?, ?, ?, ?)");
			
			command.CommandText = sb.ToString();
			
			OleDbParameter param = null;
param = command.Parameters.Add(Parameters.Datetime);
param.SourceColumn = ColumnNames.Datetime;
param.SourceVersion = DataRowVersion.Current;

param = command.Parameters.Add(Parameters.AuthorityId);
param.SourceColumn = ColumnNames.AuthorityId;
param.SourceVersion = DataRowVersion.Current;

param = command.Parameters.Add(Parameters.User);
param.SourceColumn = ColumnNames.User;
param.SourceVersion = DataRowVersion.Current;

param = command.Parameters.Add(Parameters.Type);
param.SourceColumn = ColumnNames.Type;
param.SourceVersion = DataRowVersion.Current;

param = command.Parameters.Add(Parameters.SeeAlsoId);
param.SourceColumn = ColumnNames.SeeAlsoId;
param.SourceVersion = DataRowVersion.Current;

			
			return command;
		}

   		/// <summary>
   		/// Seven positional parameters: five SET values from the Current version, then AUTH_NO and
   		/// AUTH_SEE_ALSO from the Original version for the WHERE clause. A row whose key was edited
   		/// from 5/7 to 5/9 is therefore still found by 5/7 and updated to 5/9.
   		/// </summary>
   		protected override OleDbCommand CreateUpdateCommand()
		{
   			OleDbCommand command = new OleDbCommand();
			
			StringBuilder sb = new StringBuilder();
sb.AppendLine("Update " + Table);			
sb.AppendLine("Set ");
sb.AppendLine(ColumnNames.Datetime + " = ?,");
sb.AppendLine(ColumnNames.AuthorityId + " = ?,");
sb.AppendLine(ColumnNames.User + " = ?,");
sb.AppendLine(ColumnNames.Type + " = ?,");
sb.AppendLine(ColumnNames.SeeAlsoId + " = ?");
sb.AppendLine("Where");
sb.AppendLine(ColumnNames.AuthorityId + " = ? and");
sb.AppendLine(ColumnNames.SeeAlsoId + " = ?");

			command.CommandText = sb.ToString();
   			
   			OleDbParameter param = null;
param = command.Parameters.Add(Parameters.Datetime);
param.SourceColumn = ColumnNames.Datetime;
param.SourceVersion = DataRowVersion.Current;

param = command.Parameters.Add(Parameters.AuthorityId);
param.SourceColumn = ColumnNames.AuthorityId;
param.SourceVersion = DataRowVersion.Current;

param = command.Parameters.Add(Parameters.User);
param.SourceColumn = ColumnNames.User;
param.SourceVersion = DataRowVersion.Current;

param = command.Parameters.Add(Parameters.Type);
param.SourceColumn = ColumnNames.Type;
param.SourceVersion = DataRowVersion.Current;

param = command.Parameters.Add(Parameters.SeeAlsoId);
param.SourceColumn = ColumnNames.SeeAlsoId;
param.SourceVersion = DataRowVersion.Current;

// Original versions of the key columns fill the two WHERE markers, which come after the five SET
// markers.
param = command.Parameters.Add(Parameters.AuthorityId);
param.SourceColumn = ColumnNames.AuthorityId;
param.SourceVersion = DataRowVersion.Original;

param = command.Parameters.Add(Parameters.SeeAlsoId);
param.SourceColumn = ColumnNames.SeeAlsoId;
param.SourceVersion = DataRowVersion.Original;
			
   			return command;
		}
		
		/// <summary>
		/// Binds the keys to the Original version because a deleted DataRow has no Current version
		/// to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand command = new OleDbCommand();

			StringBuilder sb = new StringBuilder();
sb.AppendLine("Delete From " + Table);
sb.AppendLine("Where");
sb.AppendLine(ColumnNames.AuthorityId + " = ? and");
sb.AppendLine(ColumnNames.SeeAlsoId + " = ?");

			command.CommandText = sb.ToString();
			
			OleDbParameter param =null;
param = command.Parameters.Add(Parameters.AuthorityId);
param.SourceColumn = ColumnNames.AuthorityId;
param.SourceVersion = DataRowVersion.Original;

param = command.Parameters.Add(Parameters.SeeAlsoId);
param.SourceColumn = ColumnNames.SeeAlsoId;
param.SourceVersion = DataRowVersion.Original;

			
			return command;
 		}	
		
		/// <summary>
		/// Oracle form of the insert with numbered :1 to :5 markers, filled in the same column
		/// order as the OleDb command.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command = new OracleCommand();
			
			StringBuilder sb = new StringBuilder();
sb.AppendLine("Insert Into " + Table);
sb.AppendLine("(AUTH_DATETIME, AUTH_NO, AUTH_OPER, AUTH_SA_TERM, AUTH_SEE_ALSO)");
sb.AppendLine("Values");
sb.AppendLine("(:1, :2, :3, :4, :5)");
			
			command.CommandText = sb.ToString();
			
			// The array only holds references so SourceColumn and SourceVersion can be set; its
			// length of five matches the number of markers.
			OracleParameter[] parameters = new OracleParameter[5];

parameters[0] = command.Parameters.Add(ParametersOracle.Datetime);
parameters[0].SourceColumn = ColumnNames.Datetime;
parameters[0].SourceVersion = DataRowVersion.Current;

parameters[1] = command.Parameters.Add(ParametersOracle.AuthorityId);
parameters[1].SourceColumn = ColumnNames.AuthorityId;
parameters[1].SourceVersion = DataRowVersion.Current;

parameters[2] = command.Parameters.Add(ParametersOracle.User);
parameters[2].SourceColumn = ColumnNames.User;
parameters[2].SourceVersion = DataRowVersion.Current;

parameters[3] = command.Parameters.Add(ParametersOracle.Type);
parameters[3].SourceColumn = ColumnNames.Type;
parameters[3].SourceVersion = DataRowVersion.Current;

parameters[4] = command.Parameters.Add(ParametersOracle.SeeAlsoId);
parameters[4].SourceColumn = ColumnNames.SeeAlsoId;
parameters[4].SourceVersion = DataRowVersion.Current;

			
			return command;
		}

   		/// <summary>
   		/// Oracle form of the update: :1 to :5 take Current values and :6 and :7 take the Original
   		/// key values, as in the OleDb command.
   		/// </summary>
   		protected override OracleCommand CreateUpdateCommandO()
		{
   			OracleCommand command = new OracleCommand();
			
			StringBuilder sb = new StringBuilder();
sb.AppendLine("Update " + Table);			
sb.AppendLine("Set ");
sb.AppendLine(ColumnNames.Datetime + " = :1,");
sb.AppendLine(ColumnNames.AuthorityId + " = :2,");
sb.AppendLine(ColumnNames.User + " = :3,");
sb.AppendLine(ColumnNames.Type + " = :4,");
sb.AppendLine(ColumnNames.SeeAlsoId + " = :5");
sb.AppendLine("Where");
sb.AppendLine(ColumnNames.AuthorityId + " = :6 and");
sb.AppendLine(ColumnNames.SeeAlsoId + " = :7");

			command.CommandText = sb.ToString();
   			
   			OracleParameter[] parameters = new OracleParameter[7];

parameters[0] = command.Parameters.Add(ParametersOracle.Datetime);
parameters[0].SourceColumn = ColumnNames.Datetime;
parameters[0].SourceVersion = DataRowVersion.Current;

parameters[1] = command.Parameters.Add(ParametersOracle.AuthorityId);
parameters[1].SourceColumn = ColumnNames.AuthorityId;
parameters[1].SourceVersion = DataRowVersion.Current;

parameters[2] = command.Parameters.Add(ParametersOracle.User);
parameters[2].SourceColumn = ColumnNames.User;
parameters[2].SourceVersion = DataRowVersion.Current;

parameters[3] = command.Parameters.Add(ParametersOracle.Type);
parameters[3].SourceColumn = ColumnNames.Type;
parameters[3].SourceVersion = DataRowVersion.Current;

parameters[4] = command.Parameters.Add(ParametersOracle.SeeAlsoId);
parameters[4].SourceColumn = ColumnNames.SeeAlsoId;
parameters[4].SourceVersion = DataRowVersion.Current;

parameters[5] = command.Parameters.Add(ParametersOracle.AuthorityId);
parameters[5].SourceColumn = ColumnNames.AuthorityId;
parameters[5].SourceVersion = DataRowVersion.Original;

parameters[6] = command.Parameters.Add(ParametersOracle.SeeAlsoId);
parameters[6].SourceColumn = ColumnNames.SeeAlsoId;
parameters[6].SourceVersion = DataRowVersion.Original;
			
   			return command;
		}
		
		/// <summary>
		/// Oracle form of the delete, matching on the Original AUTH_NO and AUTH_SEE_ALSO values.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand command = new OracleCommand();

			StringBuilder sb = new StringBuilder();
sb.AppendLine("Delete From " + Table);
sb.AppendLine("Where");
sb.AppendLine(ColumnNames.AuthorityId + " = :1 and");
sb.AppendLine(ColumnNames.SeeAlsoId + " = :2");

			command.CommandText = sb.ToString();
			
			OracleParameter[] parameters = new OracleParameter[2];

parameters[0] = command.Parameters.Add(ParametersOracle.AuthorityId);
parameters[0].SourceColumn = ColumnNames.AuthorityId;
parameters[0].SourceVersion = DataRowVersion.Original;

parameters[1] = command.Parameters.Add(ParametersOracle.SeeAlsoId);
parameters[1].SourceColumn = ColumnNames.SeeAlsoId;
parameters[1].SourceVersion = DataRowVersion.Original;

			
			return command;
 		}

		#endregion

		#region "WhereParameter TearOff's"
		/// <summary>
		/// Each column property caches the first WhereParameter it gets from TearOff, so repeated
		/// access such as Where.Type returns the same object and registers it with the query only
		/// once. Reading the same column through TearOff directly creates and registers another one
		/// on every access.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;

			public WhereParameter Datetime
			{
				get
				{
					// ReferenceEquals compares references directly, so any == overload on
					// WhereParameter has no effect on this null test.
					if (Object.ReferenceEquals(this.datetime, null))
					{
						this.datetime = this.TearOff.Datetime;
					}
					
					return this.datetime; 
				}
			}

			public WhereParameter AuthorityId
			{
				get
				{
					if (Object.ReferenceEquals(this.authorityId, null))
					{
						this.authorityId = this.TearOff.AuthorityId;
					}
					
					return this.authorityId; 
				}
			}

			public WhereParameter User
			{
				get
				{
					if (Object.ReferenceEquals(this.user, null))
					{
						this.user = this.TearOff.User;
					}
					
					return this.user; 
				}
			}

			public WhereParameter Type
			{
				get
				{
					if (Object.ReferenceEquals(this.type, null))
					{
						this.type = this.TearOff.Type;
					}
					
					return this.type; 
				}
			}

			public WhereParameter SeeAlsoId
			{
				get
				{
					if (Object.ReferenceEquals(this.seeAlsoId, null))
					{
						this.seeAlsoId = this.TearOff.SeeAlsoId;
					}
					
					return this.seeAlsoId; 
				}
			}

			private WhereParameter datetime = null;
			private WhereParameter authorityId = null;
			private WhereParameter user = null;
			private WhereParameter type = null;
			private WhereParameter seeAlsoId = null;
		
			/// <summary>
			/// A single tear-off per clause, created on first use.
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

			#region WhereParameterTearOff Class
			/// <summary>
			/// Every getter builds a new WhereParameter for its column and adds it to the entity's
			/// Query, so each access adds another condition. The parameter type depends on the
			/// entity's connection string, which must not be null.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{	
					this.whereClause = whereClause;
				}

				public WhereParameter Datetime
				{
					get
					{
						WhereParameter where;
						// A connection string containing "CONNECT_DATA=" takes the Oracle
						// parameter definition; any other takes the OleDb one.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    //Oracle supports, just in case
							where = new WhereParameter(ColumnNames.Datetime, ParametersOracle.Datetime);
						}
						else
						{
						    //OldDB supports. 
							where = new WhereParameter(ColumnNames.Datetime, Parameters.Datetime);
						}
						// Registering with the entity's Query is what makes the condition part of
						// the query.
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter AuthorityId
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    //Oracle supports, just in case
							where = new WhereParameter(ColumnNames.AuthorityId, ParametersOracle.AuthorityId);
						}
						else
						{
						    //OldDB supports. 
							where = new WhereParameter(ColumnNames.AuthorityId, Parameters.AuthorityId);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter User
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    //Oracle supports, just in case
							where = new WhereParameter(ColumnNames.User, ParametersOracle.User);
						}
						else
						{
						    //OldDB supports. 
							where = new WhereParameter(ColumnNames.User, Parameters.User);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Type
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    //Oracle supports, just in case
							where = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
						}
						else
						{
						    //OldDB supports. 
							where = new WhereParameter(ColumnNames.Type, Parameters.Type);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter SeeAlsoId
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    //Oracle supports, just in case
							where = new WhereParameter(ColumnNames.SeeAlsoId, ParametersOracle.SeeAlsoId);
						}
						else
						{
						    //OldDB supports. 
							where = new WhereParameter(ColumnNames.SeeAlsoId, Parameters.SeeAlsoId);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Gives the getters access to the clause's private entity field, which a nested
				/// class may read.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion

			private WhereParameterTearOff tearOff;
		}
		#endregion
		
		#region "Aggregate Parameter TearOff's"
		/// <summary>
		/// Same caching pattern as WhereClause, but aggregate parameters are built from the column
		/// name alone, with no database-specific parameter object.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;

			public AggregateParameter Datetime
			{
				get
				{
					if (Object.ReferenceEquals(this.datetime, null))
					{
						this.datetime = this.TearOff.Datetime;
					}
					
					return this.datetime; 
				}
			}

			public AggregateParameter AuthorityId
			{
				get
				{
					if (Object.ReferenceEquals(this.authorityId, null))
					{
						this.authorityId = this.TearOff.AuthorityId;
					}
					
					return this.authorityId; 
				}
			}

			public AggregateParameter User
			{
				get
				{
					if (Object.ReferenceEquals(this.user, null))
					{
						this.user = this.TearOff.User;
					}
					
					return this.user; 
				}
			}

			public AggregateParameter Type
			{
				get
				{
					if (Object.ReferenceEquals(this.type, null))
					{
						this.type = this.TearOff.Type;
					}
					
					return this.type; 
				}
			}

			public AggregateParameter SeeAlsoId
			{
				get
				{
					if (Object.ReferenceEquals(this.seeAlsoId, null))
					{
						this.seeAlsoId = this.TearOff.SeeAlsoId;
					}
					
					return this.seeAlsoId; 
				}
			}

			private AggregateParameter datetime = null;
			private AggregateParameter authorityId = null;
			private AggregateParameter user = null;
			private AggregateParameter type = null;
			private AggregateParameter seeAlsoId = null;
		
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

			#region AggregateParameterTearOff Class
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{	
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter Datetime
				{
					get
					{
						// Every access to a tear-off getter creates and registers another
						// aggregate parameter; only AggregateClause caches.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Datetime);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter AuthorityId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.AuthorityId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter User
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.User);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Type
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Type);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter SeeAlsoId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SeeAlsoId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private AggregateClause aggregateClause;
			}
			#endregion

			private AggregateParameterTearOff tearOff;
		}
		#endregion
		
		#region "HavingParameter TearOff's"
		/// <summary>
		/// Same caching pattern as AggregateClause, registering HavingParameter objects on the
		/// entity's Query.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;

			public HavingParameter Datetime
			{
				get
				{
					if (Object.ReferenceEquals(this.datetime, null))
					{
						this.datetime = this.TearOff.Datetime;
					}
					
					return this.datetime; 
				}
			}

			public HavingParameter AuthorityId
			{
				get
				{
					if (Object.ReferenceEquals(this.authorityId, null))
					{
						this.authorityId = this.TearOff.AuthorityId;
					}
					
					return this.authorityId; 
				}
			}

			public HavingParameter User
			{
				get
				{
					if (Object.ReferenceEquals(this.user, null))
					{
						this.user = this.TearOff.User;
					}
					
					return this.user; 
				}
			}

			public HavingParameter Type
			{
				get
				{
					if (Object.ReferenceEquals(this.type, null))
					{
						this.type = this.TearOff.Type;
					}
					
					return this.type; 
				}
			}

			public HavingParameter SeeAlsoId
			{
				get
				{
					if (Object.ReferenceEquals(this.seeAlsoId, null))
					{
						this.seeAlsoId = this.TearOff.SeeAlsoId;
					}
					
					return this.seeAlsoId; 
				}
			}

			private HavingParameter datetime = null;
			private HavingParameter authorityId = null;
			private HavingParameter user = null;
			private HavingParameter type = null;
			private HavingParameter seeAlsoId = null;
		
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

			#region HavingParameterTearOff Class
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{	
					this.havingClause = havingClause;
				}

				public HavingParameter Datetime
				{
					get
					{
						// Every access to a tear-off getter creates and registers another having
						// parameter; only HavingClause caches.
						HavingParameter having = new HavingParameter(ColumnNames.Datetime);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter AuthorityId
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.AuthorityId);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter User
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.User);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter Type
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Type);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter SeeAlsoId
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.SeeAlsoId);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				private HavingClause havingClause;
			}
			#endregion

			private HavingParameterTearOff tearOff;
		}
		#endregion

		/// <summary>
		/// Maps friendly names to database column names. GetColumnDBName reflects over these
		/// properties by name, so each must share its name with the matching property in
		/// Parameters.
		/// </summary>
		public class ColumnNames
		{
            public static string Datetime { get { return "AUTH_DATETIME"; } }
            public static string AuthorityId { get { return "AUTH_NO"; } }
            public static string User { get { return "AUTH_OPER"; } }
            public static string Type { get { return "AUTH_SA_TERM"; } }
            public static string SeeAlsoId { get { return "AUTH_SEE_ALSO"; } }
		}
		
		/// <summary>
		/// Reverse mapping, with property names equal to the database column names so
		/// GetColumnFriendlyName can look them up by the names a query returns; it must stay in
		/// step with ColumnNames.
		/// </summary>
		public class ColumnDBNames
		{
            public static string AUTH_DATETIME { get { return "Datetime"; } }
            public static string AUTH_NO { get { return "AuthorityId"; } }
            public static string AUTH_OPER { get { return "User"; } }
            public static string AUTH_SA_TERM { get { return "Type"; } }
            public static string AUTH_SEE_ALSO { get { return "SeeAlsoId"; } }
		}

		/// <summary>
		/// Each getter returns a new OleDbParameter, so every command gets its own instance; a
		/// parameter cannot sit in two parameter collections at once. GetTable also reads these for
		/// column types and sizes.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Datetime
			{
				get
				{
					return new OleDbParameter("@AUTH_DATETIME", OleDbType.DBTimeStamp);
				}
			}

			public static OleDbParameter AuthorityId
			{
				get
				{
					return new OleDbParameter("@AUTH_NO", OleDbType.Integer);
				}
			}

			public static OleDbParameter User
			{
				get
				{
					return new OleDbParameter("@AUTH_OPER", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter Type
			{
				get
				{
					return new OleDbParameter("@AUTH_SA_TERM", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter SeeAlsoId
			{
				get
				{
					return new OleDbParameter("@AUTH_SEE_ALSO", OleDbType.Integer);
				}
			}
		}
		
		/// <summary>
		/// Oracle counterparts of Parameters with the same names and sizes; the datetime column
		/// uses OracleDbType.Date.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Datetime
			{
				get
				{
					return new OracleParameter("@AUTH_DATETIME", OracleDbType.Date);
				}
			}

			public static OracleParameter AuthorityId
			{
				get
				{
					return new OracleParameter("@AUTH_NO", OracleDbType.Int32);
				}
			}

			public static OracleParameter User
			{
				get
				{
					return new OracleParameter("@AUTH_OPER", OracleDbType.NVarchar2, 25);
				}
			}

			public static OracleParameter Type
			{
				get
				{
					return new OracleParameter("@AUTH_SA_TERM", OracleDbType.NVarchar2, 1);
				}
			}

			public static OracleParameter SeeAlsoId
			{
				get
				{
					return new OracleParameter("@AUTH_SEE_ALSO", OracleDbType.Int32);
				}
			}
		}

        /// <summary>
        /// Static code-to-label maps, each named after its friendly column so GetCodeColumn can
        /// find it by reflection. A new dictionary is built on every access, so callers cannot
        /// change shared state.
        /// </summary>
        public class _AuthoritySeeAlsoCodes
        {
            public static Dictionary<string, string> Type
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                    {"B", "Broader"},
                    {"N", "Narrower"},
                    {"R", "Related"}
                    };
                }
            }
        }

        /// <summary>
        /// Created through reflection in GetCodeColumnData; each property named after a coded
        /// column turns its static codes into an object-keyed dictionary through GetStaticLookup
        /// and keeps it for this instance.
        /// </summary>
        public class _AuthoritySeeAlsoCodeValues : DataEntityCodes
        {
            Dictionary<object, object> typeValues;

            string db = string.Empty;

            public _AuthoritySeeAlsoCodeValues()
            {
                this.db = string.Empty;
            }
            /// <summary>
            /// GetCodeColumnData finds this constructor by its four string parameters, so the
            /// signature must stay as it is.
            /// </summary>
            public _AuthoritySeeAlsoCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            public Dictionary<object, object> Type
            {
                get
                {
                    // Built on first access only; later reads return the cached dictionary.
                    if (typeValues == null)
                    {
                        this.typeValues  = GetStaticLookup(_AuthoritySeeAlsoCodes.Type);
                    }
                    return typeValues;
                }
            }
        }
	}
}
