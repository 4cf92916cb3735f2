/*
 * Maps rows of the ZOPAC_OPER_SERVER table onto a DataEntity and supplies what the base class
 * needs to read, filter and write them. The table has three integer columns: operator number,
 * sequence and server number. The typed properties read and write through the base GetInt/SetInt,
 * keyed by names from ColumnNames. The Where, Aggregate and Having clause objects add parameters
 * to the entity's Query when their tear-off properties are read. Insert, update and delete
 * commands are built twice, once with OleDb ? placeholders and once with Oracle :n placeholders,
 * and each parameter is bound to a DataTable column and row version. Reflection over the nested
 * Parameters, ColumnNames and ColumnDBNames classes converts between property names and database
 * column names, which GetTable and SetCodeColumns use to describe the table and to rename or
 * extend the loaded DataTable.
 */
using System;
using System.Data;
using System.Data.OleDb;

using Oracle.ManagedDataAccess.Client;
using System.Collections.Generic;
using Talratix.Data.Core;
using System.Text;
using System.Reflection;
using System.Data.Common;

namespace Talratix.Data
{
	/// <summary>
	/// _ZOpacOperatorServer is the base class for ZOpacOperatorServer.
	/// </summary>
	public abstract class _ZOpacOperatorServer : DataEntity
	{
		#region Constructors
		/// <summary>
		/// Sets the table name that every generated SQL statement uses, marks the entity as a table
		/// rather than a view and selects the LIB database. CodeColumns starts false, so unless it
		/// is changed later, GetCodeColumn returns an empty dictionary, GetCodeColumnData returns
		/// an empty CodeValues and SetCodeColumns adds no description columns.
		/// </summary>
		public _ZOpacOperatorServer()
		{
			this.Table = "ZOPAC_OPER_SERVER";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = false;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Maps to ZOPAC_OPER_SERVER.ZOS_OPERATOR_NO.
		/// </summary>
		public int? OperatorId
		{
			// Reads and writes go through the base GetInt/SetInt keyed by ColumnNames.OperatorId,
			// so this property and the SQL builders below always name the same column.
			get
			{
				return base.GetInt(ColumnNames.OperatorId);
			}
			set
			{
				base.SetInt(ColumnNames.OperatorId, value);
			}
		}
		
		/// <summary>
		/// Maps to ZOPAC_OPER_SERVER.ZOS_SEQUENCE.
		/// </summary>
		public int? Sequence
		{
			// The insert and update commands write Sequence, but the WHERE part of update and
			// delete never uses it, so it plays no part in locating a row.
			get
			{
				return base.GetInt(ColumnNames.Sequence);
			}
			set
			{
				base.SetInt(ColumnNames.Sequence, value);
			}
		}
		
		/// <summary>
		/// Maps to ZOPAC_OPER_SERVER.ZOS_SERVER_NO.
		/// </summary>
		public int? ServerId
		{
			// ServerId and OperatorId together form the WHERE condition of the generated update
			// and delete commands.
			get
			{
				return base.GetInt(ColumnNames.ServerId);
			}
			set
			{
				base.SetInt(ColumnNames.ServerId, value);
			}
		}
		#endregion

		#region String Properties
		#endregion

		#region Where Clause
		/// <summary>
		/// Created on first access and kept until FlushData clears it, so repeated reads of Where
		/// return the same clause and its cached parameters.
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
		
		private WhereClause whereClause;
				
		/// <summary>
		/// Caches one WhereParameter per column. The first read of a column property takes the
		/// parameter from TearOff, which adds it to the query, and later reads return that same
		/// object without adding it again.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.WhereParameter OperatorId
			{
				get
				{
					if(operatorId == null)
					{
						operatorId = TearOff.OperatorId;
					}

					return operatorId;
				}
			}

			public Talratix.Data.Core.WhereParameter Sequence
			{
				get
				{
					if(sequence == null)
					{
						sequence = TearOff.Sequence;
					}

					return sequence;
				}
			}

			public Talratix.Data.Core.WhereParameter ServerId
			{
				get
				{
					if(serverId == null)
					{
						serverId = TearOff.ServerId;
					}

					return serverId;
				}
			}

			/// <summary>
			/// Reading a column through TearOff instead of the cached properties adds another
			/// condition on the same column, because each tear-off read creates and adds a fresh
			/// parameter.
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
			/// Reads the private entity field of the enclosing WhereClause, which C# allows for
			/// nested types.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter OperatorId
				{
					get
					{
						WhereParameter operatorId;
					
						// A connection string that contains CONNECT_DATA= gets the Oracle
						// parameter, and any other string gets the OleDb parameter. The Contains
						// test is case-sensitive, so connect_data= would select OleDb.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							operatorId = new WhereParameter(_ZOpacOperatorServer.ColumnNames.OperatorId, _ZOpacOperatorServer.ParametersOracle.OperatorId);
						} else {
							operatorId = new WhereParameter(_ZOpacOperatorServer.ColumnNames.OperatorId, _ZOpacOperatorServer.Parameters.OperatorId);
						}
					
						// The parameter is added to the query on every read of this getter, so
						// reading it twice adds two conditions.
						whereClause.entity.Query.AddWhereParameter(operatorId);
					
						return operatorId;
					}
				}

