/*
 * Maps the SP_MESSAGES table, with its MESSAGE, METHODID and RESULTID columns, onto a DataEntity
 * subclass whose typed properties read and write the current row through the base getters and
 * setters. The Where, Aggregate and Having objects are created lazily per entity. Reading one of
 * their column properties builds a parameter and registers it with the entity's Query; FlushData
 * discards them so later reads start fresh. Insert, update and delete commands are built for both
 * OleDb (positional ?) and Oracle (:n), with update and delete matching rows on the original
 * METHODID and RESULTID. Reflection over the nested name and parameter classes yields Table
 * metadata and renames DataTable columns, and SetCodeColumns can add description columns when code
 * lookups exist.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;

using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so callers work through a derived class; every member here is shared by all such
	/// subclasses.
	/// </summary>
	public abstract class _SmartPhoneMessages : DataEntity
	{
		/// <summary>
		/// Lazily created by Where and set back to null by FlushData; the aggregate and having
		/// fields below follow the same pattern.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		/// <summary>
		/// Setting CodeColumns to false makes GetCodeColumn and GetCodeColumnData return empty
		/// results, so by default SetCodeColumns only renames columns.
		/// </summary>
		public _SmartPhoneMessages()
		{
			this.Table = "SP_MESSAGES";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LOCAL;
			this.CodeColumns = false;
		}
				
		#region Columns Struct
		
		/// <summary>
		/// Property names are the friendly names and the values are database column names.
		/// GetColumnDBName looks these up by the names of the Parameters properties, so the two
		/// sets of names must match.
		/// </summary>
		public class ColumnNames
		{
			public static string Message { get { return "MESSAGE"; } }
			public static string MethodId { get { return "METHODID"; } }
			public static string ResultId { get { return "RESULTID"; } }
		}
		#endregion
		#region Column Properties

		public string Message
		{
			get
			{
				return base.GetString(ColumnNames.Message);
			}
			set
			{
				base.SetString(ColumnNames.Message, value);
			}
		}
		public int? MethodId
		{
			get
			{
				return base.GetInt(ColumnNames.MethodId);
			}
			set
			{
				base.SetInt(ColumnNames.MethodId, value);
			}
		}
		public int? ResultId
		{
			get
			{
				return base.GetInt(ColumnNames.ResultId);
			}
			set
			{
				base.SetInt(ColumnNames.ResultId, value);
			}
		}
		#endregion
		#region Clause Properties

		/// <summary>
		/// One WhereClause per entity until FlushData clears it, so repeated reads reuse the same
		/// cached parameters.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(this.whereClause == null)
				{
					this.whereClause = new WhereClause(this);
				}
				return this.whereClause;
			}
		}

		public AggregateClause Aggregate
		{
			get
			{
				if(this.aggregateClause == null)
				{
					this.aggregateClause = new AggregateClause(this);
				}
				return this.aggregateClause;
			}
		}

		public HavingClause Having
		{
			get
			{
				if(this.havingClause == null)
				{
					this.havingClause = new HavingClause(this);
				}
				return this.havingClause;
			}
		}
		#endregion
		#region Where Clause

		/// <summary>
		/// Each column property caches the first WhereParameter it gets from TearOff. Only that
		/// first read adds a condition to the Query, and later reads return the same object. To put
		/// a second condition on the same column, read TearOff directly, which adds a new parameter
		/// on every read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public WhereParameter Message
			{
				get 
				{
					if(whereMessage == null)
					{
						whereMessage = TearOff.Message;
					}
					return whereMessage; 
				}
			}
			public WhereParameter MethodId
			{
				get 
				{
					if(whereMethodId == null)
					{
						whereMethodId = TearOff.MethodId;
					}
					return whereMethodId; 
				}
			}
			public WhereParameter ResultId
			{
				get 
				{
					if(whereResultId == null)
					{
						whereResultId = TearOff.ResultId;
					}
					return whereResultId; 
				}
			}

			/// <summary>
			/// Builds a new WhereParameter on every property read and registers it with the owning
			/// entity's Query before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter Message
				{
					get
					{
						WhereParameter where;
						// The provider is chosen at each read from the entity's current connection
						// string, so ConnectionString must be set before conditions are added. A
						// string containing an Oracle TNS descriptor with CONNECT_DATA= gets an
						// OracleParameter, and any other string gets an OleDbParameter.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_SmartPhoneMessages.ColumnNames.Message, _SmartPhoneMessages.ParametersOracle.Message);
						}
						else
						{
							where = new WhereParameter(_SmartPhoneMessages.ColumnNames.Message, _SmartPhoneMessages.Parameters.Message);
						}
						// Registration happens here rather than in WhereClause, which is why every
						// TearOff read adds one more condition.
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter MethodId
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_SmartPhoneMessages.ColumnNames.MethodId, _SmartPhoneMessages.ParametersOracle.MethodId);
						}
						else
						{
							where = new WhereParameter(_SmartPhoneMessages.ColumnNames.MethodId, _SmartPhoneMessages.Parameters.MethodId);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				public WhereParameter ResultId
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_SmartPhoneMessages.ColumnNames.ResultId, _SmartPhoneMessages.ParametersOracle.ResultId);
						}
						else
						{
							where = new WhereParameter(_SmartPhoneMessages.ColumnNames.ResultId, _SmartPhoneMessages.Parameters.ResultId);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// Back-reference that gives access to the entity, and through it the Query and
				/// ConnectionString.
				/// </summary>
				public WhereClause whereClause;
			}

			/// <summary>
			/// Created once per WhereClause and kept for the clause's lifetime.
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
				
			private DataEntity entity;
			private WhereParameterTearOff tearOff;
			private WhereParameter whereMessage;
			private WhereParameter whereMethodId;
			private WhereParameter whereResultId;
		}
		#endregion
		#region Aggregate Clause		
		/// <summary>
		/// Uses the same cache-then-tear-off pattern as WhereClause. Aggregate parameters need no
		/// provider check: they are built from the column name alone.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}			
			public AggregateParameter Message
			{
				get 
				{
					if(aggregateMessage == null)
					{
						aggregateMessage = TearOff.Message;
					}
					return aggregateMessage; 
				}
			}
			public AggregateParameter MethodId
			{
				get 
				{
					if(aggregateMethodId == null)
					{
						aggregateMethodId = TearOff.MethodId;
					}
					return aggregateMethodId; 
				}
			}
			public AggregateParameter ResultId
			{
				get 
				{
					if(aggregateResultId == null)
					{
						aggregateResultId = TearOff.ResultId;
					}
					return aggregateResultId; 
				}
			}

			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				public AggregateParameter Message
				{
					get
					{
						// Every read adds a new aggregate entry to the Query, so the
						// AggregateClause properties above are the way to get a single, cached
						// one.
						AggregateParameter aggregate = 
							new AggregateParameter(ColumnNames.Message);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter MethodId
				{
					get
					{
						AggregateParameter aggregate = 
							new AggregateParameter(ColumnNames.MethodId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter ResultId
				{
					get
					{
						AggregateParameter aggregate = 
							new AggregateParameter(ColumnNames.ResultId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				private AggregateClause aggregateClause;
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
			private DataEntity entity;
			private AggregateParameterTearOff tearOff;
			private AggregateParameter aggregateMessage;
			private AggregateParameter aggregateMethodId;
			private AggregateParameter aggregateResultId;
		}
		#endregion
		
		#region Having Clause
		
		/// <summary>
		/// Uses the same caching scheme as the other clauses: the first read of a column property
		/// adds one HavingParameter to the Query, and later reads return it unchanged.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}			
			public HavingParameter Message
			{
				get 
				{
					if(havingMessage == null)
					{
						havingMessage = TearOff.Message;
					}
					return havingMessage; 
				}
			}
			public HavingParameter MethodId
			{
				get 
				{
					if(havingMethodId == null)
					{
						havingMethodId = TearOff.MethodId;
					}
					return havingMethodId; 
				}
			}
			public HavingParameter ResultId
			{
				get 
				{
					if(havingResultId == null)
					{
						havingResultId = TearOff.ResultId;
					}
					return havingResultId; 
				}
			}

			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public HavingParameter Message
				{
					get
					{
						HavingParameter parameter = 
							new HavingParameter(ColumnNames.Message);
						// Registered on every read of the tear-off, as with the where and
						// aggregate tear-offs.
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				public HavingParameter MethodId
				{
					get
					{
						HavingParameter parameter = 
							new HavingParameter(ColumnNames.MethodId);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				public HavingParameter ResultId
				{
					get
					{
						HavingParameter parameter = 
							new HavingParameter(ColumnNames.ResultId);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				private HavingClause havingClause;
			}
			/// <summary>
			/// Created once per HavingClause and kept for the clause's lifetime.
			/// </summary>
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
			private DataEntity entity;
			private HavingParameterTearOff tearOff;
			private HavingParameter havingMessage;
			private HavingParameter havingMethodId;
			private HavingParameter havingResultId;
		}		
		#endregion	
		
		/// <summary>
		/// Clearing the three clauses makes the next Where, Aggregate or Having read build new
		/// ones, so parameters cached for an earlier query are not returned again.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
			base.FlushData();
		}
		
		/// <summary>
		/// Looks up a public static property of ColumnDBNames by exact, case-sensitive name.
		/// "METHODID" gives "MethodId", while an unknown or already friendly name such as
		/// "MethodId" gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo propertyInfo = typeof(ColumnDBNames).GetProperty(colName);
			if (propertyInfo == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)propertyInfo.GetValue(null, null);
			}
		}
		
		/// <summary>
		/// The reverse lookup through ColumnNames: "ResultId" gives "RESULTID", and an unmatched
		/// name gives an empty string rather than null.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo propertyInfo = typeof(ColumnNames).GetProperty(colName);
			if (propertyInfo == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)propertyInfo.GetValue(null, null);
			}
		}
		
		/// <summary>
		/// _SmartPhoneMessagesCodes declares no properties, so even with CodeColumns on, the lookup
		/// finds nothing and the empty dictionary is returned.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			if (this.CodeColumns)
			{
				System.Reflection.PropertyInfo propertyInfo = typeof(_SmartPhoneMessagesCodes).GetProperty(colName);
				if (propertyInfo != null)
				{
					codes = (Dictionary<string, string>)propertyInfo.GetValue(null, null);
				}
			}
			return codes;
		}
		
		/// <summary>
		/// Builds column metadata from the public static properties of Parameters (Message,
		/// MethodId, ResultId), in the order reflection returns them. For example, Message becomes
		/// a column with database name MESSAGE, friendly name Message, DbType String (from
		/// VarWChar), size 254, and precision and scale of 0. Every column gets an empty
		/// CodeValues.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string colName = properties[i].Name;
					string colDBName = GetColumnDBName(colName);
					// Every Parameters getter returns a new OleDbParameter, so the cast matches
					// the declared type and the values read describe the column, not a shared
					// instance.
					OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
					string dbType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(colName);
					CodeValues codeValues = new CodeValues();					
					Column col = new Column(colDBName, colName, dbType, size, precision, scale, codes, codeValues);
					columns.Add(col);
				}
			}
			// The table name and database are written out here rather than read from Table and
			// DatabaseValue, so they must be kept in step with the constructor.
			Table table = new Table("SmartPhoneMessages", "SP_MESSAGES", TalratixDatabase.LOCAL.ToString(), false, columns);
			return table;
		}
		
		/// <summary>
		/// Same as GetTable except that each column's CodeValues is loaded through
		/// GetCodeColumnData, which is why the four connection strings are needed.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string colName = properties[i].Name;
					string colDBName = GetColumnDBName(colName);
					OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
					string dbType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(colName);
					CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column col = new Column(colDBName, colName, dbType, size, precision, scale, codes, codeValues);
					columns.Add(col);
				}
			}
			Table table = new Table("SmartPhoneMessages", "SP_MESSAGES", TalratixDatabase.LOCAL.ToString(), false, columns);
			return table;
		}
		
		/// <summary>
		/// Does work only when CodeColumns is on and the given codes are non-empty; otherwise it
		/// returns an empty CodeValues. It creates the nested code-values class through its
		/// four-string constructor and reads the property named colName to get that column's value
		/// map.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();
			if (this.CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type _SmartPhoneMessagesType = typeof(_SmartPhoneMessages);
					// The nested type is found by its name string, so renaming
					// _SmartPhoneMessagesCodeValues or changing its constructor signature breaks
					// this lookup at run time.
					Type codeValuesType = _SmartPhoneMessagesType.GetNestedType("_SmartPhoneMessagesCodeValues");
					object[] constructorArgs = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] paramTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
					object _SmartPhoneMessagesCodeValues = codeValuesType.GetConstructor(paramTypes).Invoke(constructorArgs);
					System.Reflection.PropertyInfo propertyInfo = typeof(_SmartPhoneMessagesCodeValues).GetProperty(colName);
					Dictionary<object, object> colValues = (Dictionary<object, object>)propertyInfo.GetValue(_SmartPhoneMessagesCodeValues, null);
					// An empty value map is not added, so a column without lookup data gets an
					// empty CodeValues.
					if (colValues.Count > 0)
					{
						codeValues.Add(colName, colValues);
					}
				}
			}
			return codeValues;
		}
		
		/// <summary>
		/// First renames DataTable columns from database names to friendly names, then, if asked,
		/// adds "&lt;Friendly&gt;Desc" columns filled from code lookups. It returns the row count
		/// in every case. A null seletedTable is replaced by one built with GetTableAndCodeValues.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			// Change column names fron database to friendly names
			string colName = string.Empty;
			for (int i = 0; i < DataTable.Columns.Count; i++)
			{
				// For example, "METHODID" becomes "MethodId". A column that is already friendly,
				// or unknown, gets an empty result and keeps its name.
				colName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(colName))
				{
					this.DataTable.Columns[i].ColumnName = colName;
				}
			}
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesList = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column column = seletedTable.Columns[i];
						bool addCode = false;
						if (column.CodeValues.Codes.Count > 0)
						{
							// This check compares against FriendlyName, so it depends on the
							// renaming loop above having run first.
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								addCode = false;
								// A description column is added only if at least one code differs
								// from its key. A map where every entry is like "A" to "A" would
								// just repeat the code, so it is skipped.
								foreach (KeyValuePair<string, string> pair in column.CodeValues.Codes)
								{
									if (!pair.Key.Equals(pair.Value))
									{
										addCode = true;
										break;
									}
								}
								if (addCode)
								{
									// System.Type.GetType("System.String") is typeof(string), so
									// the description column holds text.
									DataColumn codeCol = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
									this.DataTable.Columns.Add(codeCol);
									CodeValues codeValues = new CodeValues();
									codeValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
									codeValuesList.Add(codeValues);
								}
							}
						}
					}

					if (codeValuesList.Count > 0)
					{
						DataRow currRow;
						string codeValue = string.Empty;
						string colDesc = string.Empty;
						string colValue = string.Empty;
						CodeValues currCode;
						for (int i = 0; i < DataTable.Rows.Count; i++)
						{
							currRow = DataTable.Rows[i];
							for (int j = 0; j < DataTable.Columns.Count; j++)
							{
								colDesc = DataTable.Columns[j].ColumnName;
								// Every column whose name ends in "Desc" is checked, but only
								// those matching a codeValuesList entry (ignoring case) are
								// filled.
								if (colDesc.EndsWith("Desc"))
								{
									currCode = codeValuesList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (currCode != null)
									{
										// Drops the four-character "Desc" suffix to find the
										// source column: "MethodIdDesc" gives "MethodId".
										codeValue = colDesc.Remove((colDesc.Length - 4));
										try
										{
											// The string cast throws for non-string or DBNull
											// cells, and the dictionary lookup throws for a code
											// that is not in the map. In either case the catch
											// copies the raw code value into the description
											// column instead.
											colValue = (string)currRow[codeValue];
											currRow[colDesc] = currCode.Codes[colValue];
										}
										catch
										{
											currRow[colDesc] = currRow[codeValue];
										}
									}
								}
							}
						}
					}
				}
			}
			
			return this.DataTable.Rows.Count;
		}
		
		#region Command Generation

		/// <summary>
		/// OleDb binds ? placeholders by position, so the parameters must be added in the same
		/// order as the column list. SourceColumn uses database column names, so with default
		/// mappings the rows being saved must still carry MESSAGE, METHODID and RESULTID rather
		/// than the friendly names SetCodeColumns gives.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();			

			StringBuilder sqlClause = new StringBuilder();

			sqlClause.AppendLine("Insert Into " + this.Table );
			sqlClause.AppendLine("(MESSAGE, METHODID, RESULTID)" );
			sqlClause.AppendLine("Values" );
			sqlClause.AppendLine("(?, ?, ?)" );

			cmd.CommandText = sqlClause.ToString();

			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.Message);
			param.SourceColumn = ColumnNames.Message;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.MethodId);
			param.SourceColumn = ColumnNames.MethodId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ResultId);
			param.SourceColumn = ColumnNames.ResultId;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// The first three parameters take Current values for SET, and the last two take Original
		/// values for WHERE, so a row whose keys were edited is still found. For example, a row
		/// changed from (5, 9) to (6, 9) runs SET METHODID=6 WHERE METHODID=5 AND RESULTID=9.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();						

			StringBuilder sqlClause = new StringBuilder();

			sqlClause.AppendLine("Update " + this.Table ); 
			sqlClause.AppendLine("Set " ); 
			sqlClause.AppendLine("MESSAGE = ?," );
			sqlClause.AppendLine("METHODID = ?," );
			sqlClause.AppendLine("RESULTID = ?" );
			sqlClause.AppendLine("Where" );
			sqlClause.AppendLine("METHODID = ? and" );
			sqlClause.AppendLine("RESULTID = ?" );

			cmd.CommandText = sqlClause.ToString();

			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.Message);
			param.SourceColumn = ColumnNames.Message;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.MethodId);
			param.SourceColumn = ColumnNames.MethodId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ResultId);
			param.SourceColumn = ColumnNames.ResultId;
			param.SourceVersion = DataRowVersion.Current;

			// Parameters.MethodId builds a new parameter on every read, which lets the same column
			// be added a second time, now bound to the row's original value.
			param = cmd.Parameters.Add(Parameters.MethodId);
			param.SourceColumn = ColumnNames.MethodId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.ResultId);
			param.SourceColumn = ColumnNames.ResultId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Deleted rows keep only their Original version, so both key parameters read from it.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();						

			StringBuilder sqlClause = new StringBuilder();

			sqlClause.AppendLine("Delete From " + this.Table );
			sqlClause.AppendLine("Where" );
			sqlClause.AppendLine("METHODID = ? and" );
			sqlClause.AppendLine("RESULTID = ?" );

			cmd.CommandText = sqlClause.ToString();

			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.MethodId);
			param.SourceColumn = ColumnNames.MethodId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.ResultId);
			param.SourceColumn = ColumnNames.ResultId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// ODP.NET binds by position unless BindByName is set, and the "@" names do not match :1 to
		/// :3, so the add order must follow the placeholders.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sqlClause = new StringBuilder();

			sqlClause.AppendLine("Insert Into " + this.Table);
			sqlClause.AppendLine("(MESSAGE, METHODID, RESULTID)");
			sqlClause.AppendLine("Values");
			sqlClause.AppendLine("(:1, :2, :3)");

			cmd.CommandText = sqlClause.ToString();

			OracleParameter param = null;

			param = cmd.Parameters.Add(ParametersOracle.Message);
			param.SourceColumn = ColumnNames.Message;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.MethodId);
			param.SourceColumn = ColumnNames.MethodId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.ResultId);
			param.SourceColumn = ColumnNames.ResultId;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Follows the same layout as the OleDb update: :1 to :3 are the new values, and :4 and :5
		/// are the original keys used to find the row.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sqlClause = new StringBuilder();

			sqlClause.AppendLine("Update " + this.Table);
			sqlClause.AppendLine("Set ");
			sqlClause.AppendLine("MESSAGE = :1,");
			sqlClause.AppendLine("METHODID = :2,");
			sqlClause.AppendLine("RESULTID = :3");
			sqlClause.AppendLine("Where");
			sqlClause.AppendLine("METHODID = :4 and");
			sqlClause.AppendLine("RESULTID = :5");

			cmd.CommandText = sqlClause.ToString();

			OracleParameter param = null;

			param = cmd.Parameters.Add(ParametersOracle.Message);
			param.SourceColumn = ColumnNames.Message;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.MethodId);
			param.SourceColumn = ColumnNames.MethodId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.ResultId);
			param.SourceColumn = ColumnNames.ResultId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.MethodId);
			param.SourceColumn = ColumnNames.MethodId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(ParametersOracle.ResultId);
			param.SourceColumn = ColumnNames.ResultId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Matches on the original keys only, with :1 and :2 bound in the order the parameters are
		/// added.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sqlClause = new StringBuilder();

			sqlClause.AppendLine("Delete From " + this.Table);
			sqlClause.AppendLine("Where");
			sqlClause.AppendLine("METHODID = :1 and");
			sqlClause.AppendLine("RESULTID = :2");

			cmd.CommandText = sqlClause.ToString();

			OracleParameter param = null;

			param = cmd.Parameters.Add(ParametersOracle.MethodId);
			param.SourceColumn = ColumnNames.MethodId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(ParametersOracle.ResultId);
			param.SourceColumn = ColumnNames.ResultId;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		#endregion	
		
		#region Source Columns

		/// <summary>
		/// The reverse of ColumnNames: property names are the database column names, so
		/// GetColumnFriendlyName can resolve DataTable column names read from the database.
		/// </summary>
		public class ColumnDBNames
		{
			public static string MESSAGE	{ get { return "Message"; } }
			public static string METHODID	{ get { return "MethodId"; } }
			public static string RESULTID	{ get { return "ResultId"; } }
		}
		#endregion
		
		#region Parameters
	
		/// <summary>
		/// Each getter returns a new parameter, because a parameter object cannot belong to two
		/// commands' collections, and the update command adds MethodId and ResultId twice. The
		/// property names must match ColumnNames for GetTable to resolve database names.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Message
			{
				// A Unicode variable-length string of up to 254 characters, which GetTable reports
				// as DbType String with size 254.
				get { return new OleDbParameter("@MESSAGE", OleDbType.VarWChar, 254); }
			}
			
			public static OleDbParameter MethodId
			{
				get { return new OleDbParameter("@METHODID", OleDbType.Integer); }
			}
			
			public static OleDbParameter ResultId
			{
				get { return new OleDbParameter("@RESULTID", OleDbType.Integer); }
			}
		}
		#endregion
		
		#region OracleParameters
	
		/// <summary>
		/// Oracle counterparts of Parameters. They are also built fresh on each read, and they are
		/// bound by position to the :n placeholders, not by their "@" names.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Message
			{
				get  { return new OracleParameter("@MESSAGE", OracleDbType.NVarchar2, 254); }
			}
			
			public static OracleParameter MethodId
			{
				get { return new OracleParameter("@METHODID", OracleDbType.Int32); }
			}
			
			public static OracleParameter ResultId
			{
				get { return new OracleParameter("@RESULTID", OracleDbType.Int32); }
			}
		}
		#endregion		
	
		#region Code Classes
		/// <summary>
		/// Declares no properties, so GetCodeColumn finds no code map for any column of this table.
		/// </summary>
		public class _SmartPhoneMessagesCodes
		{
		}		
		#endregion
		
		#region Code Values Classes
		/// <summary>
		/// Created by GetCodeColumnData through the four-string constructor, after which a property
		/// named after the column is read from it.
		/// </summary>
		public class _SmartPhoneMessagesCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			
			public _SmartPhoneMessagesCodeValues()
			{
				this.db = string.Empty;
			}
			
			/// <summary>
			/// Passes the four connection strings to the base class properties so the lookups can
			/// reach each database.
			/// </summary>
			public _SmartPhoneMessagesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}		
		#endregion
	}
}
