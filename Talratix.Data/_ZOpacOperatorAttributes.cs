/*
 * Maps rows of the ZOPAC_OPER_ATTR table in the STATS database, with three integer columns, onto
 * typed nullable properties, and supplies the OleDb and Oracle insert, update and delete commands
 * for it. Query conditions are built through Where, Aggregate and Having, whose column properties
 * create a parameter and register it with the entity's Query. The Where side picks an Oracle or an
 * OleDb parameter by whether the connection string contains "CONNECT_DATA=". Column names are
 * translated in both directions by reflection over the nested ColumnNames and ColumnDBNames
 * classes. GetTable and GetTableAndCodeValues describe the columns from the Parameters class, and
 * SetCodeColumns renames a loaded DataTable's columns to friendly names and can add "Desc" columns
 * filled from code values. FlushData drops the cached clause objects so that a following query
 * starts with new ones.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using Talratix.Data.Core;
using System.Linq;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so callers work through a derived class; the only fields declared here are the
	/// three lazily created clause objects.
	/// </summary>
	public abstract class _ZOpacOperatorAttributes : DataEntity
	{
		public _ZOpacOperatorAttributes()
		{
			// Table is read back by every command builder below, which puts it straight into the
			// SQL text.
			base.Table = "ZOPAC_OPER_ATTR";
			base.IsView = false;
			base.DatabaseValue = DataEntity.TalratixDatabase.STATS;
            // With CodeColumns false, GetCodeColumn returns an empty dictionary, GetCodeColumnData
            // returns an empty CodeValues, and SetCodeColumns only renames columns; the code-value
            // paths run only if something sets it to true.
            base.CodeColumns = false;
		}

		//Sets\Gets

		public System.Nullable<System.Int32> AttributeId
		{
			// Reads and writes go through the base class under the database column name from
			// ColumnNames, so AttributeId is stored under ZOA_ATTR_NO.
			get
			{
				return base.GetInt(ColumnNames.AttributeId);
			}
			set
			{
				base.SetInt(ColumnNames.AttributeId, value);
			}
		}
		public System.Nullable<System.Int32> OperatorId
		{
			get
			{
				return base.GetInt(ColumnNames.OperatorId);
			}
			set
			{
				base.SetInt(ColumnNames.OperatorId, value);
			}
		}
		public System.Nullable<System.Int32> Sequence
		{
			get
			{
				return base.GetInt(ColumnNames.Sequence);
			}
			set
			{
				base.SetInt(ColumnNames.Sequence, value);
			}
		}

		//Where clause related code
		private WhereClause whereClause;
		/// <summary>
		/// Created on first use and cached until FlushData, so every access in between shares one
		/// clause object and its cached parameters.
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

		private AggregateClause aggregateClause;

		/// <summary>
		/// Same lazy caching as Where; each column parameter fetched through it is added to Query
		/// once as an aggregate column.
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
		
		/// <summary>
		/// Each column property caches the parameter that TearOff builds on first access, so
		/// reading Where.AttributeId twice yields one registered condition. To put two conditions
		/// on one column, read TearOff.AttributeId directly, which registers a new parameter on
		/// every read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public WhereParameter AttributeId
			{
				get
				{
					if(attributeId == null)
					{
						// TearOff registers the parameter as it creates it, so this caching is
						// what keeps repeated reads from adding duplicate conditions.
						attributeId = TearOff.AttributeId;
					}
					return attributeId;
				}
			}
			
			public WhereParameter OperatorId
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
			
			public WhereParameter Sequence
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
			
			
			/// <summary>
			/// Kept so the tear-off can reach the entity's ConnectionString and Query.
			/// </summary>
			private DataEntity entity;
			private WhereParameter attributeId;
			private WhereParameter operatorId;
			private WhereParameter sequence;
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Builds a fresh parameter on every property read and registers it with the entity's
			/// Query at once, so merely reading a property adds a condition.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
		
				public WhereParameter AttributeId
				{
					get
					{
						WhereParameter dbColumn; 
						// A connection string containing "CONNECT_DATA=" is taken as Oracle and
						// gets an OracleParameter from ParametersOracle; any other string gets an
						// OleDbParameter from Parameters. The test runs at the moment of the read,
						// so the entity's connection string must be set before conditions are
						// built.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							dbColumn= new WhereParameter(ColumnNames.AttributeId, ParametersOracle.AttributeId);
						else
                            dbColumn= new WhereParameter(ColumnNames.AttributeId, Parameters.AttributeId);

						// Registration happens before returning, so the caller does not add the
						// returned parameter to the query itself.
						whereClause.entity.Query.AddWhereParameter(dbColumn);
						return dbColumn;
					}
				}
				
				public WhereParameter OperatorId
				{
					get
					{
						WhereParameter dbColumn; 
						// Same Oracle-or-OleDb choice as for AttributeId.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							dbColumn= new WhereParameter(ColumnNames.OperatorId, ParametersOracle.OperatorId);
						else
                            dbColumn= new WhereParameter(ColumnNames.OperatorId, Parameters.OperatorId);

						whereClause.entity.Query.AddWhereParameter(dbColumn);
						return dbColumn;
					}
				}
				
				public WhereParameter Sequence
				{
					get
					{
						WhereParameter dbColumn; 
						// Same Oracle-or-OleDb choice as for AttributeId.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							dbColumn= new WhereParameter(ColumnNames.Sequence, ParametersOracle.Sequence);
						else
                            dbColumn= new WhereParameter(ColumnNames.Sequence, Parameters.Sequence);

						whereClause.entity.Query.AddWhereParameter(dbColumn);
						return dbColumn;
					}
				}
				
				/// <summary>
				/// Set once by the constructor; through it the tear-off reads the clause's private
				/// entity field, which a nested class may access.
				/// </summary>
				public WhereClause whereClause;
			}

			/// <summary>
			/// One tear-off per clause, created lazily and dropped along with the clause by
			/// FlushData.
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
			
		/// <summary>
		/// Mirrors WhereClause: column properties cache the first aggregate parameter, while
		/// TearOff makes and registers a new one on each read. Unlike the where parameters, these
		/// carry only the column name and no provider-specific parameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public AggregateParameter AttributeId
			{
				get
				{
					if(attributeId == null)
					{
						// Cached for the same reason as in WhereClause, so repeated reads register
						// one aggregate column.
						attributeId = TearOff.AttributeId;
					}
					return attributeId;
				}
			}
			
			public AggregateParameter OperatorId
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
			
			public AggregateParameter Sequence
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
			
			
			private DataEntity entity;
			private AggregateParameter attributeId;
			private AggregateParameter operatorId;
			private AggregateParameter sequence;
			private AggregateParameterTearOff tearOff;
			
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
		
				public AggregateParameter AttributeId
				{
					get
					{
						// Built from the database column name alone, so the same object serves
						// both providers.
						AggregateParameter dbColumn = new AggregateParameter(ColumnNames.AttributeId);
						aggregateClause.entity.Query.AddAggregateParameter(dbColumn);
						return dbColumn;
					}
				}
				
				public AggregateParameter OperatorId
				{
					get
					{
						AggregateParameter dbColumn = new AggregateParameter(ColumnNames.OperatorId);
						aggregateClause.entity.Query.AddAggregateParameter(dbColumn);
						return dbColumn;
					}
				}
				
				public AggregateParameter Sequence
				{
					get
					{
						AggregateParameter dbColumn = new AggregateParameter(ColumnNames.Sequence);
						aggregateClause.entity.Query.AddAggregateParameter(dbColumn);
						return dbColumn;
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

		}
			
		#region HavingClause

		private HavingClause havingClause;

		/// <summary>
		/// Lazily created and cached like Where and Aggregate, and cleared by FlushData.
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

		/// <summary>
		/// Same pattern as AggregateClause, registering through AddHavingParameter: the cached
		/// properties register once per clause, and TearOff registers on every read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public HavingParameter AttributeId
			{
				get
				{
					if(attributeId == null)
					{
						attributeId = TearOff.AttributeId;
					}
					return attributeId;
				}
			}
			
			public HavingParameter OperatorId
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
			
			public HavingParameter Sequence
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
			
			
			private DataEntity entity;
			private HavingParameter attributeId;
			private HavingParameter operatorId;
			private HavingParameter sequence;
			private HavingParameterTearOff tearOff;
			
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
		
				public HavingParameter AttributeId
				{
					get
					{
						HavingParameter dbColumn = new HavingParameter(ColumnNames.AttributeId);
						havingClause.entity.Query.AddHavingParameter(dbColumn);
						return dbColumn;
					}
				}
				
				public HavingParameter OperatorId
				{
					get
					{
						HavingParameter dbColumn = new HavingParameter(ColumnNames.OperatorId);
						havingClause.entity.Query.AddHavingParameter(dbColumn);
						return dbColumn;
					}
				}
				
				public HavingParameter Sequence
				{
					get
					{
						HavingParameter dbColumn = new HavingParameter(ColumnNames.Sequence);
						havingClause.entity.Query.AddHavingParameter(dbColumn);
						return dbColumn;
					}
				}

				private HavingClause havingClause;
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
		
		/// <summary>
		/// Dropping the three clause objects also drops their cached parameters and tear-offs, so
		/// the next Where, Aggregate or Having access builds new ones bound to the entity's Query;
		/// the base flush runs afterwards.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			base.FlushData();
		}

		// get column friendly name
		public string GetColumnFriendlyName(string colName)
		{
			// Looks up a static property on ColumnDBNames whose name equals the database column
			// name, using the default case-sensitive match. For example, "ZOA_SEQUENCE" gives
			// "Sequence", while "zoa_sequence" or "Column1" finds no property and yields an empty
			// string.
			string com;

			System.Reflection.PropertyInfo fn = typeof(ColumnDBNames).GetProperty(colName);
			if (fn == null)
				return string.Empty;

			// The target is null because the properties are static.
			com = (string)fn.GetValue(null, null);

			return com;
		}

		// get column DB name if column starts with a number
		public string GetColumnDBName(string colName)
		{
			// The reverse lookup through ColumnNames: "Sequence" gives "ZOA_SEQUENCE" and an
			// unknown name gives an empty string. GetTable and GetTableAndCodeValues rely on it to
			// pair each Parameters property with its database name, since the two classes use the
			// same property names.
			string com;

			System.Reflection.PropertyInfo fn = typeof(ColumnNames).GetProperty(colName);
			if (fn == null)
				return string.Empty;

			com = (string)fn.GetValue(null, null);

			return com;
		}

		// Codes
		// return Dictionary with key<DBValue> and value<FriendlyDescription>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts with an empty dictionary, which is returned unchanged when CodeColumns is
			// false or no property on _ZOpacOperatorAttributesCodes matches; that nested class
			// declares no properties, so the lookup finds nothing.
			Dictionary<string, string> com = new Dictionary<string, string>();
			if (CodeColumns)
			{

				System.Reflection.PropertyInfo fn = typeof(_ZOpacOperatorAttributesCodes).GetProperty(colName);
				if (fn != null)
				{
					com = (Dictionary<string, string>)fn.GetValue(null, null);
				}

			}
			return com;
		}

		/// <summary>
		/// Describes the table by reflecting over the public static properties of Parameters. Each
		/// read creates a new OleDbParameter whose DbType (Int32 for OleDbType.Integer), Size,
		/// Precision and Scale become the column's type and sizes. Code values stay an empty
		/// CodeValues, so no connection is needed.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			
			// check parameters
			System.Reflection.PropertyInfo[] itmParameters = typeof(Parameters).GetProperties();
			if (itmParameters.Length > 0)
			{
				for (int i = 0; i < itmParameters.Length; i++)
				{
					string colName = itmParameters[i].Name;
					string colDatabaseName = this.GetColumnDBName(colName);

                    // The cast holds because each Parameters property returns an OleDbParameter; a
                    // property of another type added there would make it throw
                    // InvalidCastException.
                    OleDbParameter sqlParm = (OleDbParameter)itmParameters[i].GetValue(null, null);
					string colType = sqlParm.DbType.ToString();
					int colLength = sqlParm.Size;
					int colPrecision = sqlParm.Precision;
					int colScale = sqlParm.Scale;

					Dictionary<string, string> colCode = this.GetCodeColumn(colName);
					CodeValues colCodes = new CodeValues();
					

					Column column = new Column(colDatabaseName, colName, colType, colLength, colPrecision,
						colScale, colCode, colCodes);

					columns.Add(column);
				}
			}
			
			// Passes the logical name, the physical table, the database name from the STATS enum
			// value and false for the view flag, matching the constructor's settings.
			Table returnTable = new Talratix.Data.Core.Table("ZOpacOperatorAttributes", "ZOPAC_OPER_ATTR", DataEntity.TalratixDatabase.STATS.ToString(), false, columns);
			return returnTable;
		}

		/// <summary>
		/// Same column walk as GetTable, but each column's code values are loaded through
		/// GetCodeColumnData with the four connection strings; while CodeColumns is false, that
		/// call returns an empty CodeValues without touching them.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();

			// check parameters
			System.Reflection.PropertyInfo[] itmParameters = typeof(Parameters).GetProperties();
			if (itmParameters.Length > 0)
			{
				for (int i = 0; i < itmParameters.Length; i++)
				{
					string colName = itmParameters[i].Name;
					string colDatabaseName = this.GetColumnDBName(colName);

                    OleDbParameter sqlParm = (OleDbParameter)itmParameters[i].GetValue(null, null);
					string colType = sqlParm.DbType.ToString();
					int colLength = sqlParm.Size;
					int colPrecision = sqlParm.Precision;
					int colScale = sqlParm.Scale;

					Dictionary<string, string> colCode = this.GetCodeColumn(colName);
					CodeValues colCodes = this.GetCodeColumnData(colName, colCode, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					

                    Column column = new Column(colDatabaseName, colName, colType, colLength, colPrecision,
                        colScale, colCode, colCodes);

					columns.Add(column);
				}
			}

			Table returnTable = new Talratix.Data.Core.Table("ZOpacOperatorAttributes", "ZOPAC_OPER_ATTR", DataEntity.TalratixDatabase.STATS.ToString(), false, columns);
			return returnTable;
		}

		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and the column has at least one
		/// code. Otherwise it constructs _ZOpacOperatorAttributesCodeValues through its four-string
		/// constructor, reads the property named colName from that instance, and adds the result
		/// under colName only if it holds entries.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) 
		{
			CodeValues com = new CodeValues();
			if (CodeColumns && codes.Count > 0)
			{
				System.Type type = typeof(_ZOpacOperatorAttributes);
				// The nested type and its constructor are found by name and signature at run time,
				// so renaming the class or changing the constructor's parameters breaks this only
				// when it runs, not when it compiles.
				System.Type nestedType = type.GetNestedType("_ZOpacOperatorAttributesCodeValues");                
				object[] parm = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				System.Type[] types = new System.Type[]{typeof(string),typeof(string),typeof(string),typeof(string)};
				object q = nestedType.GetConstructor(types).Invoke(parm);				

				System.Reflection.PropertyInfo fn = typeof(_ZOpacOperatorAttributesCodeValues).GetProperty(colName);
				// The property must return a Dictionary<object, object>; any other type makes this
				// cast throw.
				Dictionary<object, object> colCodes = (Dictionary<object, object>)fn.GetValue(q, null);
				if (colCodes.Count > 0)
				{
					com.Add(colName, colCodes);
				}

			}

			return com;
		}

		/// <summary>
		/// Runs on an already filled DataTable and returns its row count. It first renames columns,
		/// then, only when CodeColumns and addCodes are both true, adds description columns from
		/// the code tables of seletedTable, building that table itself when it is null.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			// change columns which have different col names in the database
			// for instance select 1 is saved as Column1
			string colOrigName = string.Empty;  // original friendly name
			// Renaming comes first because the later Contains test looks columns up by friendly
			// name. For example, ZOA_ATTR_NO becomes AttributeId, while a name with no
			// ColumnDBNames property, such as Column1, keeps its name.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				colOrigName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(colOrigName))
				{
					this.DataTable.Columns[i].ColumnName = colOrigName;
				}
			}

			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// if selected table has not been set then set it
					if(seletedTable == null)
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					// loop thru selected table columns
					List<CodeValues> newCodeColumns = new List<CodeValues>();
					// A column of seletedTable gets a description column only if it has codes, is
					// present in the data under its friendly name, and has some code key that
					// differs from its text. A table such as {"Y":"Y","N":"N"} adds nothing, while
					// {"1":"Active"} adds one.
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column column = seletedTable.Columns[i];
						bool addCodeColumn = false;

						// if selected table column has code values
						// and column exists in the list of columns to be exported
						// check if code valu ecolumn needs to be added
						if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							addCodeColumn = false;
							foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in column.CodeValues.Codes)
							{
								if (!kvp.Key.Equals(kvp.Value))
								{
									addCodeColumn = true;
									break;
								}
							}

							if (addCodeColumn)
							{
								// then add this column 
								DataColumn cdColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
								// The new column is named after the friendly name plus "Desc", for
								// example AttributeIdDesc; if a column of that name already
								// exists, DataColumnCollection.Add throws DuplicateNameException.
								this.DataTable.Columns.Add(cdColumn);

								// copy codevalues
								CodeValues codeValues = new CodeValues();
								// The CodeValues is keyed by the Desc column name, so the row pass
								// below can find it from that column's name.
								codeValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);

								// add code values to code list
								newCodeColumns.Add(codeValues);
							}

						}

					}

					// if new columns added then go thru rows and add desc code
					if (newCodeColumns.Count > 0)
					{
						// The row pass visits every column ending in "Desc", but fills only those
						// whose name matches a recorded CodeValues, compared case-insensitively;
						// other Desc columns are left untouched.
						string colNameOrig = string.Empty;  // original code column
						string colVal = string.Empty;  // original code value

						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];

							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								string colName = this.DataTable.Columns[j].ColumnName;
								// loop thru colums only those ending with Desc
								if (colName.EndsWith("Desc"))
								{
									// get column from collection	
									CodeValues existingCodeColumn = newCodeColumns.Find(c => c.CodeColumn.ToUpper().Equals(colName.ToUpper()));

									// The source column name is the Desc name minus its last four
									// characters, so AttributeIdDesc reads from AttributeId.
									if (existingCodeColumn != null)
									{
										//remove the Desc for original code column to get hold on original code column value
										colNameOrig = colName.Remove(colName.Length - "Desc".Length);

										// The source value is cast to string and looked up in the
										// codes. Any failure, such as a DBNull or non-string value
										// or a code missing from the table, falls back to copying
										// the raw value, so with {"1":"Active"} the value "1"
										// becomes "Active" and "9" stays "9".
										try
										{
											colVal = (string)row[colNameOrig];
											row[colName] = existingCodeColumn.Codes[colVal];
										}
										catch
										{
											row[colName] = row[colNameOrig];
										}
									}
								}

							}


						}

					}

				}
			}

			// The count covers all rows, whether or not any description columns were added.
			return this.DataTable.Rows.Count;
		}
		#region Insert Command
		
		/// <summary>
		/// Uses positional ? placeholders, so OleDb binds the parameters in the order they are
		/// added, which must match the column list: attribute, operator, sequence.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();

			//sql statement for MSSQL
			
			sql.AppendLine("Insert Into " + this.Table );
			sql.AppendLine( "(ZOA_ATTR_NO, ZOA_OPERATOR_NO, ZOA_SEQUENCE)" );
			sql.AppendLine( "Values" );
			sql.AppendLine( "(?, ?, ?)" );
			
			cmd.CommandText = sql.ToString();

            OleDbParameter param = null;

			//Parameters
			param = cmd.Parameters.Add( Parameters.AttributeId );
			// Each Parameters read returns a new OleDbParameter, so no object already held by
			// another collection is added here. SourceColumn with the Current version takes each
			// value from the row's present data when the row is applied to the command.
			param.SourceColumn = ColumnNames.AttributeId;
			param.SourceVersion = DataRowVersion.Current;
			  
			param = cmd.Parameters.Add( Parameters.OperatorId );
			param.SourceColumn = ColumnNames.OperatorId;
			param.SourceVersion = DataRowVersion.Current;
			  
			param = cmd.Parameters.Add( Parameters.Sequence );
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;
			  
			
			return cmd;
			
		}
		
		#endregion
		
		#region Update Command
		
		/// <summary>
		/// The SET part writes all three columns from Current values, while the WHERE part matches
		/// on the Original attribute and operator numbers, so a row whose key columns were edited
		/// is still found by its old key; the five ? marks bind in the order the parameters are
		/// added.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();

			//sql statement for MSSQL
			
			sql.AppendLine("Update " + this.Table);
			sql.AppendLine( "Set " );
			sql.AppendLine( "ZOA_ATTR_NO = ?," );
			sql.AppendLine( "ZOA_OPERATOR_NO = ?," );
			sql.AppendLine( "ZOA_SEQUENCE = ?" );
			sql.AppendLine( "Where" );
			sql.AppendLine( "ZOA_ATTR_NO = ? and" );
			sql.AppendLine( "ZOA_OPERATOR_NO = ?" );
			

			cmd.CommandText = sql.ToString();

            OleDbParameter param = null;

			//Parameters
			
			param = cmd.Parameters.Add(Parameters.AttributeId);
			param.SourceColumn = ColumnNames.AttributeId;
			param.SourceVersion = DataRowVersion.Current;
			  
			param = cmd.Parameters.Add(Parameters.OperatorId);
			param.SourceColumn = ColumnNames.OperatorId;
			param.SourceVersion = DataRowVersion.Current;
			  
			param = cmd.Parameters.Add(Parameters.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;
			  
			// The fourth and fifth parameters repeat the key columns with Original versions; they
			// are new objects, so adding AttributeId a second time does not collide with the
			// first.
			param = cmd.Parameters.Add(Parameters.AttributeId);
			param.SourceColumn = ColumnNames.AttributeId;
			param.SourceVersion = DataRowVersion.Original;
			  
			param = cmd.Parameters.Add(Parameters.OperatorId);
			param.SourceColumn = ColumnNames.OperatorId;
			param.SourceVersion = DataRowVersion.Original;
			  
			
			return cmd;
		}
		
		#endregion
	
		#region Delete Command

		/// <summary>
		/// Identifies the row only by its Original attribute and operator numbers, so a row edited
		/// before deletion still matches the stored row; the sequence plays no part.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();

			
			//sql statement for MSSQL
			
			sql.AppendLine( "Delete From " + this.Table );
			
			sql.AppendLine( "Where" );
			sql.AppendLine( "ZOA_ATTR_NO = ? and" );
			sql.AppendLine( "ZOA_OPERATOR_NO = ?" );
			
			
			cmd.CommandText = sql.ToString();

            OleDbParameter param = null;
			
			//Parameters

			
			param = cmd.Parameters.Add( Parameters.AttributeId );
			param.SourceColumn = ColumnNames.AttributeId;
			param.SourceVersion = DataRowVersion.Original;
			
			
			param = cmd.Parameters.Add( Parameters.OperatorId );
			param.SourceColumn = ColumnNames.OperatorId;
			param.SourceVersion = DataRowVersion.Original;
			
			
			return cmd;
		}
		
		#endregion

        #region Insert Command Oracle

		/// <summary>
		/// Oracle form of the insert, with :1 to :3 placeholders. OracleCommand binds by position
		/// unless BindByName is set, and it is not set here, so the @ names from ParametersOracle
		/// need not match the placeholders, but the add order must.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();

			//sql statement            
			sql.AppendLine("Insert Into " + this.Table );
			sql.AppendLine( "(ZOA_ATTR_NO, ZOA_OPERATOR_NO, ZOA_SEQUENCE)" );
			sql.AppendLine( "Values" );
			sql.AppendLine( "(:1, :2, :3)" );
			
			cmd.CommandText = sql.ToString();
  
			//Parameters
			OracleParameter[] parm = new OracleParameter[3];
            // The array only holds references for setting SourceColumn and SourceVersion; the
            // command's own collection is what gets bound.
            parm[0] = cmd.Parameters.Add(ParametersOracle.AttributeId);
			parm[0].SourceColumn = ColumnNames.AttributeId;
			parm[0].SourceVersion = DataRowVersion.Current;
			  
            parm[1] = cmd.Parameters.Add(ParametersOracle.OperatorId);
			parm[1].SourceColumn = ColumnNames.OperatorId;
			parm[1].SourceVersion = DataRowVersion.Current;
			  
			parm[2] = cmd.Parameters.Add( ParametersOracle.Sequence);
			parm[2].SourceColumn = ColumnNames.Sequence;
			parm[2].SourceVersion = DataRowVersion.Current;
			  
			
			return cmd;
			
		}
		
		#endregion
		
		#region Update Command Oracle

		/// <summary>
		/// Same layout as the OleDb update, with SET values from Current and :4 and :5 taking the
		/// old key values from Original.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();

			//sql statement            
			sql.AppendLine("Update " + this.Table);
			sql.AppendLine( "Set " );
			sql.AppendLine( "ZOA_ATTR_NO = :1," );
			sql.AppendLine( "ZOA_OPERATOR_NO = :2," );
			sql.AppendLine( "ZOA_SEQUENCE = :3" );
			sql.AppendLine( "Where" );
			sql.AppendLine( "ZOA_ATTR_NO = :4 and" );
			sql.AppendLine( "ZOA_OPERATOR_NO = :5" );
			

			cmd.CommandText = sql.ToString();

			//Parameters
			OracleParameter[] parm = new OracleParameter[5];
            parm[0] = cmd.Parameters.Add(ParametersOracle.AttributeId);
			parm[0].SourceColumn = ColumnNames.AttributeId;
			parm[0].SourceVersion = DataRowVersion.Current;
			  
			parm[1] = cmd.Parameters.Add( ParametersOracle.OperatorId);
			parm[1].SourceColumn = ColumnNames.OperatorId;
			parm[1].SourceVersion = DataRowVersion.Current;
			  
            parm[2] = cmd.Parameters.Add(ParametersOracle.Sequence);
			parm[2].SourceColumn = ColumnNames.Sequence;
			parm[2].SourceVersion = DataRowVersion.Current;
			  
            parm[3] = cmd.Parameters.Add(ParametersOracle.AttributeId);
			parm[3].SourceColumn = ColumnNames.AttributeId;
			parm[3].SourceVersion = DataRowVersion.Original;
			  
			parm[4] = cmd.Parameters.Add( ParametersOracle.OperatorId);
			parm[4].SourceColumn = ColumnNames.OperatorId;
			parm[4].SourceVersion = DataRowVersion.Original;
			  
			
			return cmd;
		}
		
		#endregion
	
		#region Delete Command Oracle

		/// <summary>
		/// Deletes by the Original key pair, bound by position to :1 and :2.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();	
			
			//sql statement            
			sql.AppendLine( "Delete From " + this.Table );
			
			sql.AppendLine( "Where" );
			sql.AppendLine( "ZOA_ATTR_NO = :1 and" );
			sql.AppendLine( "ZOA_OPERATOR_NO = :2" );
			
			
			cmd.CommandText = sql.ToString();
			
			//Parameters
			OracleParameter[] parm = new OracleParameter[2];
            parm[0] = cmd.Parameters.Add(ParametersOracle.AttributeId);
			parm[0].SourceColumn = ColumnNames.AttributeId;
			parm[0].SourceVersion = DataRowVersion.Original;
			
            parm[1] = cmd.Parameters.Add(ParametersOracle.OperatorId);
			parm[1].SourceColumn = ColumnNames.OperatorId;
			parm[1].SourceVersion = DataRowVersion.Original;
			
			
			return cmd;
		}
		
		#endregion
	
		#region String Properties
		
		/// <summary>
		/// Maps the property names used throughout the class to database column names. The property
		/// names must equal those in Parameters, because GetTable pairs the two through
		/// GetColumnDBName by name.
		/// </summary>
		public class ColumnNames
		{
            public static string AttributeId { get { return "ZOA_ATTR_NO"; } }
            public static string OperatorId { get { return "ZOA_OPERATOR_NO"; } }
            public static string Sequence { get { return "ZOA_SEQUENCE"; } }
		}
		
		#endregion		
		
		#region String Properties
		
		/// <summary>
		/// The inverse of ColumnNames, keyed by database column name and read by
		/// GetColumnFriendlyName when SetCodeColumns renames loaded columns; both classes need
		/// updating together when a column is added or renamed.
		/// </summary>
		public class ColumnDBNames
		{
			// get column friendly name
            public static string ZOA_ATTR_NO { get { return "AttributeId"; } }
            public static string ZOA_OPERATOR_NO { get { return "OperatorId"; } }
            public static string ZOA_SEQUENCE { get { return "Sequence"; } }
		}
		
		#endregion	
                	
		#region Parameters
		
		/// <summary>
		/// Every read returns a new OleDbParameter of OleDbType.Integer. GetTable reflects over
		/// these properties, so each property here becomes one column in the table description.
		/// </summary>
		protected class Parameters
		{
            public static OleDbParameter AttributeId { get { return new OleDbParameter("@ZOA_ATTR_NO", OleDbType.Integer); } }
            public static OleDbParameter OperatorId { get { return new OleDbParameter("@ZOA_OPERATOR_NO", OleDbType.Integer); } }
            public static OleDbParameter Sequence { get { return new OleDbParameter("@ZOA_SEQUENCE", OleDbType.Integer); } }
		}
		
		/// <summary>
		/// The Oracle counterparts, also built fresh on each read, as OracleDbType.Int32. They are
		/// used by the Oracle command builders and by the where clause when the connection string
		/// contains "CONNECT_DATA=".
		/// </summary>
		protected class ParametersOracle
		{
            public static OracleParameter AttributeId { get { return new OracleParameter("@ZOA_ATTR_NO", OracleDbType.Int32); } }
            public static OracleParameter OperatorId { get { return new OracleParameter("@ZOA_OPERATOR_NO", OracleDbType.Int32); } }
            public static OracleParameter Sequence { get { return new OracleParameter("@ZOA_SEQUENCE", OracleDbType.Int32); } }
		}

		// class for all code column names
		public class _ZOpacOperatorAttributesCodes
		{
		}

		// class for all code columns possible values
		public class _ZOpacOperatorAttributesCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			public _ZOpacOperatorAttributesCodeValues()
			{
				db = string.Empty;
			}

		    /// <summary>
		    /// GetCodeColumnData finds this constructor by reflection on four string parameters, so
		    /// its signature has to stay as it is; it stores the four connection strings on the
		    /// DataEntityCodes base before any property is read.
		    /// </summary>
		    public _ZOpacOperatorAttributesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;

				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}

		#endregion
	}
}
