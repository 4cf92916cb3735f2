  /*
   * Maps the SUPPLIER_STATUS table onto the DataEntity base for either OLE DB or Oracle
   * connections, exposing its columns SUT_CODE and SUT_DESC as Code and Name. The typed properties
   * read and write row values through the base GetString and SetString. The Where, Aggregate and
   * Having clause objects register parameters on the entity's Query when their tear-off properties
   * are read. The command builders emit positional insert, update and delete statements whose
   * parameters bind to row columns through SourceColumn. Reflection over the nested ColumnNames,
   * ColumnDBNames and Parameters classes drives the column-name translation, the Table description
   * from GetTable, and the description columns that SetCodeColumns adds to the loaded DataTable.
   */
  using System;
  using System.Text;
  using System.Data;
  using System.Data.OleDb;
  using System.Reflection;
  using System.Collections.Generic;

  using Talratix.Data;
  using Talratix.Data.Core;

  using Oracle.ManagedDataAccess.Client;

  namespace Talratix.Data
  {
		/// <summary>
		/// Abstract, so callers work through a derived type; beyond the base class, its only
		/// per-instance state is the three lazily built clause objects.
		/// </summary>
		public abstract class _SupplierStatus : DataEntity
		{
			private WhereClause whereClause;
			private AggregateClause aggregateClause;
			private HavingClause havingClause;

			/// <summary>
			/// Sets the base-class values the rest of the class reads. Table supplies the table
			/// name in every generated SQL statement. CodeColumns set to false makes GetCodeColumn,
			/// GetCodeColumnData and the description step of SetCodeColumns do nothing unless it is
			/// changed later.
			/// </summary>
			public _SupplierStatus()
			{
        this.Table = "SUPPLIER_STATUS";
        this.IsView = false;
        this.DatabaseValue = TalratixDatabase.CAT;
        this.CodeColumns = false;	
			}

			#region ValueProperties

			public string Code
			{
				get
				{
					return this.GetString(_SupplierStatus.ColumnNames.Code);
				}
				set
				{
					this.SetString(_SupplierStatus.ColumnNames.Code, value);
				}
			}

			public string Name
			{
				get
				{
					return this.GetString(_SupplierStatus.ColumnNames.Name);
				}
				set
				{
					this.SetString(_SupplierStatus.ColumnNames.Name, value);
				}
			}

			#endregion

			#region Properties

			/// <summary>
			/// Built on first access and kept until FlushData, so repeated reads of Where return
			/// the same object together with its cached Code and Name parameters.
			/// </summary>
			public WhereClause Where
			{
				get
				{
					if (whereClause == null)
						whereClause = new WhereClause(this);

					return whereClause;
				}
			}

			public AggregateClause Aggregate
			{
				get
				{
					if (aggregateClause == null)
						aggregateClause = new AggregateClause(this);

					return aggregateClause;
				}
			}

			public HavingClause Having
			{
				get
				{
					if (havingClause == null)
						havingClause = new HavingClause(this);

					return havingClause;
				}
			}

			#endregion

			/// <summary>
			/// Drops the cached clause objects before the base flush. Without this, the old
			/// WhereClause would keep returning the parameter objects it cached, and reading
			/// Where.Code would register nothing new.
			/// </summary>
			public override void FlushData()
			{
				whereClause = null;
				aggregateClause = null;
				havingClause = null;

				base.FlushData();
			}

			#region QueryEntity

			/// <summary>
			/// Translates a database column name to its property name by reading the static
			/// property of that name on ColumnDBNames, so "SUT_DESC" gives "Name". The lookup is
			/// case-sensitive. Any name without a matching property, including one already
			/// translated such as "Name", yields an empty string.
			/// </summary>
			public string GetColumnFriendlyName(string colName)
				{
					PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);
					if (info == null)
					{
						return string.Empty;
					}

					return (string)info.GetValue(null, null);
				}

			/// <summary>
			/// Inverse of GetColumnFriendlyName, using ColumnNames: "Code" gives "SUT_CODE", and an
			/// unknown name gives an empty string.
			/// </summary>
			public string GetColumnDBName(string colName)
				{
					PropertyInfo info = typeof(ColumnNames).GetProperty(colName);
					if (info == null)
					{
						return string.Empty;
					}

					return (string)info.GetValue(null, null);
				}

			/// <summary>
			/// Returns an empty dictionary unless CodeColumns is true and _SupplierStatusCodes has
			/// a static property named colName. That class declares none, so each call here returns
			/// a new empty dictionary.
			/// </summary>
			public Dictionary<string, string> GetCodeColumn(string colName)
			{
				Dictionary<string, string> codes = new Dictionary<string, string>();

				if (this.CodeColumns)
				{
					PropertyInfo info = typeof(_SupplierStatusCodes).GetProperty(colName);
					if (info != null)
					{
						codes = (Dictionary<string, string>)info.GetValue(null, null);
					}
				}

				return codes;
			}

			/// <summary>
			/// Describes the table by enumerating the properties of Parameters, so a column appears
			/// here only if it has a parameter definition there. Type, length, precision and scale
			/// come from each freshly built OleDbParameter: Code yields DbType String with size 3,
			/// Name yields String with size 100, and both have precision and scale 0.
			/// </summary>
			public Table GetTable()
			{
				List<Column> columns = new List<Column>();
				PropertyInfo[] properties = typeof(Parameters).GetProperties();
				if (properties.Length > 0)
				{
          for (int i = 0; i < properties.Length; i++)
          {
						string columnFriendlyName = properties[i].Name;
						string columnDBName = this.GetColumnDBName(columnFriendlyName);
						OleDbParameter param = (OleDbParameter)properties[i].GetValue(null,null);
						string columnType = param.DbType.ToString();
						int columnLength = param.Size;
						int columnPrecision = param.Precision;
						int columnScale = param.Scale;
						// Code values stay empty here; GetTableAndCodeValues is the variant that
						// asks GetCodeColumnData for them.
						Dictionary<string, string> codeColumns = this.GetCodeColumn(columnFriendlyName);
						CodeValues codeValues = new CodeValues();

						Column c = new Column(columnDBName,
																		columnFriendlyName,
																		columnType,
																		columnLength,
																		columnPrecision,
																		columnScale,
																		codeColumns,
																		codeValues);
						columns.Add(c);
					}
        }
				// The friendly name, table name, database and view flag are literals here rather
				// than read from the constructor's settings, so they have to be kept in step with
				// those settings.
				Table t = new Table("SupplierStatus","SUPPLIER_STATUS", TalratixDatabase.CAT.ToString(), false, columns);
				return t;
			}

			/// <summary>
			/// Same walk as GetTable, except that each column also gets its code values from
			/// GetCodeColumnData, which receives the four connection strings unchanged.
			/// </summary>
			public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				List<Column> columns = new List<Column>();
				PropertyInfo[] properties = typeof(Parameters).GetProperties();
				if (properties.Length > 0)
				{
          for (int i = 0; i < properties.Length; i++)
          {
						string columnFriendlyName = properties[i].Name;
						string columnDBName = this.GetColumnDBName(columnFriendlyName);
						OleDbParameter param = (OleDbParameter)properties[i].GetValue(null,null);
						string columnType = param.DbType.ToString();
						int columnLength = param.Size;
						int columnPrecision = param.Precision;
						int columnScale = param.Scale;
						Dictionary<string, string> codeColumns = this.GetCodeColumn(columnFriendlyName);
						CodeValues codeValues = this.GetCodeColumnData(columnFriendlyName, codeColumns, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

						Column c = new Column(columnDBName,
																		columnFriendlyName,
																		columnType,
																		columnLength,
																		columnPrecision,
																		columnScale,
																		codeColumns,
																		codeValues);
						columns.Add(c);

          }
        }
				Table t = new Table("SupplierStatus","SUPPLIER_STATUS", TalratixDatabase.CAT.ToString(), false, columns);
				return t;
			}

			/// <summary>
			/// Builds a _SupplierStatusCodeValues by reflection through its four-string
			/// constructor, then reads the property named colName from it as a
			/// Dictionary&lt;object,object&gt;. A non-empty dictionary is stored in the result
			/// under colName. When CodeColumns is false or no codes are passed in, the result is an
			/// empty CodeValues.
			/// </summary>
			public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				CodeValues c = new CodeValues();

				if (this.CodeColumns && codes.Count > 0)
				{
					Type t1 = typeof(_SupplierStatus);
					Type t = t1.GetNestedType("_SupplierStatusCodeValues");
					object[] parameters = new object[4] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
					Type[] types = new Type[] {typeof(string), typeof(string), typeof(string), typeof(string)};
					object obj = t.GetConstructor(types).Invoke(parameters);
					PropertyInfo info = typeof(_SupplierStatusCodeValues).GetProperty(colName);
					Dictionary<object,object> codeValues = (Dictionary<object,object>)info.GetValue(obj, null);
					if (codeValues.Count > 0)
					{
						c.Add(colName, codeValues);
					}
				}

				return c;
			}

			/// <summary>
			/// Prepares the loaded DataTable for display and returns its row count. Column names
			/// are first switched from database names to friendly names. Then, when CodeColumns and
			/// addCodes are both true, each column whose codes map at least one key to a different
			/// value gets a string companion column with a Desc suffix, filled row by row with the
			/// description for the stored code. If seletedTable is null, the table description is
			/// built with GetTableAndCodeValues.
			/// </summary>
			public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
			{

				// no codes are shown, in situe show the column friendly names
				string friendlyName = string.Empty;
				// Renaming happens whatever the flags are, and it must come first because the code
				// checks below look columns up by FriendlyName. A name with no entry in
				// ColumnDBNames, such as one already renamed, is left as it is.
				for (int i = 0; i < DataTable.Columns.Count; i++)
				{
					friendlyName = this.GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
					if (!string.IsNullOrEmpty(friendlyName))
					{
						// change column name here
						DataTable.Columns[i].ColumnName = friendlyName;
					}
				}

					if (this.CodeColumns)
					{
						if (addCodes)
						{
							if (seletedTable == null)
							{
								seletedTable = this.GetTableAndCodeValues(connectionStringCAT,
								                                          connectionStringLIB,
								                                          connectionStringLOCAL,
								                                          connectionStringSTATS);
							}
							
							// create new columns
							List<CodeValues> newCV = new List<CodeValues>();
							for (int i = 0; i < seletedTable.Columns.Count; i++)
							{
								Column col = seletedTable.Columns[i];

								// A column qualifies only if it has codes and the DataTable has a
								// column under its friendly name. Codes that all map a value to
								// itself, such as {"A":"A"}, add nothing because the description
								// would only repeat the code.
								bool hasCode = false;

								// check for codes
								if (col.CodeValues.Codes.Count > 0
								    &&
								    DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
								{

									// find value pairs that are not the same (ie. they are code values)
									hasCode = false;
									foreach(KeyValuePair<string, string> values in col.CodeValues.Codes)
									{
										if (!values.Key.Equals(values.Value))
										{
											hasCode = true;
											break;
										}
									}
									
									// The new column is named after the friendly name plus "Desc",
									// so Code becomes CodeDesc. The matching CodeValues is keyed
									// by the same name so the fill loop below can find it.
									if (hasCode)
									{
										// Add code value list to the table and CodeValues
										DataColumn newColumn = new DataColumn(col.FriendlyName + "Desc",
										                                      System.Type.GetType("System.String"));
										DataTable.Columns.Add(newColumn);
									
										CodeValues newValue = new CodeValues();
										newValue.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
										newCV.Add(newValue);
									}
								}
							}

							// update table with new codes
							if (newCV.Count > 0)
							{

								// find column and add to table
								string colName = string.Empty;
								string colDesc = string.Empty;
								string colValue = string.Empty;

								// Every column whose name ends in Desc is matched
								// case-insensitively against the recorded CodeValues, and a column
								// that merely ends in Desc without a match is skipped. Removing
								// the last four characters recovers the source column, so CodeDesc
								// reads from Code.
								for (int i = 0; i < DataTable.Rows.Count; i++)
								{
									DataRow row = DataTable.Rows[i];
									for (int x = 0; x < DataTable.Columns.Count; x++)
									{
										colDesc = DataTable.Columns[x].ColumnName;
										if (colDesc.EndsWith("Desc"))
										{
												CodeValues cv = newCV.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()) );
												if (cv != null)
												{
													colName = colDesc.Remove(colDesc.Length - 4);
													// A code missing from the dictionary, or a source
													// value that cannot be cast to string such as
													// DBNull, throws and falls back to copying the raw
													// value. With codes {"A":"Active"}, a row holding
													// "A" gets "Active" and a row holding "Z" gets "Z".
													try
													{
														colValue = (string)row[colName];
														row[colDesc] = cv.Codes[colValue];
													}
													catch 
													{
														row[colDesc] = row[colName]; 													
													}
												}
										}
									}

								}


							}
						}

            

					}
				

				// Rows are counted whether or not any columns were added.
				return DataTable.Rows.Count;
			}

			#endregion

			#region StoredProceduresM

			/// <summary>
			/// The OLE DB provider binds ? placeholders by position, so the parameters are added in
			/// the same order as the columns in the VALUES list. SourceColumn with the Current
			/// version makes each parameter take the row's present value when the command runs
			/// against a changed row.
			/// </summary>
			protected override OleDbCommand CreateInsertCommand()
			{
								OleDbCommand cmd = new OleDbCommand();
				StringBuilder sSql = new StringBuilder();
				sSql.AppendLine("Insert Into " + this.Table);
				sSql.AppendLine("(SUT_CODE, SUT_DESC)");
				sSql.AppendLine("Values");
				sSql.AppendLine("(?, ?)");
				cmd.CommandText = sSql.ToString();
				OleDbParameter param = null;
				// Parameters.Code builds a new OleDbParameter on every read, which is needed
				// because a parameter can belong to only one parameter collection.
				param = cmd.Parameters.Add(Parameters.Code);
				param.SourceColumn = ColumnNames.Code;
				param.SourceVersion = DataRowVersion.Current;
				param = cmd.Parameters.Add(Parameters.Name);
				param.SourceColumn = ColumnNames.Name;
				param.SourceVersion = DataRowVersion.Current;
				return cmd;

			}

			/// <summary>
			/// The third placeholder takes SUT_CODE from the row's Original version, so the WHERE
			/// clause finds the row by the key it had when loaded even if Code was edited. The
			/// first placeholder writes the new key.
			/// </summary>
			protected override OleDbCommand CreateUpdateCommand()
			{
				OleDbCommand cmd = new OleDbCommand();
				StringBuilder sSql = new StringBuilder();
				sSql.AppendLine("Update " + this.Table);
				sSql.AppendLine("Set ");
				sSql.AppendLine("SUT_CODE = ?,");
				sSql.AppendLine("SUT_DESC = ?");
				sSql.AppendLine("Where");
				sSql.AppendLine("SUT_CODE = ?");
				cmd.CommandText = sSql.ToString();
				OleDbParameter param = null;
				param = cmd.Parameters.Add(Parameters.Code);
				param.SourceColumn = ColumnNames.Code;
				param.SourceVersion = DataRowVersion.Current;
				param = cmd.Parameters.Add(Parameters.Name);
				param.SourceColumn = ColumnNames.Name;
				param.SourceVersion = DataRowVersion.Current;
				// A second read of Parameters.Code gives a separate parameter object, so the same
				// column can be bound twice with different row versions.
				param = cmd.Parameters.Add(Parameters.Code);
				param.SourceColumn = ColumnNames.Code;
				param.SourceVersion = DataRowVersion.Original;
				return cmd;
			}

			/// <summary>
			/// Deletes match on the Original key, since a deleted row's current values cannot be
			/// read.
			/// </summary>
			protected override OleDbCommand CreateDeleteCommand()
			{
				OleDbCommand cmd = new OleDbCommand();
				StringBuilder sSql = new StringBuilder();
				sSql.AppendLine("Delete From " + this.Table);
				sSql.AppendLine("Where");
				sSql.AppendLine("SUT_CODE = ?");
				cmd.CommandText = sSql.ToString();
				OleDbParameter param = null;
				param = cmd.Parameters.Add(Parameters.Code);
				param.SourceColumn = ColumnNames.Code;
				param.SourceVersion = DataRowVersion.Original;
				return cmd;
			}

			/// <summary>
			/// Oracle counterpart of CreateInsertCommand with numbered placeholders :1 and :2; the
			/// parameters are added in placeholder order, as in the OLE DB version.
			/// </summary>
			protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
			{
				Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
				StringBuilder sSql = new StringBuilder();
				sSql.AppendLine("Insert Into " + this.Table);
				sSql.AppendLine("(SUT_CODE, SUT_DESC)");
				sSql.AppendLine("Values");
				sSql.AppendLine("(:1, :2)");
				cmd.CommandText = sSql.ToString();
				Oracle.ManagedDataAccess.Client.OracleParameter param;
				param = cmd.Parameters.Add(ParametersOracle.Code);
				param.SourceColumn = ColumnNames.Code;
				param.SourceVersion = DataRowVersion.Current;
				param = cmd.Parameters.Add(ParametersOracle.Name);
				param.SourceColumn = ColumnNames.Name;
				param.SourceVersion = DataRowVersion.Current;
				return cmd;
	
			}

			/// <summary>
			/// Same three bindings as CreateUpdateCommand: :3 carries the Original key used to find
			/// the row.
			/// </summary>
			protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
			{
				Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
				StringBuilder sSql = new StringBuilder();
				sSql.AppendLine("Update " + this.Table);
				sSql.AppendLine("Set ");
				sSql.AppendLine("SUT_CODE = :1,");
				sSql.AppendLine("SUT_DESC = :2");
				sSql.AppendLine("Where");
				sSql.AppendLine("SUT_CODE = :3");
				cmd.CommandText = sSql.ToString();
				Oracle.ManagedDataAccess.Client.OracleParameter param;
				param = cmd.Parameters.Add(ParametersOracle.Code);
				param.SourceColumn = ColumnNames.Code;
				param.SourceVersion = DataRowVersion.Current;
				param = cmd.Parameters.Add(ParametersOracle.Name);
				param.SourceColumn = ColumnNames.Name;
				param.SourceVersion = DataRowVersion.Current;
				param = cmd.Parameters.Add(ParametersOracle.Code);
				param.SourceColumn = ColumnNames.Code;
				param.SourceVersion = DataRowVersion.Original;
				return cmd;
			}

			/// <summary>
			/// Mirrors CreateDeleteCommand with an Oracle placeholder bound to the Original key.
			/// </summary>
			protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
			{
				Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
				StringBuilder sSql = new StringBuilder();
				sSql.AppendLine("Delete From " + this.Table);
				sSql.AppendLine("Where");
				sSql.AppendLine("SUT_CODE = :1");
				cmd.CommandText = sSql.ToString();
				Oracle.ManagedDataAccess.Client.OracleParameter param;
				param = cmd.Parameters.Add(ParametersOracle.Code);
				param.SourceColumn = ColumnNames.Code;
				param.SourceVersion = DataRowVersion.Original;
				return cmd;
			}

			#endregion

			#region WhereParameter

			/// <summary>
			/// Gives lazily cached Code and Name where parameters. The first read of each goes
			/// through TearOff, which registers the parameter on the entity's Query; later reads
			/// return that same object without registering it again.
			/// </summary>
			public class WhereClause
			{
				public WhereClause(DataEntity entity)
				{
					this.entity = entity;
				}
				
				public WhereParameter Code
				{
					get
					{
						if (code == null)
						{
							code = TearOff.Code;
						}

						return code;
					}
				}
				

				public WhereParameter Name
				{
					get
					{
						if (name == null)
						{
							name = TearOff.Name;
						}

						return name;
					}
				}
				
				private DataEntity entity;
				private WhereParameter code;
				private WhereParameter name;
				private WhereClause.WhereParameterTearOff tearOff;
				/// <summary>
				/// Each property read here creates and registers a new parameter, so reading
				/// TearOff.Code twice registers two parameters. WhereClause caches the result to
				/// avoid that.
				/// </summary>
				public class WhereParameterTearOff
				{
					public WhereParameterTearOff(WhereClause whereClause)
					{
						this.whereClause = whereClause;
					}


				public WhereParameter Code
				{
					get
					{

            WhereParameter where;
            // A connection string containing CONNECT_DATA= is treated as Oracle and gets the
            // Oracle parameter type, and any other string gets the OLE DB one. Only the parameter
            // type changes; the column name stays the same.
            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new WhereParameter(ColumnNames.Code, ParametersOracle.Code);
            }
            else
            {
              where = new WhereParameter(ColumnNames.Code, Parameters.Code);
            }
            this.whereClause.entity.Query.AddWhereParameter(where);
            return where;
					}
				}

				public WhereParameter Name
				{
					get
					{

            WhereParameter where;
            if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new WhereParameter(ColumnNames.Name, ParametersOracle.Name);
            }
            else
            {
              where = new WhereParameter(ColumnNames.Name, Parameters.Name);
            }
            this.whereClause.entity.Query.AddWhereParameter(where);
            return where;
					}
				}
					

					public WhereClause whereClause;
				}

				public WhereClause.WhereParameterTearOff TearOff
				{
					get
					{
						if (tearOff == null)
						{
							tearOff = new WhereClause.WhereParameterTearOff(this);
						}

						return tearOff;
					}
				}

			}

			#endregion	

			#region AggregateParameter

			/// <summary>
			/// Same caching pattern as WhereClause, but for aggregate parameters, which carry only
			/// the column name and do not depend on the connection type.
			/// </summary>
			public class AggregateClause
			{
				public AggregateClause(DataEntity entity)
				{
					this.entity = entity;
				}
				
				public AggregateParameter Code
				{
					get
					{
						if (code == null)
						{
							code = TearOff.Code;
						}

						return code;
					}
				}
					
				public AggregateParameter Name
				{
					get
					{
						if (name == null)
						{
							name = TearOff.Name;
						}

						return name;
					}
				}
				
				private DataEntity entity;
				private AggregateParameter code;
				private AggregateParameter name;
				private AggregateClause.AggregateParameterTearOff tearOff;
				/// <summary>
				/// As with the where tear-off, every read here registers a fresh aggregate
				/// parameter on the Query.
				/// </summary>
				public class AggregateParameterTearOff
				{
					public AggregateParameterTearOff(AggregateClause aggregateClause)
					{
						this.aggregateClause = aggregateClause;
					}


				public AggregateParameter Code
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Code);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Name
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Name);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
					

					private AggregateClause aggregateClause;
				}

				public AggregateClause.AggregateParameterTearOff TearOff
				{
					get
					{
						if (tearOff == null)
						{
							tearOff = new AggregateClause.AggregateParameterTearOff(this);
						}

						return tearOff;
					}
				}

			}

			#endregion	

			#region HavingParamtere
			
			/// <summary>
			/// Same caching pattern for having parameters: reading Having.Code once registers one
			/// parameter, and reading it again returns the cached one.
			/// </summary>
			public class HavingClause
			{
				public HavingClause(DataEntity entity)
				{
					this.entity = entity;
				}
				
				public HavingParameter Code
				{
					get
					{
						if (code == null)
						{
							code = TearOff.Code;
						}

						return code;
					}
				}

				public HavingParameter Name
				{
					get
					{
						if (name == null)
						{
							name = TearOff.Name;
						}

						return name;
					}
				}
				
				private DataEntity entity;
				private HavingParameter code;
				private HavingParameter name;
				private HavingClause.HavingParameterTearOff tearOff;
				public class HavingParameterTearOff
				{
					public HavingParameterTearOff(HavingClause havingClause)
					{
						this.havingClause = havingClause;
					}

				public HavingParameter Code
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Code);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}

				public HavingParameter Name
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Name);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
					

					private HavingClause havingClause;
				}

				public HavingClause.HavingParameterTearOff TearOff
				{
					get
					{
						if (tearOff == null)
						{
							tearOff = new HavingClause.HavingParameterTearOff(this);
						}

						return tearOff;
					}
				}

			}
			#endregion	
			
			#region Structs
			/// <summary>
			/// Maps property names to database column names. GetColumnDBName and the commands'
			/// SourceColumn values both read it, so a change here affects both.
			/// </summary>
			public class ColumnNames
			{
				public static string Code { get{ return "SUT_CODE"; } }
				public static string Name { get{ return "SUT_DESC"; } }
			}
			
			/// <summary>
			/// Reverse map keyed by database column name. Each property's name must be the exact
			/// column name, because GetColumnFriendlyName looks it up by reflection.
			/// </summary>
			public class ColumnDBNames
			{
				public static string SUT_CODE { get{ return "Code"; } }
				public static string SUT_DESC { get{ return "Name"; } }
			}
			
			/// <summary>
			/// GetTable and GetTableAndCodeValues list columns from the properties here, so a new
			/// column needs a property here as well as in ColumnNames and ColumnDBNames, with the
			/// same property name. The sizes 3 and 100 are the ones reported as column lengths.
			/// </summary>
			protected class Parameters
			{			
				public static OleDbParameter Code
				{
					get { return new OleDbParameter("@SUT_CODE", OleDbType.VarWChar, 3); }
				}

				public static OleDbParameter Name
				{
					get { return new OleDbParameter("@SUT_DESC", OleDbType.VarWChar, 100); }
				}

			}
			
			/// <summary>
			/// Oracle counterparts of Parameters with the same names and sizes. The Oracle commands
			/// use them, and the where tear-off picks between the two classes by connection string.
			/// </summary>
			protected class ParametersOracle
			{
				public static Oracle.ManagedDataAccess.Client.OracleParameter Code
				{
					get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SUT_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3);}
				}

				public static Oracle.ManagedDataAccess.Client.OracleParameter Name
				{
					get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SUT_DESC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);}
				}

			}

			#endregion
			
			#region Code/Values class
			/// <summary>
			/// Has no properties, so GetCodeColumn finds no codes for any column.
			/// </summary>
			public class _SupplierStatusCodes
			{
			}

			/// <summary>
			/// Created by reflection in GetCodeColumnData through the four-string constructor. It
			/// declares no column properties of its own, so the property GetCodeColumnData reads by
			/// column name has to be available through DataEntityCodes.
			/// </summary>
			public class _SupplierStatusCodeValues : DataEntityCodes
			{
				private string db = string.Empty;
				
				public _SupplierStatusCodeValues()
				{
					this.db = string.Empty;
				}

				/// <summary>
				/// Stores the four connection strings in the DataEntityCodes properties, in the
				/// same order that GetCodeColumnData passes them.
				/// </summary>
				public _SupplierStatusCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