				public Talratix.Data.Core.WhereParameter Sequence
				{
					get
					{
						WhereParameter sequence;
					
						// Makes the same Oracle-or-OleDb choice as the OperatorId getter, based on
						// the same connection string test.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							sequence = new WhereParameter(_ZOpacOperatorServer.ColumnNames.Sequence, _ZOpacOperatorServer.ParametersOracle.Sequence);
						} else {
							sequence = new WhereParameter(_ZOpacOperatorServer.ColumnNames.Sequence, _ZOpacOperatorServer.Parameters.Sequence);
						}
					
						whereClause.entity.Query.AddWhereParameter(sequence);
					
						return sequence;
					}
				}

				public Talratix.Data.Core.WhereParameter ServerId
				{
					get
					{
						WhereParameter serverId;
					
						// Chooses the ServerId parameter the same way, so one connection string
						// gives the same provider for all three columns.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							serverId = new WhereParameter(_ZOpacOperatorServer.ColumnNames.ServerId, _ZOpacOperatorServer.ParametersOracle.ServerId);
						} else {
							serverId = new WhereParameter(_ZOpacOperatorServer.ColumnNames.ServerId, _ZOpacOperatorServer.Parameters.ServerId);
						}
					
						whereClause.entity.Query.AddWhereParameter(serverId);
					
						return serverId;
					}
				}
				/// <summary>
				/// The clause passed to the constructor; every getter reaches the entity, its
				/// ConnectionString and its Query through it.
				/// </summary>
				public WhereClause whereClause;
			}
		
			#endregion
		
			private Talratix.Data.Core.WhereParameter operatorId;
			private Talratix.Data.Core.WhereParameter sequence;
			private Talratix.Data.Core.WhereParameter serverId;
			private DataEntity entity;
			private WhereParameterTearOff tearOff;
		}

		#endregion
	
		#region Aggregate Clause
		/// <summary>
		/// Created lazily and cached like Where, and cleared by FlushData.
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
		
		private AggregateClause aggregateClause;
		
		/// <summary>
		/// Unlike the where clause, aggregate parameters carry only the column name, so no
		/// provider-specific parameter is chosen.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read adds the parameter to the query through TearOff, and later reads
			/// return the cached one.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter OperatorId
			{
				get
				{
					if(operatorId == null)
					{
						operatorId = TearOff.OperatorId;
					}

					return operatorId;
				}
			}

			public Talratix.Data.Core.AggregateParameter Sequence
			{
				get
				{
					if(sequence == null)
					{
						sequence = TearOff.Sequence;
					}

					return sequence;
				}
			}

			public Talratix.Data.Core.AggregateParameter ServerId
			{
				get
				{
					if(serverId == null)
					{
						serverId = TearOff.ServerId;
					}

					return serverId;
				}
			}

			/// <summary>
			/// Reading columns through TearOff adds a new aggregate each time, for example two
			/// aggregates over the same column.
			/// </summary>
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
			
				public Talratix.Data.Core.AggregateParameter OperatorId
				{
					get
					{
						// Each read creates a new AggregateParameter for ZOS_OPERATOR_NO and adds
						// it to the entity's query before returning it.
						AggregateParameter operatorId = new AggregateParameter(_ZOpacOperatorServer.ColumnNames.OperatorId);
						aggregateClause.entity.Query.AddAggregateParameter(operatorId);
					
						return operatorId;
					}
				}

				public Talratix.Data.Core.AggregateParameter Sequence
				{
					get
					{
						AggregateParameter sequence = new AggregateParameter(_ZOpacOperatorServer.ColumnNames.Sequence);
						aggregateClause.entity.Query.AddAggregateParameter(sequence);
					
						return sequence;
					}
				}

				public Talratix.Data.Core.AggregateParameter ServerId
				{
					get
					{
						AggregateParameter serverId = new AggregateParameter(_ZOpacOperatorServer.ColumnNames.ServerId);
						aggregateClause.entity.Query.AddAggregateParameter(serverId);
					
						return serverId;
					}
				}
				private AggregateClause aggregateClause;
			}
		
			#endregion
		
			private Talratix.Data.Core.AggregateParameter operatorId;
			private Talratix.Data.Core.AggregateParameter sequence;
			private Talratix.Data.Core.AggregateParameter serverId;
			private DataEntity entity;
			private AggregateParameterTearOff tearOff;
		}
		#endregion
		
		#region Having Clause
		/// <summary>
		/// Created lazily and cached like Where and Aggregate, and cleared by FlushData.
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
		
		private HavingClause havingClause;

		/// <summary>
		/// Follows the same caching pattern as AggregateClause: one cached HavingParameter per
		/// column, taken from TearOff on first read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.HavingParameter OperatorId
			{
				get
				{
					if(operatorId == null)
					{
						operatorId = TearOff.OperatorId;
					}

					return operatorId;
				}
			}

			public Talratix.Data.Core.HavingParameter Sequence
			{
				get
				{
					if(sequence == null)
					{
						sequence = TearOff.Sequence;
					}

					return sequence;
				}
			}

			public Talratix.Data.Core.HavingParameter ServerId
			{
				get
				{
					if(serverId == null)
					{
						serverId = TearOff.ServerId;
					}

					return serverId;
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

			#region HavingParameterTearOff Class
		
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				public Talratix.Data.Core.HavingParameter OperatorId
				{
					get
					{
						// Each read creates and adds a new HavingParameter, so only the cached
						// HavingClause properties avoid duplicates.
						HavingParameter operatorId = new HavingParameter(_ZOpacOperatorServer.ColumnNames.OperatorId);
						havingClause.entity.Query.AddHavingParameter(operatorId);
					
						return operatorId;
					}
				}

				public Talratix.Data.Core.HavingParameter Sequence
				{
					get
					{
						HavingParameter sequence = new HavingParameter(_ZOpacOperatorServer.ColumnNames.Sequence);
						havingClause.entity.Query.AddHavingParameter(sequence);
					
						return sequence;
					}
				}

				public Talratix.Data.Core.HavingParameter ServerId
				{
					get
					{
						HavingParameter serverId = new HavingParameter(_ZOpacOperatorServer.ColumnNames.ServerId);
						havingClause.entity.Query.AddHavingParameter(serverId);
					
						return serverId;
					}
				}
				private HavingClause havingClause;
			}
		
			#endregion
		
			private Talratix.Data.Core.HavingParameter operatorId;
			private Talratix.Data.Core.HavingParameter sequence;
			private Talratix.Data.Core.HavingParameter serverId;
			private DataEntity entity;
			private HavingParameterTearOff tearOff;
		}
		#endregion
		
		#region Helper Functions
		/// <summary>
		/// Clears the three cached clause objects before the base flush. The next Where, Aggregate
		/// or Having read then builds new clauses and parameters instead of returning ones cached
		/// before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Looks up a static property on ColumnDBNames whose name equals the database column name,
		/// matching case. For example, ZOS_SERVER_NO gives ServerId, while an unknown or already
		/// renamed name such as ServerId gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo _prop = typeof(ColumnDBNames).GetProperty(colName);

			// check returned types
			if (_prop == null)
			{
				return string.Empty;
			}

			return (string)(_prop.GetValue(null, null));
		}

		/// <summary>
		/// Works in the opposite direction to GetColumnFriendlyName: ServerId gives ZOS_SERVER_NO,
		/// and a name with no matching ColumnNames property gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo _prop = typeof(ColumnNames).GetProperty(colName);

			// check returned types
			if (_prop == null)
			{
				return string.Empty;
			}

			return (string)(_prop.GetValue(null, null));
		}

		/// <summary>
		/// Returns an empty dictionary unless CodeColumns is true and _ZOpacOperatorServerCodes has
		/// a static property named colName. That class declares none, so the result is empty for
		/// every column of this table.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> colCodes = new Dictionary<string, string>();
			if (CodeColumns)
			{
				PropertyInfo _prop = typeof(_ZOpacOperatorServerCodes).GetProperty(colName);
				if (_prop != null)
				{
					colCodes = (Dictionary<string, string>)(_prop.GetValue(null, null));
				}
			}
        
			return colCodes;
		}

		/// <summary>
		/// Builds the column list by reflecting over the public static properties of Parameters. A
		/// column added there without a matching ColumnNames property would get an empty database
		/// name.
		/// </summary>
		public Table GetTable()
		{
			List<Column> lstColumns = new List<Column>();
			PropertyInfo[] _params = typeof(Parameters).GetProperties();

			if (_params.Length > 0)
			{
				for (int i = 0; i < _params.Length; i++)
				{
					string paramName = _params[i].Name;
					string colName = GetColumnDBName(paramName);
					// Each property read builds a fresh OleDbParameter, so size, precision and
					// scale are the values that constructor leaves. DbType follows from
					// OleDbType.Integer, which maps to Int32.
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)_params[i].GetValue(null, null);
					string dbType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> colCodes = GetCodeColumn(paramName);
					// Makes no database lookup: the column gets an empty CodeValues, unlike in
					// GetTableAndCodeValues.
					CodeValues colCodeValues = new CodeValues();

					Column c = new Column(colName, paramName, dbType, size, precision, scale, colCodes, colCodeValues);
					lstColumns.Add(c);
				}
			}

			// Uses the same table name and LIB database that the constructor assigns.
			Table tbl = new Table("ZOpacOperatorServer", "ZOPAC_OPER_SERVER", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, lstColumns);
			return tbl;
		}

		/// <summary>
		/// Walks the columns the same way as GetTable, but fills each column's CodeValues through
		/// GetCodeColumnData using the four connection strings.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> lstColumns = new List<Column>();
			PropertyInfo[] _params = typeof(Parameters).GetProperties();

			if (_params.Length > 0)
			{
				for (int i = 0; i < _params.Length; i++)
				{
					string paramName = _params[i].Name;
					string colName = GetColumnDBName(paramName);
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)_params[i].GetValue(null, null);
					string dbType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> colCodes = GetCodeColumn(paramName);
					CodeValues colCodeValues = GetCodeColumnData(paramName, colCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column c = new Column(colName, paramName, dbType, size, precision, scale, colCodes, colCodeValues);
					lstColumns.Add(c);
				}
			}

			Table tbl = new Table("ZOpacOperatorServer", "ZOPAC_OPER_SERVER", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, lstColumns);
			return tbl;
		}

		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and codes has at least one entry.
		/// Only then is the nested _ZOpacOperatorServerCodeValues type found by name and built
		/// through its four-string constructor.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues colCodeValues = new CodeValues();
			if (CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type myType = typeof(_ZOpacOperatorServer);
					Type codeType = myType.GetNestedType("_ZOpacOperatorServerCodeValues");
					object[] codeValParams = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] paramTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
					// GetConstructor matches the four string parameter types exactly, so the
					// four-argument constructor of _ZOpacOperatorServerCodeValues must keep that
					// signature.
					object objCode = codeType.GetConstructor(paramTypes).Invoke(codeValParams);
					PropertyInfo _propCodeValues = typeof(_ZOpacOperatorServerCodeValues).GetProperty(colName);
					// Reads the property named colName on the new instance as a Dictionary<object,
					// object>, and adds it to the result only when it has at least one entry.
					Dictionary<object, object> codeValues = (Dictionary<object, object>)_propCodeValues.GetValue(objCode, null);

					if (codeValues.Count > 0)
					{
						colCodeValues.Add(colName, codeValues);
					}
				}
			}

			return colCodeValues;
		}

		/// <summary>
		/// Returns the number of rows in DataTable. It first renames the database column headers to
		/// friendly names, and when CodeColumns and addCodes are both true it also appends
		/// description columns filled from code lookups.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string colFriendlyName = string.Empty;

			// rename dataset column headers
			for (int i = 0; i < DataTable.Columns.Count; i++)
			{
				// Headers that are not database names, including ones renamed before, get an empty
				// friendly name and keep their header, so a second call does not rename them
				// again.
				colFriendlyName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(colFriendlyName))
				{
					DataTable.Columns[i].ColumnName = colFriendlyName;
				}
			}

			if (CodeColumns == true)
			{
				if (addCodes == true)
				{
					// get table definition
					if (seletedTable == null)
					{
						// A caller may pass a Table it already built to avoid rebuilding it; null
						// triggers the database lookups in GetTableAndCodeValues.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					// create desc columns and code values collection
					List<CodeValues> lstCodeValues = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column column = seletedTable.Columns[i];
						bool diff = false;

						// Columns are matched by FriendlyName because the headers were renamed
						// above, so the renaming loop must run before this one.
						if (column.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							// check if any code != value
							diff = false;
							foreach (KeyValuePair<string, string> code in column.CodeValues.Codes)
							{
								// A code map where every key equals its value, such as {A: A, B:
								// B}, adds nothing. A single differing pair, such as {A: Active},
								// is enough to add the column.
								if (!code.Key.Equals(code.Value))
								{
									diff = true;
									break;
								}
							}

							// add desc column to dataset
							if (diff)
							{
								// For a column named Sequence this adds a SequenceDesc string
								// column after all existing columns.
								DataColumn newCol = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
								DataTable.Columns.Add(newCol);

								// add codevalues to collection for later
								CodeValues cv = new CodeValues();
								// The CodeValues is keyed by the Desc column name so that the row
								// pass below can find it by header.
								cv.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								lstCodeValues.Add(cv);
							}
						}
					}

					// create desc values
					if (lstCodeValues.Count > 0)
					{
						string colSrc = string.Empty, colDest = string.Empty, codeValue = string.Empty;
						string tempColName = string.Empty;
               
						// Walks every row and every column. Only headers ending in Desc that have
						// a matching entry in lstCodeValues are filled, so other columns whose
						// names happen to end in Desc are left alone.
						for (int r = 0; r < DataTable.Rows.Count; r++)
						{
							DataRow drSrc = DataTable.Rows[r];

							for (int i = 0; i < DataTable.Columns.Count; i++)
							{
								tempColName = DataTable.Columns[i].ColumnName;

								// check if column is desc col
								if (tempColName.EndsWith("Desc"))
								{
									// find which CodeValues to use
									CodeValues tempCodeValues = null;
									// The match ignores case by upper-casing both names before
									// comparing.
									tempCodeValues = lstCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(tempColName.ToUpper()));

									// get code desc & code
									if (tempCodeValues != null)
									{
										// Dropping the last four characters turns SequenceDesc
										// back into Sequence, the column that holds the code.
										colDest = tempColName.Remove(tempColName.Length - 4);
										// The cast throws when the cell is not a string, such as
										// DBNull or a boxed integer, and the dictionary indexer
										// throws when the code is not a key. In either case the
										// catch copies the raw cell value into the Desc column.
										try
										{
											// if using actual code
											codeValue = (string)drSrc[colDest];
											drSrc[tempColName] = tempCodeValues.Codes[codeValue];
										}
										catch
										{
											// if using actual code but what if it's a dup
											drSrc[tempColName] = drSrc[colDest];
										}
									}
								}
							}
						}
					}
				}
			}

			// Renaming headers and adding Desc columns do not change the row count, so this equals
			// the number of rows already loaded.
			return DataTable.Rows.Count;
		}

		#endregion

		#region OleDbCommand Create Command Functions
		/// <summary>
		/// OleDb ? placeholders are bound by position, so the three parameters must be added in the
		/// same order as the column list. SourceColumn and SourceVersion make a data adapter fill
		/// each one from the row's current value.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into "+this.Table);
			sb.AppendLine("(ZOS_OPERATOR_NO, ZOS_SEQUENCE, ZOS_SERVER_NO)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?)");

			cmd.CommandText = sb.ToString();
			System.Data.OleDb.OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.OperatorId);
			param.SourceColumn = ColumnNames.OperatorId;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ServerId);
			param.SourceColumn = ColumnNames.ServerId;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// SET takes the current values of all three columns, while WHERE takes the original
		/// OperatorId and ServerId. A row whose key values were edited is therefore still found by
		/// the values it was loaded with, and ZOS_SEQUENCE is not part of the match.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update "+this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("ZOS_OPERATOR_NO = ?,");
			sb.AppendLine("ZOS_SEQUENCE = ?,");
			sb.AppendLine("ZOS_SERVER_NO = ?"); 
			sb.AppendLine("Where");
			sb.AppendLine("ZOS_OPERATOR_NO = ? and");
			sb.AppendLine("ZOS_SERVER_NO = ?");

			cmd.CommandText = sb.ToString();
			System.Data.OleDb.OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.OperatorId);
			param.SourceColumn = ColumnNames.OperatorId;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ServerId);
			param.SourceColumn = ColumnNames.ServerId;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			// OperatorId and ServerId are added a second time from fresh Parameters objects,
			// because one parameter object cannot be held twice by a collection. These copies read
			// the Original version for the WHERE part.
			param = cmd.Parameters.Add(Parameters.OperatorId);
			param.SourceColumn = ColumnNames.OperatorId;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.ServerId);
			param.SourceColumn = ColumnNames.ServerId;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}


		/// <summary>
		/// Deletes by the original OperatorId and ServerId only; with positional ? placeholders,
		/// the two parameters must stay in this order.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ZOS_OPERATOR_NO = ? and");
			sb.AppendLine("ZOS_SERVER_NO = ?");

			cmd.CommandText = sb.ToString();
			System.Data.OleDb.OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.OperatorId);
			param.SourceColumn = ColumnNames.OperatorId;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.ServerId);
			param.SourceColumn = ColumnNames.ServerId;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}

		#endregion
	
		#region OracleCommand Create Command Functions
		/// <summary>
		/// The Oracle counterpart of CreateInsertCommand, using :1 to :3 placeholders. The param
		/// array only holds references to the added parameters so their SourceColumn and
		/// SourceVersion can be set.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into "+this.Table);
			sb.AppendLine("(ZOS_OPERATOR_NO, ZOS_SEQUENCE, ZOS_SERVER_NO)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3)");

			cmd.CommandText = sb.ToString();
			OracleParameter[] param = new OracleParameter[3];

			param[0] = cmd.Parameters.Add(ParametersOracle.OperatorId);
			param[0].SourceColumn = ColumnNames.OperatorId;
			param[0].SourceVersion = System.Data.DataRowVersion.Current;
			
			param[1] = cmd.Parameters.Add(ParametersOracle.Sequence);
			param[1].SourceColumn = ColumnNames.Sequence;
			param[1].SourceVersion = System.Data.DataRowVersion.Current;
			
			param[2] = cmd.Parameters.Add(ParametersOracle.ServerId);
			param[2].SourceColumn = ColumnNames.ServerId;
			param[2].SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Placeholders :1 to :5 follow the same current-then-original layout as the OleDb update,
		/// and the parameters are added in placeholder order.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("ZOS_OPERATOR_NO = :1,");
			sb.AppendLine("ZOS_SEQUENCE = :2,");
			sb.AppendLine("ZOS_SERVER_NO = :3");
			sb.AppendLine("Where");
			sb.AppendLine("ZOS_OPERATOR_NO = :4 and");
			sb.AppendLine("ZOS_SERVER_NO = :5");

			cmd.CommandText = sb.ToString();
			OracleParameter[] param = new OracleParameter[5];

			param[0] = cmd.Parameters.Add(ParametersOracle.OperatorId);
			param[0].SourceColumn = ColumnNames.OperatorId;
			param[0].SourceVersion = System.Data.DataRowVersion.Current;
			
			param[1] = cmd.Parameters.Add(ParametersOracle.Sequence);
			param[1].SourceColumn = ColumnNames.Sequence;
			param[1].SourceVersion = System.Data.DataRowVersion.Current;
			
			param[2] = cmd.Parameters.Add(ParametersOracle.ServerId);
			param[2].SourceColumn = ColumnNames.ServerId;
			param[2].SourceVersion = System.Data.DataRowVersion.Current;
			
			param[3] = cmd.Parameters.Add(ParametersOracle.OperatorId);
			param[3].SourceColumn = ColumnNames.OperatorId;
			param[3].SourceVersion = System.Data.DataRowVersion.Original;
			
			param[4] = cmd.Parameters.Add(ParametersOracle.ServerId);
			param[4].SourceColumn = ColumnNames.ServerId;
			param[4].SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
		}


		/// <summary>
		/// Removes the row matched by the original OperatorId at :1 and the original ServerId at
		/// :2.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ZOS_OPERATOR_NO = :1 and");
			sb.AppendLine("ZOS_SERVER_NO = :2");

			cmd.CommandText = sb.ToString();
			OracleParameter[] param = new OracleParameter[2];

			param[0] = cmd.Parameters.Add(ParametersOracle.OperatorId);
			param[0].SourceColumn = ColumnNames.OperatorId;
			param[0].SourceVersion = System.Data.DataRowVersion.Original;
			
			param[1] = cmd.Parameters.Add(ParametersOracle.ServerId);
			param[1].SourceColumn = ColumnNames.ServerId;
			param[1].SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
		}

		#endregion
	
		#region ColumnNames Class

		/// <summary>
		/// These property names are the C# names used by the entity and must match the property
		/// names of Parameters, because GetTable and GetTableAndCodeValues look up each Parameters
		/// name in this class.
		/// </summary>
		public class ColumnNames
		{
			public static string OperatorId
			{
				get
				{ 
					return "ZOS_OPERATOR_NO";
				}
			}
			
			public static string Sequence
			{
				get
				{ 
					return "ZOS_SEQUENCE";
				}
			}
			
			public static string ServerId
			{
				get
				{ 
					return "ZOS_SERVER_NO";
				}
			}
			
		}
		#endregion

		#region ColumnDBNames Class

		/// <summary>
		/// The opposite mapping to ColumnNames: property names are the database column names, used
		/// by GetColumnFriendlyName to rename DataTable headers, so both classes need an entry for
		/// each column.
		/// </summary>
		public class ColumnDBNames
		{
			public static string ZOS_OPERATOR_NO
			{
				get
				{
					return "OperatorId";
				}
			}

			public static string ZOS_SEQUENCE
			{
				get
				{
					return "Sequence";
				}
			}

			public static string ZOS_SERVER_NO
			{
				get
				{
					return "ServerId";
				}
			}
		}
		#endregion

		#region Parameters Class
		/// <summary>
		/// Every read returns a new OleDbParameter, so a command can take the same column twice
		/// without sharing an instance. The names are not used to bind the positional ?
		/// placeholders.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.OleDb.OleDbParameter OperatorId
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@ZOS_OPERATOR_NO", OleDbType.Integer);
				}
			}

			public static System.Data.OleDb.OleDbParameter Sequence
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@ZOS_SEQUENCE", OleDbType.Integer);
				}
			}

			public static System.Data.OleDb.OleDbParameter ServerId
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@ZOS_SERVER_NO", OleDbType.Integer);
				}
			}

		}
		#endregion

		#region ParameterOracle Class
		/// <summary>
		/// Chosen by the where-clause tear-off when the connection string contains CONNECT_DATA=,
		/// and used by all three Oracle command builders; each read returns a new object.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter OperatorId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZOS_OPERATOR_NO", OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Sequence
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZOS_SEQUENCE", OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter ServerId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZOS_SERVER_NO", OracleDbType.Int32);
				}
			}

		}
		#endregion

		#region _ZOpacOperatorServerCodes Class

		/// <summary>
		/// Has no properties, so GetCodeColumn finds nothing for any column of this table.
		/// </summary>
		public class _ZOpacOperatorServerCodes
		{
		}
		#endregion

		#region _ZOpacOperatorServerCodeValues Class

		/// <summary>
		/// Built through reflection by GetCodeColumnData; the base DataEntityCodes supplies the
		/// ConnectString properties that the four-argument constructor fills.
		/// </summary>
		public class _ZOpacOperatorServerCodeValues : DataEntityCodes
		{
			private string db = string.Empty;

			public _ZOpacOperatorServerCodeValues()
			{
				this.db = string.Empty;
			}

			/// <summary>
			/// GetCodeColumnData locates this constructor by its four string parameter types, in
			/// the order CAT, LIB, LOCAL, STATS.
			/// </summary>
			public _ZOpacOperatorServerCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
