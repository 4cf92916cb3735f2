/*
 * Maps the two-integer link table NCIP_SCHEME_REFS in the LIB database onto the DataEntity base,
 * reading and writing each row through column-name accessors. Where, Aggregate and Having clause
 * objects are created lazily, cached on the entity, and push parameters into the entity's Query
 * when their column properties are first read; FlushData drops them so later reads start fresh.
 * Separate factories build insert, update and delete commands for OleDb and for the Oracle managed
 * client, binding every placeholder to a row column through SourceColumn and SourceVersion.
 * Reflection over the nested name and parameter classes builds column metadata, renames DataTable
 * columns to friendly names, and can add description columns from code lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Talratix.Data.Core;
using OracleClient = Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Rows are identified by the pair of both columns: the update and delete commands below locate
	/// a row by matching NSR_DATA_ELEMENT_ID and NSR_SCHEME_ID together.
	/// </summary>
	public abstract class _NcipSchemeRefs: Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Fixes the entity to NCIP_SCHEME_REFS as a table rather than a view in the LIB database,
		/// and turns code columns off, so the code-value branches in GetCodeColumn,
		/// GetCodeColumnData and SetCodeColumns are skipped while CodeColumns stays false.
		/// </summary>
		public _NcipSchemeRefs() : base()
		{
			this.Table = "NCIP_SCHEME_REFS";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = false;
		}

		/// <summary>
		/// Reads and writes through the base accessors under the database name NSR_DATA_ELEMENT_ID,
		/// so a null value stands for an absent or database-null field.
		/// </summary>
		public System.Nullable<System.Int32> DataElementId
		{
			get
			{
				return base.GetInt(ColumnNames.DataElementId);
			}
			set
			{
				base.SetInt(ColumnNames.DataElementId, value);
			}
		}
		
		/// <summary>
		/// Same pattern as DataElementId, keyed on NSR_SCHEME_ID.
		/// </summary>
		public System.Nullable<System.Int32> SchemeId
		{
			get
			{
				return base.GetInt(ColumnNames.SchemeId);
			}
			set
			{
				base.SetInt(ColumnNames.SchemeId, value);
			}
		}

	
		
		/// <summary>
		/// Built on first read and then reused, so conditions chained through Where accumulate on
		/// one clause until FlushData clears it.
		/// </summary>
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
		
		/// <summary>
		/// Caches for the three clause builders; null means the next property read creates a new
		/// one.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
		
		/// <summary>
		/// Clears the cached clauses before the base flush, so the next Where, Aggregate or Having
		/// read builds a new clause instead of reusing parameters already registered on the old
		/// query.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Looks up a static property of ColumnDBNames named after the database column, e.g.
		/// "NSR_SCHEME_ID" returns "SchemeId"; a name with no matching property returns an empty
		/// string, which SetCodeColumns treats as leave unchanged.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);
			if (info == null)
				return String.Empty;
			return (string)info.GetValue(null, null);
		}
		
		/// <summary>
		/// Reverse of GetColumnFriendlyName through ColumnNames, e.g. "DataElementId" returns
		/// "NSR_DATA_ELEMENT_ID"; unknown names give an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo info = typeof(ColumnNames).GetProperty(colName);
			if (info == null)
				return String.Empty;
			return (string)info.GetValue(null, null);
		}
		
		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is on and _NcipSchemeRefsCodes has a
		/// static property named after the column; since that class declares no properties, every
		/// lookup here ends with the empty dictionary.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			if (this.CodeColumns)
			{
				System.Reflection.PropertyInfo info = typeof(_NcipSchemeRefsCodes).GetProperty(colName);
				if (info != null)
				{
					codes = (Dictionary<string,string>)info.GetValue(null, null);
				}
			}
			
			return codes;
		}
		
		/// <summary>
		/// Describes the table by walking the properties of Parameters, so each column appears once
		/// per parameter factory, currently DataElementId and SchemeId, with its database name,
		/// type and sizes taken from a freshly built parameter.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for(int i = 0; i < properties.Length; i++)
				{
					string name = properties[i].Name;
					string dbName = this.GetColumnDBName(name);
					// The getter builds a new OleDbParameter, so for OleDbType.Integer the DbType
					// string is "Int32" and Size, Precision and Scale are the constructor defaults
					// of zero.
					OleDbParameter para = (OleDbParameter)properties[i].GetValue(null, null);
					string type = para.DbType.ToString();
					int size = para.Size;
					int precision = para.Precision;
					int scale = para.Scale;
					
					Dictionary<string, string> codeValues = this.GetCodeColumn(name);
					// No code values are loaded in this variant; GetTableAndCodeValues fills them
					// from the database connections instead.
					Talratix.Data.Core.CodeValues codes = new CodeValues();
					Column column = new Column(dbName, name, type, size, precision, scale, codeValues, codes);
					columns.Add(column);
				}
			}
			Talratix.Data.Core.Table table = new Table("NcipSchemeRefs", "NCIP_SCHEME_REFS", TalratixDatabase.LIB.ToString(), false, columns);

			return table;	
		}
		
		/// <summary>
		/// Same column walk as GetTable, but each column's code values come from GetCodeColumnData
		/// using the four connection strings; SetCodeColumns calls this when it is not handed a
		/// table.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for(int i = 0; i < properties.Length; i++)
				{
					string name = properties[i].Name;
					string dbName = this.GetColumnDBName(name);
					OleDbParameter para = (OleDbParameter)properties[i].GetValue(null, null);
					string type = para.DbType.ToString();
					int size = para.Size;
					int precision = para.Precision;
					int scale = para.Scale;
					
					Dictionary<string, string> codeValues = this.GetCodeColumn(name);
					CodeValues codes = this.GetCodeColumnData(name, codeValues, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(dbName, name, type, size, precision, scale, codeValues, codes);
					columns.Add(column);
				}
			}

			Talratix.Data.Core.Table table = new Table("NcipSchemeRefs", "NCIP_SCHEME_REFS", TalratixDatabase.LIB.ToString(), false, columns);

			return table;	
		}
		
		/// <summary>
		/// Produces an empty CodeValues unless code columns are on and the static code list for the
		/// column is non-empty; with GetCodeColumn returning empty dictionaries, the reflection
		/// path below is reached only when both change.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Build code value set
			Talratix.Data.Core.CodeValues codeValues = new CodeValues();
			if ((this.CodeColumns) && (codes.Count > 0))
			{
				System.Type type = typeof(_NcipSchemeRefs);
				System.Type nType = type.GetNestedType("_NcipSchemeRefsCodeValues");
				object[] cParams = new object[4] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				System.Type[] types = new System.Type[4] {typeof(String), typeof(String), typeof(String), typeof(String)};
				
				// Finds the nested class by name and calls its four-string constructor, so that
				// constructor's signature must stay exactly four strings for GetConstructor to
				// find it.
				object _NcipSchemeRefsCodeValues = nType.GetConstructor(types).Invoke(cParams);
				System.Reflection.PropertyInfo info = typeof(_NcipSchemeRefsCodeValues).GetProperty(colName);
				Dictionary<object, object> objCodeValues = (Dictionary<object, object>)info.GetValue(_NcipSchemeRefsCodeValues, null);
				// An empty code dictionary adds nothing, leaving the returned set empty for that
				// column.
				if (objCodeValues.Count > 0)
				{
					codeValues.Add(colName, objCodeValues);
				}
			}
			return codeValues;
		}
		
		/// <summary>
		/// Runs after the DataTable is filled: first renames database columns to friendly names,
		/// then, when code columns and addCodes are both on, adds a description column for each
		/// coded column and fills it row by row; returns the number of rows in the DataTable.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			// Rename the datatable columns to friendly name
			string friendlyName = String.Empty;
			for(int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// For example, a column named "NSR_SCHEME_ID" becomes "SchemeId"; columns without
				// a mapping keep their names, so the later lookups by friendly name depend on this
				// renaming running first.
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!String.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}

			// Build a code value for eacg column
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// Without a caller-supplied table the code values are read from the databases
					// here.
					if (seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					
					List<Talratix.Data.Core.CodeValues> nColumns = new List<Talratix.Data.Core.CodeValues>();
					for(int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column column = seletedTable.Columns[i];
						
						// codesDiffer becomes true when at least one code differs
						// from its description, so a description column is added only when it
						// would show something other than the code itself.
						bool codesDiffer = false;
						// Only columns that have codes and exist in the DataTable under their
						// friendly name are considered.
						if ((column.CodeValues.Codes.Count > 0) && (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)))
						{
							codesDiffer = false;
							foreach(System.Collections.Generic.KeyValuePair<string, string> item in column.CodeValues.Codes)
							{
								if (!item.Key.Equals(item.Value))
								{
									codesDiffer = true;
									break;
								}
							}
							
							
							if (codesDiffer)
							{
								// For example, codes {"1":"Main","2":"2"} differ at key "1", so a
								// string column "SchemeIdDesc" is added next to "SchemeId"; codes
								// where every key equals its value add no column.
								DataColumn nCol = new DataColumn((column.FriendlyName + "Desc"), System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(nCol);
								
								Talratix.Data.Core.CodeValues nCVal = new CodeValues();
								// The Find in the fill loop matches these entries by CodeColumn
								// against the Desc column name, ignoring case.
								nCVal.Add((column.FriendlyName + "Desc"), column.CodeValues.Codes);
								nColumns.Add(nCVal);
							}
						}
					}
					
					// Fill columns
					if (nColumns.Count > 0)
					{
						string colVal = string.Empty;
						string colDesc = string.Empty;
						string codeVal = string.Empty;
						
						// Every row is visited, and within it every column, so the per-row work
						// grows with rows times columns.
						for(int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							for(int pos = 0; pos < this.DataTable.Columns.Count; pos++)
							{
								colDesc = this.DataTable.Columns[pos].ColumnName;
								// A column whose name ends in "Desc" but was not added above finds
								// no entry and is left alone.
								if(colDesc.EndsWith("Desc"))
								{
									Talratix.Data.Core.CodeValues tnCVal = nColumns.Find
									(
										delegate(CodeValues c)
										{
											return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
										}
									);
									
									if (tnCVal != null)
									{
										// Drops the four-character suffix to reach the source
										// column, e.g. "SchemeIdDesc" gives "SchemeId".
										colVal = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// With the codes above, a row holding "1" gets "Main"
											// in SchemeIdDesc.
											codeVal = (string)row[colVal];
											row[colDesc] = tnCVal.Codes[codeVal];
										}
										catch
										{
											// Any failure in the string cast or the code lookup,
											// such as a value missing from the code list or a
											// non-string value, copies the raw source value into
											// the description column instead.
											row[colDesc] = row[colVal];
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
		
		/// <summary>
		/// Insert statement with positional OleDb placeholders; each parameter reads the row's
		/// current value from its source column.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlStr = new StringBuilder();
			sqlStr.AppendLine("Insert Into " + this.Table);
			sqlStr.AppendLine("(NSR_DATA_ELEMENT_ID, NSR_SCHEME_ID)");
			sqlStr.AppendLine("Values");
			sqlStr.AppendLine("(?, ?)");
			
			cmd.CommandText = sqlStr.ToString();
			
			OleDbParameter param = null;
			// OleDb binds "?" placeholders by position, so the Add order must follow the column
			// list in the SQL.
			param = cmd.Parameters.Add(Parameters.DataElementId);
			param.SourceColumn = ColumnNames.DataElementId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.SchemeId);
			param.SourceColumn = ColumnNames.SchemeId;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// SET takes the row's current values while WHERE matches the values it was loaded with, so
		/// changing either key column still finds the stored row.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlStr = new StringBuilder();
			sqlStr.AppendLine("Update " + this.Table);
			sqlStr.AppendLine("Set ");
			sqlStr.AppendLine("NSR_DATA_ELEMENT_ID = ?,");
			sqlStr.AppendLine("NSR_SCHEME_ID = ?");
			sqlStr.AppendLine("Where");
			sqlStr.AppendLine("NSR_DATA_ELEMENT_ID = ? and");
			sqlStr.AppendLine("NSR_SCHEME_ID = ?");
			
			cmd.CommandText = sqlStr.ToString();
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.DataElementId);
			param.SourceColumn = ColumnNames.DataElementId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.SchemeId);
			param.SourceColumn = ColumnNames.SchemeId;
			param.SourceVersion = DataRowVersion.Current;

			// Fresh parameter instances from Parameters let the same column be added twice to one
			// command, here with the Original version for the WHERE clause.
			param = cmd.Parameters.Add(Parameters.DataElementId);
			param.SourceColumn = ColumnNames.DataElementId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.SchemeId);
			param.SourceColumn = ColumnNames.SchemeId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Deletes by the loaded key values, using DataRowVersion.Original for both parameters.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlStr = new StringBuilder();
			sqlStr.AppendLine("Delete From " + this.Table);
			sqlStr.AppendLine("Where");
			sqlStr.AppendLine("NSR_DATA_ELEMENT_ID = ? and");
			sqlStr.AppendLine("NSR_SCHEME_ID = ?");
			
			cmd.CommandText = sqlStr.ToString();
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.DataElementId);
			param.SourceColumn = ColumnNames.DataElementId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.SchemeId);
			param.SourceColumn = ColumnNames.SchemeId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Oracle form of the insert, with numbered :1 and :2 placeholders in place of "?".
		/// </summary>
		protected override OracleClient.OracleCommand CreateInsertCommandO()
		{
			OracleClient.OracleCommand cmd = new OracleClient.OracleCommand();
			
			StringBuilder sqlStr = new StringBuilder();
			sqlStr.AppendLine("Insert Into " + this.Table);
			sqlStr.AppendLine("(NSR_DATA_ELEMENT_ID, NSR_SCHEME_ID)");
			sqlStr.AppendLine("Values");
			sqlStr.AppendLine("(:1, :2)");
			
			cmd.CommandText = sqlStr.ToString();
			
			OracleClient.OracleParameter param = null;
			// Parameters are added in placeholder order; the "@" names from ParametersOracle do
			// not match the numbered placeholders, so binding follows position.
			param = cmd.Parameters.Add(ParametersOracle.DataElementId);
			param.SourceColumn = ColumnNames.DataElementId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.SchemeId);
			param.SourceColumn = ColumnNames.SchemeId;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Oracle form of the update: :1 and :2 take current values, :3 and :4 the original key
		/// values, in the same order as the OleDb version.
		/// </summary>
		protected override OracleClient.OracleCommand CreateUpdateCommandO()
		{
			OracleClient.OracleCommand cmd = new OracleClient.OracleCommand();
			
			StringBuilder sqlStr = new StringBuilder();
			sqlStr.AppendLine("Update " + this.Table);
			sqlStr.AppendLine("Set ");
			sqlStr.AppendLine("NSR_DATA_ELEMENT_ID = :1,");
			sqlStr.AppendLine("NSR_SCHEME_ID = :2");
			sqlStr.AppendLine("Where");
			sqlStr.AppendLine("NSR_DATA_ELEMENT_ID = :3 and");
			sqlStr.AppendLine("NSR_SCHEME_ID = :4");
			
			cmd.CommandText = sqlStr.ToString();
			
			OracleClient.OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.DataElementId);
			param.SourceColumn = ColumnNames.DataElementId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.SchemeId);
			param.SourceColumn = ColumnNames.SchemeId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.DataElementId);
			param.SourceColumn = ColumnNames.DataElementId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(ParametersOracle.SchemeId);
			param.SourceColumn = ColumnNames.SchemeId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Oracle form of the delete, matching on the original values of both key columns.
		/// </summary>
		protected override OracleClient.OracleCommand CreateDeleteCommandO()
		{
			OracleClient.OracleCommand cmd = new OracleClient.OracleCommand();
			
			StringBuilder sqlStr = new StringBuilder();
			sqlStr.AppendLine("Delete From " + this.Table);
			sqlStr.AppendLine("Where");
			sqlStr.AppendLine("NSR_DATA_ELEMENT_ID = :1 and");
			sqlStr.AppendLine("NSR_SCHEME_ID = :2");
			
			cmd.CommandText = sqlStr.ToString();
			
			OracleClient.OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.DataElementId);
			param.SourceColumn = ColumnNames.DataElementId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(ParametersOracle.SchemeId);
			param.SourceColumn = ColumnNames.SchemeId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}




		
		
		/// <summary>
		/// Builder for filter conditions; each column property hands back one cached parameter that
		/// is registered with the entity's Query on first read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

            /// <summary>
            /// The first read goes through TearOff and so registers the parameter; later reads
            /// return the same object without adding another.
            /// </summary>
            public WhereParameter DataElementId
            {
                get
                {
                    if (dataElementId == null)
                    {
                        dataElementId = TearOff.DataElementId;
                    }
                
                    return dataElementId;
                }
            }

            public WhereParameter SchemeId
            {
                get
                {
                    if (schemeId == null)
                    {
                        schemeId = TearOff.SchemeId;
                    }
                
                    return schemeId;
                }
            }



            private DataEntity entity;
            private WhereParameter dataElementId;
            private WhereParameter schemeId;
            private WhereParameterTearOff tearOff;

			/// <summary>
			/// Created once per clause; unlike the cached properties above, each read of a TearOff
			/// column property creates and registers a new parameter.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new WhereParameterTearOff(this);
					}
				
					return tearOff;
				}
			}

            public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				/// <summary>
				/// Builds a new condition parameter on every read and adds it to the entity's
				/// Query, so reading this twice adds two conditions on the same column.
				/// </summary>
				public WhereParameter DataElementId
				{
					get
					{
					    WhereParameter parameter;
					    // A connection string containing "CONNECT_DATA=" selects the Oracle
					    // parameter type; any other string selects OleDb.
					    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                           	parameter = new WhereParameter(ColumnNames.DataElementId, ParametersOracle.DataElementId);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.DataElementId, Parameters.DataElementId);
                        }
						
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter SchemeId
				{
					get
					{
					    WhereParameter parameter;
					    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                           	parameter = new WhereParameter(ColumnNames.SchemeId, ParametersOracle.SchemeId);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.SchemeId, Parameters.SchemeId);
                        }
						
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}				
				
				public WhereClause whereClause;
			}
		}
		
		/// <summary>
		/// Same lazy, cached pattern as WhereClause for aggregate columns; these parameters carry
		/// only the column name, so no provider check is needed.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameter DataElementId
			{
				get
				{
					if (dataElementId == null)
					{
						dataElementId = TearOff.DataElementId;
					}
				
					return dataElementId;
				}
			}

			public AggregateParameter SchemeId
			{
				get
				{
					if (schemeId == null)
					{
						schemeId = TearOff.SchemeId;
					}
				
					return schemeId;
				}
			}
			
			private DataEntity entity;
			private AggregateParameter dataElementId;
			private AggregateParameter schemeId;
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

			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter DataElementId
				{
					get
					{
					    // Each read registers another aggregate on the entity's Query.
					    AggregateParameter parameter = new AggregateParameter(ColumnNames.DataElementId);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter SchemeId
				{
					get
					{
					    AggregateParameter parameter = new AggregateParameter(ColumnNames.SchemeId);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}				
				
				private AggregateClause aggregateClause;
            }
            
		}
		
		/// <summary>
		/// Same lazy, cached pattern for HAVING conditions, again keyed only by column name.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter DataElementId
			{
				get
				{
					if (dataElementId == null)
					{
						dataElementId = TearOff.DataElementId;
					}
				
					return dataElementId;
				}
			}

			public HavingParameter SchemeId
			{
				get
				{
					if (schemeId == null)
					{
						schemeId = TearOff.SchemeId;
					}
				
					return schemeId;
				}
			}
			
			private DataEntity entity;
			private HavingParameter dataElementId;
			private HavingParameter schemeId;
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

			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter DataElementId
				{
					get
					{
						// Each read registers another HAVING parameter on the entity's Query.
						HavingParameter parameter = new HavingParameter(ColumnNames.DataElementId);
						
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public HavingParameter SchemeId
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.SchemeId);
						
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}				
				
				private HavingClause havingClause;
			}
		}
		
		/// <summary>
		/// Maps the property names used in code to database column names; GetColumnDBName and the
		/// parameter SourceColumn settings read these.
		/// </summary>
		public class ColumnNames
		{
			public static string DataElementId
			{
				get
				{
		           	return "NSR_DATA_ELEMENT_ID";
		        }
			}

			public static string SchemeId
			{
				get
				{
		           	return "NSR_SCHEME_ID";
		        }
			}
		}

		/// <summary>
		/// Reverse mapping whose property names are the database columns, used by
		/// GetColumnFriendlyName to rename DataTable columns.
		/// </summary>
		public class ColumnDBNames
		{
			public static string NSR_DATA_ELEMENT_ID
			{
				get
				{
		           	return "DataElementId";
				}
			}

			public static string NSR_SCHEME_ID
			{
				get
				{
		           	return "SchemeId";
				}
			}
		}
		
		/// <summary>
		/// Every getter returns a new instance, which lets a command add the same column twice and
		/// keeps instances out of each other's parameter collections; GetTable and
		/// GetTableAndCodeValues also take their column list from these properties.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter DataElementId
			{
				get
				{
		        	return new OleDbParameter("@NSR_DATA_ELEMENT_ID", OleDbType.Integer);
		        }
			}

			public static OleDbParameter SchemeId
			{
				get
				{
		        	return new OleDbParameter("@NSR_SCHEME_ID", OleDbType.Integer);
		        }
			}			
		}

		/// <summary>
		/// Oracle counterparts to Parameters, likewise new on every read.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleClient.OracleParameter DataElementId
			{
				get
				{
		        	return new OracleClient.OracleParameter("@NSR_DATA_ELEMENT_ID", OracleClient.OracleDbType.Int32);
		        }
			}

			public static OracleClient.OracleParameter SchemeId
			{
				get
				{
		        	return new OracleClient.OracleParameter("@NSR_SCHEME_ID", OracleClient.OracleDbType.Int32);
		        }
			}			
		}
		
		
		/// <summary>
		/// Holds the static code lists that GetCodeColumn looks up by column name; with no
		/// properties, no column has codes.
		/// </summary>
		public class _NcipSchemeRefsCodes
		{
		}
		
		/// <summary>
		/// Instantiated by GetCodeColumnData through reflection, which then reads a property named
		/// after the column from it.
		/// </summary>
		public class _NcipSchemeRefsCodeValues: DataEntityCodes
		{
			public _NcipSchemeRefsCodeValues()
			{
				this.db = String.Empty;
			}
			
			/// <summary>
			/// The constructor GetCodeColumnData locates by its four string parameters; it passes
			/// the connection strings on to the base DataEntityCodes.
			/// </summary>
			public _NcipSchemeRefsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = String.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
			
			private string db = String.Empty;
		}
	}
}
