/*
 * Maps the PAYMENT_TYPE table of the LIB database onto a DataEntity. Its DESCRIPTION and TYPE
 * columns appear as the Name and Code properties, and the class builds insert, update and delete
 * commands for both OleDb and Oracle providers. Query conditions come through the Where, Aggregate
 * and Having properties. Each lazily creates a clause object whose column properties get a
 * parameter from a tear-off and register it on the entity's Query, so reading one adds it to the
 * query. FlushData drops these cached clauses so the next read starts over. Reflection over the
 * nested name, parameter and code classes translates column names and describes the table, which
 * SetCodeColumns uses to rename loaded columns and add description columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Text;
using System.Collections.Generic;
using Talratix.Data.Core;
using Talratix.Data;
using Oracle.ManagedDataAccess;
using Oracle.ManagedDataAccess.Client;



namespace  Talratix.Data
{
	#region _PaymentType
	/// <summary>
	/// Abstract base whose constructor fixes which table and database the inherited DataEntity
	/// machinery works against.
	/// </summary>
	public abstract class _PaymentType : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Table, view flag and database select where the base class reads and writes. CodeColumns
		/// false turns off the code lookups in GetCodeColumn, GetCodeColumnData and the description
		/// step of SetCodeColumns unless a subclass sets it to true.
		/// </summary>
		public _PaymentType()
		{
			this.Table = "PAYMENT_TYPE";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = false;
		}		
			
		#region Where Clause
		/// <summary>
		/// Entry point for WHERE conditions, built by the Where property with the owning entity so
		/// tear-offs can reach its Query and ConnectionString.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity entity;
				
			/// <summary>
			/// Caches the first parameter obtained from the tear-off, so repeated reads of
			/// Where.Name return the same object and register it on this clause's query once; read
			/// TearOff.Name directly to add a second condition on the same column.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Name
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


			public Talratix.Data.Core.WhereParameter Code
			{
				get
				{
					if(code == null)
					{
						code = TearOff.Code;
					}
					
					return code;
				}
			}



			private _PaymentType.WhereClause.WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Created on first use and kept for the life of this clause.
			/// </summary>
			public _PaymentType.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _PaymentType.WhereClause.WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region WhereParameterTearOff Class
			/// <summary>
			/// Each property read builds a new WhereParameter and adds it to the entity's Query,
			/// unlike the caching properties of WhereClause.
			/// </summary>
			public class WhereParameterTearOff
			{
				#region Public Class Methods
				
#pragma warning restore 0168
				public WhereParameterTearOff(_PaymentType.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				#endregion
				
				public Talratix.Data.Core.WhereParameter Name
				{
					get
					{
						Talratix.Data.Core.WhereParameter where = null;
						
						// A connection string containing CONNECT_DATA= is treated as Oracle, so
						// the condition carries an OracleParameter; any other string gets the
						// OleDb parameter. Both target the DESCRIPTION column.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new Talratix.Data.Core.WhereParameter(_PaymentType.ColumnNames.Name, _PaymentType.ParametersOracle.Name); 
						}
						else
						{
							where = new Talratix.Data.Core.WhereParameter(_PaymentType.ColumnNames.Name, _PaymentType.Parameters.Name); 
						}
						
						// Registration happens on every read, so reading this property twice
						// yields two conditions on the query.
						this.whereClause.entity.Query.AddWhereParameter(where); 
						return where;
					}
				}

				public Talratix.Data.Core.WhereParameter Code
				{
					get
					{
						Talratix.Data.Core.WhereParameter where = null;
						
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new Talratix.Data.Core.WhereParameter(_PaymentType.ColumnNames.Code, _PaymentType.ParametersOracle.Code); 
						}
						else
						{
							where = new Talratix.Data.Core.WhereParameter(_PaymentType.ColumnNames.Code, _PaymentType.Parameters.Code); 
						}
						
						this.whereClause.entity.Query.AddWhereParameter(where); 
						return where;
					}
				}
							
				public _PaymentType.WhereClause whereClause;
			}
			#endregion

			private Talratix.Data.Core.WhereParameter name;
			private Talratix.Data.Core.WhereParameter code;
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Same caching and tear-off pattern as WhereClause, but aggregate parameters carry only
		/// the column name and need no provider choice.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity entity;
						
			public Talratix.Data.Core.AggregateParameter Name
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
			public Talratix.Data.Core.AggregateParameter Code
			{
				get
				{
					if(code == null)
					{
						code = TearOff.Code;
					}
					
					return code;
				}
			}

			private _PaymentType.AggregateClause.AggregateParameterTearOff tearOff;
			
			public _PaymentType.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _PaymentType.AggregateClause.AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
			
			#region AggregateParameterTearOff Class
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(_PaymentType.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public Talratix.Data.Core.AggregateParameter Name
				{
					get
					{
						// A new parameter per read, registered on the query before it is returned.
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_PaymentType.ColumnNames.Name);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate); 
						return aggregate;
					}
				}
				public Talratix.Data.Core.AggregateParameter Code
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_PaymentType.ColumnNames.Code);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate); 
						return aggregate;
					}
				}

				private _PaymentType.AggregateClause aggregateClause;
			}
			#endregion
		
			private Talratix.Data.Core.AggregateParameter name;
			private Talratix.Data.Core.AggregateParameter code;
		}
		#endregion
		
		#region Having Clause
		/// <summary>
		/// Mirrors AggregateClause for HAVING conditions; each tear-off read adds a HavingParameter
		/// to the query.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity entity;
			
			public Talratix.Data.Core.HavingParameter Name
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

			public Talratix.Data.Core.HavingParameter Code
			{
				get
				{
					if(code == null)
					{
						code = TearOff.Code;
					}
					
					return code;
				}
			}

			private _PaymentType.HavingClause.HavingParameterTearOff tearOff;
			
			public _PaymentType.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _PaymentType.HavingClause.HavingParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region HavingParameterTearOff Class
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(_PaymentType.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter Name
				{
					get
					{
						Talratix.Data.Core.HavingParameter aggregate = new Talratix.Data.Core.HavingParameter(_PaymentType.ColumnNames.Name);
						this.havingClause.entity.Query.AddHavingParameter(aggregate); 
						return aggregate;
					}
				}

				public Talratix.Data.Core.HavingParameter Code
				{
					get
					{
						Talratix.Data.Core.HavingParameter aggregate = new Talratix.Data.Core.HavingParameter(_PaymentType.ColumnNames.Code);
						this.havingClause.entity.Query.AddHavingParameter(aggregate); 
						return aggregate;
					}
				}

				private _PaymentType.HavingClause havingClause;
			}
			#endregion
		
			private Talratix.Data.Core.HavingParameter name;
			private Talratix.Data.Core.HavingParameter code;
		}
		#endregion
		
		/// <summary>
		/// Reads and writes the DESCRIPTION column of the current row through the base accessors.
		/// </summary>
		public string Name 
		{
			get
			{
				return base.GetString(_PaymentType.ColumnNames.Name); 
			}
			
			set
			{
				base.SetString(_PaymentType.ColumnNames.Name, value);
			}
		}
		
		/// <summary>
		/// Backed by the TYPE column; declared nullable so a missing value can be represented.
		/// </summary>
		public int? Code 
		{
			get
			{
				return base.GetInt(_PaymentType.ColumnNames.Code); 
			}
			
			set
			{
				base.SetInt(_PaymentType.ColumnNames.Code, value);
			}
		}
		
		#region String Properties
		
		
		
		
		#endregion
		
		#region Where Clause Management

		/// <summary>
		/// Lazily created and reused until FlushData clears it.
		/// </summary>
		public _PaymentType.WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new _PaymentType.WhereClause(this);
				}
				
				return whereClause;
			}
		}

		private _PaymentType.WhereClause whereClause;
		#endregion
		
		#region Aggregate Clause Management

		public _PaymentType.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _PaymentType.AggregateClause(this);
				}
				
				return aggregateClause;
			}
		}
		
		private _PaymentType.AggregateClause aggregateClause;
		#endregion
		
		#region Having Clause Management

		public _PaymentType.HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new _PaymentType.HavingClause(this);
				}
				
				return havingClause;
			}
		}
		
		private _PaymentType.HavingClause havingClause;
		#endregion
		
		#region Data Management

		
		/// <summary>
		/// Clears the three cached clause objects before the base flush, so later Where, Aggregate
		/// or Having reads build fresh clauses and parameters instead of returning ones registered
		/// on the earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null; 
			this.aggregateClause = null;
			this.havingClause = null;
			
			base.FlushData();
		}

		#endregion		
		
		/// <summary>
		/// Looks up a static property of ColumnDBNames by the given name: "DESCRIPTION" returns
		/// "Name" and "TYPE" returns "Code". A name with no matching property, such as a friendly
		/// name or different casing, returns an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo p = typeof(_PaymentType.ColumnDBNames).GetProperty(colName);
			if (p == null)
				return string.Empty;
			else
				return (string) p.GetValue(null, null); 
		}

		/// <summary>
		/// Inverse of GetColumnFriendlyName, reading ColumnNames: "Name" gives "DESCRIPTION",
		/// "Code" gives "TYPE", and any other name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo p = typeof (ColumnNames).GetProperty(colName);
			if (p == null)
				return string.Empty;
			else
				return (string) p.GetValue(null, null); 
		}

		/// <summary>
		/// Returns a code-to-description map for a friendly column name. The result is an empty
		/// dictionary when CodeColumns is false or _PaymentTypeCodes has no property of that name,
		/// and as declared here _PaymentTypeCodes has none.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			
			if (this.CodeColumns) 
			{
				System.Reflection.PropertyInfo p = typeof(_PaymentType._PaymentTypeCodes).GetProperty(colName);
				if (p != null) codes = (Dictionary<string, string>) p.GetValue(null, null); 
			}
			return codes;
		}

		/// <summary>
		/// Describes the table from the OleDb parameter definitions: each property of Parameters
		/// becomes a Column with its database name, friendly name, DbType text, size, precision and
		/// scale. Name, for example, yields DESCRIPTION, Name, String, size 50. Code values stay
		/// empty here; GetTableAndCodeValues fills them.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			List<Column> columns = new List<Column>();

			System.Reflection.PropertyInfo[] parameters = typeof(Parameters).GetProperties();
			if (parameters.Length > 0) 
			{
				for (int i = 0; i < parameters.Length; i++)
				{
						string propertyName = parameters[i].Name;
  						string colName = GetColumnDBName(propertyName);
						// Each read of the static property creates a new OleDbParameter, so the
						// type details come from a fresh instance.
						OleDbParameter param = (OleDbParameter) parameters[i].GetValue(null, null);
						string dataType = param.DbType.ToString();
						int size = param.Size;
						int precision = param.Precision;
						int scale = param.Scale;
						Dictionary<string, string> codes = GetCodeColumn(propertyName);
						CodeValues values = new CodeValues();
						Column column = new Column(colName, propertyName, dataType, size, precision, scale, codes, values);
						columns.Add(column);
				}
			}
			
			// The hard-coded names and the false flag match the constructor's Table and IsView
			// settings and must be kept in step with them.
			Talratix.Data.Core.Table returnTable = new Talratix.Data.Core.Table("PaymentType", "PAYMENT_TYPE", (Talratix.Data.Core.DataEntity.TalratixDatabase.LIB).ToString(), false, columns);
			return returnTable;
		}


		/// <summary>
		/// Same walk as GetTable, but each column's CodeValues are loaded through GetCodeColumnData
		/// with the four connection strings.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();

			System.Reflection.PropertyInfo[] parameters = typeof(Parameters).GetProperties();
			if (parameters.Length > 0)
			{
				for (int i = 0; i < parameters.Length; i++)
				{
						string propertyName = parameters[i].Name;
	  					string colName = GetColumnDBName(propertyName);
						OleDbParameter param = (OleDbParameter) parameters[i].GetValue(null, null);
						string dataType = param.DbType.ToString();
						int size = param.Size;
						int precision = param.Precision;
						int scale = param.Scale;
						Dictionary<string, string> codes = GetCodeColumn(propertyName);
						CodeValues values = GetCodeColumnData(propertyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
						Column column = new Column(colName, propertyName, dataType, size, precision, scale, codes, values);
						columns.Add(column);
				}
			}

			Talratix.Data.Core.Table returnTable = new Talratix.Data.Core.Table("PaymentType", "PAYMENT_TYPE", (Talratix.Data.Core.DataEntity.TalratixDatabase.LIB).ToString(), false, columns);
			return returnTable;
		}



		/// <summary>
		/// Does work only when CodeColumns is true and codes is non-empty; otherwise an empty
		/// CodeValues is returned.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues codeValues = new CodeValues();
			
			if (this.CodeColumns && codes.Count > 0)
			{
				System.Type sType = typeof(_PaymentType);
				// Builds _PaymentTypeCodeValues through its four-string constructor by reflection,
				// so that nested class name and constructor signature must not change.
				System.Type nestedType = sType.GetNestedType("_PaymentTypeCodeValues"); 
				object[] args = new object[4] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				System.Type[] argsType = new Type[4] {typeof(string), typeof(string), typeof(string), typeof(string)}; 
				var nestedobject = nestedType.GetConstructor(argsType).Invoke(args);
				
				
				// Reads the property named after the column from that instance as a
				// Dictionary<object, object>; the pairs are added under the column name only when
				// there is at least one.
				System.Reflection.PropertyInfo p = typeof(_PaymentTypeCodeValues).GetProperty(colName);
				Dictionary<object, object> pairs = (Dictionary<object, object>) p.GetValue(nestedobject , null); 
				if (pairs.Count > 0)
				{
					codeValues.Add(colName, pairs);
				}
			}
			
			return codeValues;
			
		}

		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. First each column
		/// named with a database name is renamed to its friendly name. Then, only when CodeColumns
		/// and addCodes are both true, a Desc column is added for each code column whose map turns
		/// at least one code into different text, and every row's Desc cell is filled from that
		/// map.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string friendlyName = string.Empty;

			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// Renaming must come first because the later Contains check looks for the friendly
				// name; a column still called DESCRIPTION would not match Name.
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName)) this.DataTable.Columns[i].ColumnName = friendlyName;
			}

			if (this.CodeColumns) 
			{
				if (addCodes) 
				{
					// With no table passed in, one is built here, loading code values through the
					// four connection strings.
					if (seletedTable == null) 
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					
					List <CodeValues> descColumns = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column column = seletedTable.Columns[i];
						bool descColumnExists = false;
						if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							descColumnExists = false;
							// A map whose keys all equal their values adds nothing readable, so no
							// Desc column is created; one differing pair is enough.
							foreach (KeyValuePair<string, string> pair in column.CodeValues.Codes)
							{
								if (!pair.Key.Equals(pair.Value))
								{
									descColumnExists = true;
									break;
								}
							}
							
							if (descColumnExists)
							{
								// Column Code with codes {"1": "Cash"} gives a new string column
								// CodeDesc, and a CodeValues keyed CodeDesc is kept for the fill
								// step.
								DataColumn newColumn = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
								this.DataTable.Columns.Add(newColumn);
								CodeValues desccv = new CodeValues();
								desccv.Add(column.FriendlyName + "Desc", column.CodeValues.Codes); 
								descColumns.Add(desccv);
							}
							
						}
					}
					
					if (descColumns.Count > 0)
					{
						DataRow dr;
						string origCol = string.Empty, descCol = string.Empty, origValue;
						CodeValues codeValues;
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							dr = this.DataTable.Rows[i];
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								descCol = this.DataTable.Columns[j].ColumnName;
								
								// Any column name ending in Desc is checked, but only ones with a
								// matching entry in descColumns, compared case-insensitively, are
								// filled.
								if (descCol.EndsWith("Desc"))
								{
									
									codeValues = descColumns.Find(delegate(CodeValues c)
								    	{
								        	
								        	return c.CodeColumn.ToUpper().Equals(descCol.ToUpper());
								    	});
									
									if (codeValues != null)
									{
										// Strips the four characters of Desc to reach the source
										// column: CodeDesc becomes Code.
										origCol = descCol.Remove(descCol.Length - 4);
							
										// A cell "1" looks up "Cash". If the cast to string fails,
										// the key is absent or the cell holds DBNull, the catch
										// copies the original cell value into the Desc column
										// instead.
										try
										{
											origValue = (string) dr[origCol];
											dr[descCol] = codeValues.Codes[origValue];
										}
										catch 
										{
											dr[descCol] = dr[origCol];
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

		#region Command Creation

		/// <summary>
		/// OleDb binds ? placeholders by position, so parameters must be added in the order
		/// DESCRIPTION, TYPE. SourceColumn ties each one to the DataTable column the adapter reads.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " + this.Table);
			sql.AppendLine("(DESCRIPTION, TYPE)");
			sql.AppendLine("Values");
			sql.AppendLine("(?, ?)");
			cmd.CommandText = sql.ToString();

			OleDbParameter p = null;
			p = cmd.Parameters.Add(_PaymentType.Parameters.Name);
			p.SourceColumn = _PaymentType.ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_PaymentType.Parameters.Code);
			p.SourceColumn = _PaymentType.ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// The WHERE clause uses the Original version of TYPE, so a row whose Code was changed is
		/// still found by its old key, while the SET list takes Current values.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " + this.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("DESCRIPTION = ?,");
			sql.AppendLine("TYPE = ?");
			sql.AppendLine("Where");
			sql.AppendLine("TYPE = ?");
			cmd.CommandText = sql.ToString();

			OleDbParameter p = null;
			p = cmd.Parameters.Add(_PaymentType.Parameters.Name);
			p.SourceColumn = _PaymentType.ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_PaymentType.Parameters.Code);
			p.SourceColumn = _PaymentType.ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_PaymentType.Parameters.Code);
			p.SourceColumn = _PaymentType.ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Uses the Original version because a deleted row has no current values to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " + this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("TYPE = ?");
			cmd.CommandText = sql.ToString();

			OleDbParameter p = null;
			p = cmd.Parameters.Add(_PaymentType.Parameters.Code);
			p.SourceColumn = _PaymentType.ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Oracle variant of the insert. Under ODP.NET's default positional binding, :1 and :2
		/// follow the add order, so the @-prefixed parameter names do not matter but the order
		/// does.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " + this.Table);
			sql.AppendLine("(DESCRIPTION, TYPE)");
			sql.AppendLine("Values");
			sql.AppendLine("(:1, :2)");
			cmd.CommandText = sql.ToString();

			OracleParameter[] p = new OracleParameter[2];
			p[0] = cmd.Parameters.Add(_PaymentType.ParametersOracle.Name);
			p[0].SourceColumn = _PaymentType.ColumnNames.Name;
			p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(_PaymentType.ParametersOracle.Code);
			p[1].SourceColumn = _PaymentType.ColumnNames.Code;
			p[1].SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Same column and version layout as the OleDb update, with :3 carrying the original TYPE.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " + this.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("DESCRIPTION = :1,");
			sql.AppendLine("TYPE = :2");
			sql.AppendLine("Where");
			sql.AppendLine("TYPE = :3");
			cmd.CommandText = sql.ToString();

			OracleParameter[] p = new OracleParameter[3];
			p[0] = cmd.Parameters.Add(_PaymentType.ParametersOracle.Name);
			p[0].SourceColumn = _PaymentType.ColumnNames.Name;
			p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(_PaymentType.ParametersOracle.Code);
			p[1].SourceColumn = _PaymentType.ColumnNames.Code;
			p[1].SourceVersion = DataRowVersion.Current;

			p[2] = cmd.Parameters.Add(_PaymentType.ParametersOracle.Code);
			p[2].SourceColumn = _PaymentType.ColumnNames.Code;
			p[2].SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Oracle delete keyed on the original TYPE value.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " + this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("TYPE = :1");
			cmd.CommandText = sql.ToString();

			OracleParameter[] p = new OracleParameter[1];
			p[0] = cmd.Parameters.Add(_PaymentType.ParametersOracle.Code);
			p[0].SourceColumn = _PaymentType.ColumnNames.Code;
			p[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		#endregion
		
		#region Members Variables
		#region ColumnNames
		/// <summary>
		/// Friendly-name to database-name map, read by reflection in GetColumnDBName and directly
		/// by the accessors and command builders.
		/// </summary>
		public class ColumnNames
		{ 
            public static string Name
			{
				get
				{
				
					return "DESCRIPTION";
					
				}
			}
			public static string Code
			{
				get
				{
				
					return "TYPE";
					
				}
			}
		}
		#endregion
		
		#region ColumnDBNames
		/// <summary>
		/// Reverse map used by GetColumnFriendlyName; its property names must match the database
		/// column names exactly.
		/// </summary>
		public class ColumnDBNames
		{ 
            public static string DESCRIPTION
			{
				get
				{
				
					return "Name";
					
				}
			}
			public static string TYPE
			{
				get
				{
				
					return "Code";
					
				}
			}
		}
		#endregion
		
		#region Oracle Parameters
		
		/// <summary>
		/// Each getter returns a new parameter instance, so every command or where condition gets
		/// its own object rather than sharing one across parameter collections.
		/// </summary>
		protected class ParametersOracle
		{ 
			public static OracleParameter Name
			{
				get
				{
					return new OracleParameter("@DESCRIPTION", OracleDbType.NVarchar2, 50);
				}
			}

			public static OracleParameter Code
			{
				get
				{
					return new OracleParameter("@TYPE", OracleDbType.Int32);
				}
			}

		}
		
		
		
		#endregion
		
		
		#region Parameters

		/// <summary>
		/// OleDb counterparts of the Oracle parameters. GetTable and GetTableAndCodeValues reflect
		/// over these properties and cast each to OleDbParameter, so a property added here becomes
		/// a Column in the table description.
		/// </summary>
		protected class Parameters
		{ 
			public static OleDbParameter Name
			{
				get
				{
					return new OleDbParameter("@DESCRIPTION", OleDbType.VarWChar, 50);
				}
			}

			public static OleDbParameter Code
			{
				get
				{
					return new OleDbParameter("@TYPE", OleDbType.Integer);
				}
			}

		}
		
		
		
		#endregion
		
		
		#region _PaymentTypeCodes
		/// <summary>
		/// Holds no properties, so GetCodeColumn finds no code map for any column.
		/// </summary>
		public class _PaymentTypeCodes
		{
		}
		#endregion
		
		#region _PaymentTypeCodeValues
		/// <summary>
		/// Passes the four connection strings to the DataEntityCodes base; the four-string
		/// constructor is the one GetCodeColumnData invokes by reflection.
		/// </summary>
		public class _PaymentTypeCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string db = string.Empty;

			public _PaymentTypeCodeValues()
			{
			    db = string.Empty;
			}
			
			public _PaymentTypeCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
			 	db = string.Empty;
			 	base.ConnectStringCAT = connectionStringCAT; 
			 	base.ConnectStringLIB = connectionStringLIB; 
			 	base.ConnectStringLOCAL = connectionStringLOCAL; 
			 	base.ConnectStringSTATS = connectionStringSTATS;
			}
			

		}
		#endregion

		#endregion
	}

	#endregion
}
