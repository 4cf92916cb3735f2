/*
 * Maps one database table to an entity object. Typed properties read and write row columns through
 * the DataEntity base, and the command builders produce OLE DB and Oracle insert, update and
 * delete statements whose parameters are bound by SourceColumn to DataTable columns. The nested
 * Where, Aggregate and Having clauses are a fluent way to register per-column parameters with the
 * entity's Query; they are created lazily and dropped by FlushData. ColumnNames and ColumnDBNames
 * translate between property names and column names, and the reflection-based methods use them to
 * describe the columns, rename result columns to friendly names and add looked-up "Desc" columns.
 * Every code-lookup path is gated by the CodeColumns flag that the constructor sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract entity for the ZOPAC_OPERATOR table. Column access, query building and command
	/// creation all key off the names in the nested ColumnNames, Parameters and ParametersOracle
	/// classes, so those three must stay in step.
	/// </summary>
	public abstract class _ZOpacOperator : DataEntity
	{
		/// <summary>
		/// Cached clause builder, created on first access to Where and reset to null by FlushData,
		/// as are the two fields below.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		/// <summary>
		/// Sets the metadata the base class works from. With CodeColumns false, GetCodeColumn and
		/// GetCodeColumnData return empty results and SetCodeColumns only renames columns, unless a
		/// subclass or caller sets the flag to true.
		/// </summary>
		public _ZOpacOperator()
		{
			this.Table  = "ZOPAC_OPERATOR";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
			this.UniqueIdColumn = "ZO_UNIQUE_NO";

			this.SystabTable = "Z3950_SYSTAB";
			this.SystabColumn = "UNIQUE_NO";
		}

        /// <summary>
        /// Each property reads and writes the column named in ColumnNames through the base
        /// GetInt/GetString and SetInt/SetString helpers. The integer columns are exposed as
        /// nullable Int32.
        /// </summary>
        public Int32? AuthlistSize 
        {
			get => this.GetInt(ColumnNames.AuthlistSize);
            set => this.SetInt(ColumnNames.AuthlistSize, value);
        }

        public String Description 
        {
			get => this.GetString(ColumnNames.Description);
            set => this.SetString(ColumnNames.Description, value);
        }

        public String LoginId 
        {
			get => this.GetString(ColumnNames.LoginId);
            set => this.SetString(ColumnNames.LoginId, value);
        }

        public String Password 
        {
			get => this.GetString(ColumnNames.Password);
            set => this.SetString(ColumnNames.Password, value);
        }

        public Int32? SearchSize 
        {
			get => this.GetInt(ColumnNames.SearchSize);
            set => this.SetInt(ColumnNames.SearchSize, value);
        }

        public Int32? Style 
        {
			get => this.GetInt(ColumnNames.Style);
            set => this.SetInt(ColumnNames.Style, value);
        }

        /// <summary>
        /// Id maps to ZO_UNIQUE_NO, the same column the constructor names as UniqueIdColumn, and
        /// not to a column called ID.
        /// </summary>
        public Int32? Id 
        {
			get => this.GetInt(ColumnNames.Id);
            set => this.SetInt(ColumnNames.Id, value);
        }

		/// <summary>
		/// Built once per entity and passed this entity, so the parameters it creates are added to
		/// this entity's Query. The same instance is returned until FlushData clears it.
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

		/// <summary>
		/// Lazily built like Where, and cleared by FlushData in the same way.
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
        /// Lazily built like Where, and cleared by FlushData in the same way.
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
        /// The tear-offs add a parameter to Query only when they create it, and the clauses cache
        /// what they created. Clearing the caches here makes the next access such as Where.Id
        /// create and register a fresh parameter, instead of returning a cached one that is never
        /// added again.
        /// </summary>
        public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
            this.havingClause = null;
			base.FlushData();
		}

        //-----------------------------------
        // For Retrieving Column Friendly Name
        //-----------------------------------		
		public string GetColumnFriendlyName(string colName)
		{
			// Finds a static property of ColumnDBNames whose name equals the database column name
			// and returns its value. For example "ZO_LOGIN_ID" gives "LoginId". Type.GetProperty
			// matches case-sensitively, so "zo_login_id" or an unknown name returns String.Empty.
			Type dsType = typeof(ColumnDBNames);
			PropertyInfo propInfo = dsType.GetProperty(colName);

			if (propInfo == null)
			{
				return String.Empty;
			}
			else
			{
				return (String)propInfo.GetValue(null, null);
			}
		}

        //-----------------------------------
        // For Retrieving Column DB Name
        //-----------------------------------		
		public string GetColumnDBName(string colName)
		{
			// Reverse of GetColumnFriendlyName, using ColumnNames. For example "Id" gives
			// "ZO_UNIQUE_NO", and a name that is not a ColumnNames property gives String.Empty.
			Type dsType = typeof(ColumnNames);
			PropertyInfo propInfo = dsType.GetProperty(colName);

			if (propInfo == null)
			{
				return String.Empty;
			}
			else
			{
				return (String)propInfo.GetValue(null, null);
			}
		}

        //-----------------------------------
        // For Retrieving Column Codes Data
        //-----------------------------------		
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts with an empty dictionary and replaces it only when CodeColumns is true and
			// _ZOpacOperatorCodes has a static property with this name. That nested class declares
			// no properties, so for this entity the result is an empty dictionary.
			Dictionary<string, string> myData = new Dictionary<string, string>();

			if(this.CodeColumns)
			{
				Type dsType = typeof(_ZOpacOperatorCodes);
				PropertyInfo propInfo = dsType.GetProperty(colName);

				if (propInfo != null)
				{
					myData = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return myData;
		}

        //--------------------------------------
        // For Retrieving the DB Column Table
        //--------------------------------------
        public Table GetTable()
		{
			// Builds one Column per property of Parameters, taking type, size, precision and scale
			// from a fresh OleDbParameter. Type.GetProperties does not promise declaration order,
			// so callers should not rely on column order.
			List<Column> listCols = new List<Column>();

			PropertyInfo[] props = typeof(Parameters).GetProperties();

			if (props.Length > 0)
			{
				for (int i = 0; i < props.Length; i++)
				{
					// propName is a property name such as "Description", and GetColumnDBName turns
					// it into "ZO_DESCRIPTION". Parameters and ColumnNames declare the same seven
					// property names, so each lookup here succeeds.
					string propName = props[i].Name;
					string colName  = this.GetColumnDBName(propName);

					// Each getter call creates a new parameter, so reading it here does not touch
					// any parameter a command holds. For Description, OleDbType.VarWChar maps to
					// DbType.String, giving type "String" and size 100. For the Integer columns
					// the type is "Int32" and the size is 0.
					OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
					string type			 = param.DbType.ToString();
					int size			 = param.Size;
					int precision		 = param.Precision;
					int scale			 = param.Scale;

					Dictionary<string, string> codes = this.GetCodeColumn(propName);

					// GetTable makes no lookup queries: every Column gets an empty CodeValues.
					// GetTableAndCodeValues fills these from the database.
					CodeValues codeValues = new CodeValues();

					Column col = new Column(colName, propName, type, size, precision, scale, codes, codeValues);

					listCols.Add(col);
				}
			}

			// The entity and table names are written out here rather than read from this.Table, so
			// a change to the table name has to be made in both places.
			Table table = new Table("ZOpacOperator", "ZOPAC_OPERATOR", TalratixDatabase.LIB.ToString(), false, listCols);

			return table;
		}

		/// <summary>
		/// Same walk as GetTable, except each Column's CodeValues is loaded through
		/// GetCodeColumnData with the four connection strings. While CodeColumns is false or
		/// GetCodeColumn returns nothing, every CodeValues stays empty.
		/// </summary>
		public Table GetTableAndCodeValues(
			string connectionStringCAT,
			string connectionStringLIB,
			string connectionStringLOCAL,
			string connectionStringSTATS)
		{
			List<Column> listCols = new List<Column>();

			PropertyInfo[] props = typeof(Parameters).GetProperties();

			if (props.Length > 0)
			{
				for (int i = 0; i < props.Length; i++)
				{
					string propName = props[i].Name;
					string colName  = this.GetColumnDBName(propName);

					OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
					string type			 = param.DbType.ToString();
					int size			 = param.Size;
					int precision		 = param.Precision;
					int scale			 = param.Scale;

                    Dictionary<string, string> codes = this.GetCodeColumn(propName);

					// codes comes from GetCodeColumn, so it is never null here, which
					// GetCodeColumnData relies on when it reads codes.Count.
					CodeValues codeValues = this.GetCodeColumnData(
						propName,
						codes,
						connectionStringCAT,
						connectionStringLIB,
						connectionStringLOCAL,
						connectionStringSTATS);

					Column col = new Column(colName, propName, type, size, precision, scale, codes, codeValues);

					listCols.Add(col);
				}
			}

			Table table = new Table("ZOpacOperator", "ZOPAC_OPERATOR", TalratixDatabase.LIB.ToString(), false, listCols);

			return table;
		}

        //-----------------------------------------
        // For Retrieving the Vaiues of Code Column
        //-----------------------------------------
        public CodeValues GetCodeColumnData(
			string colName, 
			Dictionary<string, string> codes,
			string connectionStringCAT,
			string connectionStringLIB,
			string connectionStringLOCAL,
			string connectionStringSTATS)
		{
			// Returns an empty CodeValues unless CodeColumns is true and codes is non-empty. codes
			// must not be null, because its Count is read whenever CodeColumns is true.
			CodeValues codeValues = new CodeValues();

			if(this.CodeColumns && codes.Count > 0)
			{
				Type dsType = typeof(_ZOpacOperator);
				// The nested type is found by name and built through its four-string constructor,
				// which copies the connection strings into the DataEntityCodes base. Renaming the
				// nested class or changing that constructor's signature breaks this lookup.
				Type paramsType = dsType.GetNestedType("_ZOpacOperatorCodeValues");

				object[] paramsValue = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] paramsType2 = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

				ConstructorInfo constInfo = paramsType.GetConstructor(paramsType2);
				object DBCodes = constInfo.Invoke(paramsValue);
				
				// The nested class must expose a property with exactly this column's property
				// name, returning Dictionary<object, object>. The returned map is stored under
				// colName only if it has at least one entry.
				PropertyInfo propInfo = typeof(_ZOpacOperatorCodeValues).GetProperty(colName);

				Dictionary<object, object> objDict = (Dictionary<object, object>)propInfo.GetValue(DBCodes, null);

				if (objDict.Count > 0)
				{
					codeValues.Add(colName, objDict);
				}
			}

			return codeValues;
		}

        //--------------------------------------
        // For Adding the Code Columns
        // Replace the Code values with Desc
        //-------------------------------------- 		
		public int SetCodeColumns(
			bool addCodes, 
			string connectionStringCAT,
			string connectionStringLIB,
			string connectionStringLOCAL,
			string connectionStringSTATS, 
			Table seletedTable)
		{
			
			// Runs in two stages: first it renames the DataTable columns from database names to
			// friendly names, then, if CodeColumns and addCodes are both true, it adds a "Desc"
			// column for each coded column and fills it from the code map. It returns the row
			// count whichever path is taken.
			String colFriendlyName = String.Empty;

			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// For example "ZO_STYLE" becomes "Style". Names without a ColumnDBNames entry,
				// including columns already renamed by an earlier call, return empty and are left
				// as they are. The later steps look columns up by Column.FriendlyName, so the
				// renaming has to happen first.
				colFriendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

				if (!String.IsNullOrEmpty(colFriendlyName))
				{
					this.DataTable.Columns[i].ColumnName = colFriendlyName;
				}
			}

			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// Passing a Table already built with GetTableAndCodeValues avoids repeating
					// the lookup queries; with null, one is built here from the four connection
					// strings.
					if (seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(
							connectionStringCAT,
							connectionStringLIB,
							connectionStringLOCAL,
							connectionStringSTATS);
					}

					List<CodeValues> codeValuesNew = new List<CodeValues>();

					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						// A Desc column is only worth adding when at least one code differs from
						// its description. For example {"1": "Active"} sets valueChange, while
						// {"A": "A"} leaves it false and adds no column.
						bool valueChange = false;

						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							valueChange = false;
                            foreach (var item in col.CodeValues.Codes)
							{
								if(!item.Key.Equals(item.Value))
								{
									valueChange = true;
									break;
								}
							}

							if (valueChange)
							{
								// Named from the friendly name plus "Desc", e.g. "StyleDesc", with
								// string type. The name must not already exist in the DataTable,
								// because DataColumnCollection.Add throws on a duplicate name.
								DataColumn newColumn = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
								this.DataTable.Columns.Add(newColumn);
								// The map is stored under the Desc column's name so the row pass
								// below can find it from the column name alone.
								CodeValues codes = new CodeValues();
								codes.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

								codeValuesNew.Add(codes);
							}
						}
					}

					if (codeValuesNew.Count > 0)
					{
						// For every row, each column whose name ends in "Desc" is matched
						// case-insensitively, via ToUpper on both sides, against the maps built
						// above. A column that merely ends in "Desc" but has no map is skipped.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							string colName = String.Empty;
							string colDesc = String.Empty;
							string value   = String.Empty;

							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								if(colDesc.EndsWith("Desc"))
								{
									CodeValues codeVals = codeValuesNew.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
							
									if(codeVals != null)
									{
										// Strips the four-character "Desc" suffix to get the
										// source column: "StyleDesc" gives "Style".
										colName = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// If the source value is not a string (for example an
											// Int32 or DBNull), the cast throws; if it is a string
											// missing from the map, the lookup throws. In either
											// case the catch copies the raw value into the Desc
											// column, so a code with no description shows itself.
											value = (string)row[colName];
											row[colDesc] = codeVals.Codes[value];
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

			// Returns the row count whether or not any columns were renamed or added.
			return this.DataTable.Rows.Count;
		}

		#region Insert Command Methods
		/// <summary>
		/// OLE DB binds "?" markers by position and ignores parameter names, so the parameters must
		/// be added in the same order as the column list. SourceColumn uses the database column
		/// names, so a DataAdapter can only fill these from a DataTable whose columns still carry
		/// those names rather than the friendly names SetCodeColumns gives them.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand command = new OleDbCommand();
            StringBuilder cmdText = new StringBuilder();
            cmdText.AppendLine("Insert Into " + this.Table);
			cmdText.AppendLine("(ZO_AUTHLIST_SIZE, ZO_DESCRIPTION, ZO_LOGIN_ID, ZO_PASSWORD, ZO_SEARCH_SIZE, ZO_STYLE, ZO_UNIQUE_NO)");
            cmdText.AppendLine("Values");
            cmdText.AppendLine("(?, ?, ?, ?, ?, ?, ?)");

			command.CommandText = cmdText.ToString();

			OleDbParameter param = null;
			param = command.Parameters.Add(Parameters.AuthlistSize);
			param.SourceColumn = ColumnNames.AuthlistSize;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.LoginId);
			param.SourceColumn = ColumnNames.LoginId;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Password);
			param.SourceColumn = ColumnNames.Password;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.SearchSize);
			param.SourceColumn = ColumnNames.SearchSize;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Style);
			param.SourceColumn = ColumnNames.Style;
			param.SourceVersion = DataRowVersion.Current;

			// ZO_UNIQUE_NO is inserted from the row's Id value, so the key has to be set on the
			// row before the insert runs.
			param = command.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;

			return command;
		}
		#endregion
		
		#region Update Command Methods
		/// <summary>
		/// Eight markers: the first seven set the Current values, including the key itself, and the
		/// last binds Id with the Original version for the WHERE. For example, a row loaded with Id
		/// 5 and changed to 7 runs SET ... ZO_UNIQUE_NO = 7 WHERE ZO_UNIQUE_NO = 5.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand command = new OleDbCommand();
            StringBuilder cmdText = new StringBuilder();
            cmdText.AppendLine("Update " + this.Table);
			cmdText.AppendLine("Set ");
			cmdText.AppendLine("ZO_AUTHLIST_SIZE = ?,");
			cmdText.AppendLine("ZO_DESCRIPTION = ?,");
			cmdText.AppendLine("ZO_LOGIN_ID = ?,");
			cmdText.AppendLine("ZO_PASSWORD = ?,");
			cmdText.AppendLine("ZO_SEARCH_SIZE = ?,");
			cmdText.AppendLine("ZO_STYLE = ?,");
			cmdText.AppendLine("ZO_UNIQUE_NO = ?");
			cmdText.AppendLine("Where");
			cmdText.AppendLine("ZO_UNIQUE_NO = ?");

			command.CommandText = cmdText.ToString();

			OleDbParameter param = null;
			param = command.Parameters.Add(Parameters.AuthlistSize);
			param.SourceColumn = ColumnNames.AuthlistSize;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.LoginId);
			param.SourceColumn = ColumnNames.LoginId;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Password);
			param.SourceColumn = ColumnNames.Password;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.SearchSize);
			param.SourceColumn = ColumnNames.SearchSize;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Style);
			param.SourceColumn = ColumnNames.Style;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;

			// Parameters.Id returns a new OleDbParameter on each access, which is what lets the
			// same column be added twice to one collection.
			param = command.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			return command;
		}
		#endregion
	
		#region Delete Command Methods
		/// <summary>
		/// Uses the Original version because a deleted DataRow has no Current version to read from.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand command = new OleDbCommand();
            StringBuilder cmdText = new StringBuilder();
            cmdText.AppendLine("Delete From " + this.Table);
			cmdText.AppendLine("Where");
			cmdText.AppendLine("ZO_UNIQUE_NO = ?");

			command.CommandText = cmdText.ToString();

			OleDbParameter param = null;
			param = command.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			return command;
		}
		#endregion

		#region Insert Command Oracle Methods
		/// <summary>
		/// Oracle variant of the insert. The ":1" to ":7" markers are filled in the order the
		/// parameters are added; the "@..." parameter names do not match the markers, so that order
		/// must follow the column list.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command = new OracleCommand();
            StringBuilder cmdText = new StringBuilder();
            cmdText.AppendLine("Insert Into " + this.Table);
			cmdText.AppendLine("(ZO_AUTHLIST_SIZE, ZO_DESCRIPTION, ZO_LOGIN_ID, ZO_PASSWORD, ZO_SEARCH_SIZE, ZO_STYLE, ZO_UNIQUE_NO)");
            cmdText.AppendLine("Values");
            cmdText.AppendLine("(:1, :2, :3, :4, :5, :6, :7)");

			command.CommandText = cmdText.ToString();

			// The array only keeps references so each parameter can be configured after Add; the
			// command's own collection is what gets used.
			OracleParameter[] param = new OracleParameter[7];
			param[0] = command.Parameters.Add(ParametersOracle.AuthlistSize);
			param[0].SourceColumn = ColumnNames.AuthlistSize;
			param[0].SourceVersion = DataRowVersion.Current;

			param[1] = command.Parameters.Add(ParametersOracle.Description);
			param[1].SourceColumn = ColumnNames.Description;
			param[1].SourceVersion = DataRowVersion.Current;

			param[2] = command.Parameters.Add(ParametersOracle.LoginId);
			param[2].SourceColumn = ColumnNames.LoginId;
			param[2].SourceVersion = DataRowVersion.Current;

			param[3] = command.Parameters.Add(ParametersOracle.Password);
			param[3].SourceColumn = ColumnNames.Password;
			param[3].SourceVersion = DataRowVersion.Current;

			param[4] = command.Parameters.Add(ParametersOracle.SearchSize);
			param[4].SourceColumn = ColumnNames.SearchSize;
			param[4].SourceVersion = DataRowVersion.Current;

			param[5] = command.Parameters.Add(ParametersOracle.Style);
			param[5].SourceColumn = ColumnNames.Style;
			param[5].SourceVersion = DataRowVersion.Current;

			param[6] = command.Parameters.Add(ParametersOracle.Id);
			param[6].SourceColumn = ColumnNames.Id;
			param[6].SourceVersion = DataRowVersion.Current;

			return command;
		}
		#endregion
		
		#region Update Command Oracle Methods
		/// <summary>
		/// Same shape as the OLE DB update: seven Current values in SET, then ":8" bound to the
		/// Original Id so the WHERE finds the row by the key it was loaded with.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand command = new OracleCommand();
            StringBuilder cmdText = new StringBuilder();
            cmdText.AppendLine("Update " + this.Table);
			cmdText.AppendLine("Set ");
			cmdText.AppendLine("ZO_AUTHLIST_SIZE = :1,");
			cmdText.AppendLine("ZO_DESCRIPTION = :2,");
			cmdText.AppendLine("ZO_LOGIN_ID = :3,");
			cmdText.AppendLine("ZO_PASSWORD = :4,");
			cmdText.AppendLine("ZO_SEARCH_SIZE = :5,");
			cmdText.AppendLine("ZO_STYLE = :6,");
			cmdText.AppendLine("ZO_UNIQUE_NO = :7");
			cmdText.AppendLine("Where");
			cmdText.AppendLine("ZO_UNIQUE_NO = :8");

			command.CommandText = cmdText.ToString();

			OracleParameter[] param = new OracleParameter[8];
			param[0] = command.Parameters.Add(ParametersOracle.AuthlistSize);
			param[0].SourceColumn = ColumnNames.AuthlistSize;
			param[0].SourceVersion = DataRowVersion.Current;

			param[1] = command.Parameters.Add(ParametersOracle.Description);
			param[1].SourceColumn = ColumnNames.Description;
			param[1].SourceVersion = DataRowVersion.Current;

			param[2] = command.Parameters.Add(ParametersOracle.LoginId);
			param[2].SourceColumn = ColumnNames.LoginId;
			param[2].SourceVersion = DataRowVersion.Current;

			param[3] = command.Parameters.Add(ParametersOracle.Password);
			param[3].SourceColumn = ColumnNames.Password;
			param[3].SourceVersion = DataRowVersion.Current;

			param[4] = command.Parameters.Add(ParametersOracle.SearchSize);
			param[4].SourceColumn = ColumnNames.SearchSize;
			param[4].SourceVersion = DataRowVersion.Current;

			param[5] = command.Parameters.Add(ParametersOracle.Style);
			param[5].SourceColumn = ColumnNames.Style;
			param[5].SourceVersion = DataRowVersion.Current;

			param[6] = command.Parameters.Add(ParametersOracle.Id);
			param[6].SourceColumn = ColumnNames.Id;
			param[6].SourceVersion = DataRowVersion.Current;

			param[7] = command.Parameters.Add(ParametersOracle.Id);
			param[7].SourceColumn = ColumnNames.Id;
			param[7].SourceVersion = DataRowVersion.Original;

			return command;
		}
		#endregion
	
		#region Delete Command Oracle Methods
		/// <summary>
		/// Deletes by the key's Original value, as in the OLE DB delete, since a deleted row has no
		/// Current version.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand command = new OracleCommand();
            StringBuilder cmdText = new StringBuilder();
            cmdText.AppendLine("Delete From " + this.Table);
			cmdText.AppendLine("Where");
			cmdText.AppendLine("ZO_UNIQUE_NO = :1");

			command.CommandText = cmdText.ToString();

			OracleParameter[] param = new OracleParameter[1];
			param[0] = command.Parameters.Add(ParametersOracle.Id);
			param[0].SourceColumn = ColumnNames.Id;
			param[0].SourceVersion = DataRowVersion.Original;

			return command;
		}
		#endregion

		/// <summary>
		/// Per-entity filter builder. Each property creates its WhereParameter through the tear-off
		/// once and caches it, so reading Where.Id twice in one query returns the same object and
		/// registers it with Query only once.
		/// </summary>
		public class WhereClause
        {
			private DataEntity entity;

			private WhereParameter authlistSize;
			private WhereParameter description;
			private WhereParameter loginId;
			private WhereParameter password;
			private WhereParameter searchSize;
			private WhereParameter style;
			private WhereParameter id;

			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public WhereParameter AuthlistSize
			{
				get
				{
					if(this.authlistSize == null)
					{
						this.authlistSize = TearOff.AuthlistSize;
					}

					return this.authlistSize;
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

			public WhereParameter LoginId
			{
				get
				{
					if(this.loginId == null)
					{
						this.loginId = TearOff.LoginId;
					}

					return this.loginId;
				}
			}

			public WhereParameter Password
			{
				get
				{
					if(this.password == null)
					{
						this.password = TearOff.Password;
					}

					return this.password;
				}
			}

			public WhereParameter SearchSize
			{
				get
				{
					if(this.searchSize == null)
					{
						this.searchSize = TearOff.SearchSize;
					}

					return this.searchSize;
				}
			}

			public WhereParameter Style
			{
				get
				{
					if(this.style == null)
					{
						this.style = TearOff.Style;
					}

					return this.style;
				}
			}

			public WhereParameter Id
			{
				get
				{
					if(this.id == null)
					{
						this.id = TearOff.Id;
					}

					return this.id;
				}
			}

			/// <summary>
			/// Creates a new WhereParameter on every property read and adds it to the entity's
			/// Query. Reading a tear-off property twice therefore registers two parameters; the
			/// caching in WhereClause is what prevents duplicates.
			/// </summary>
			public class WhereParameterTearOff
            {
				public WhereClause whereClause;

				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter AuthlistSize
				{
					get
					{
						WhereParameter param;
						// Picks the Oracle parameter type when the connection string contains
						// "CONNECT_DATA=" (a case-sensitive match) and the OLE DB type otherwise.
						// The entity's ConnectionString must be set before any filter property is
						// read.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							param = new WhereParameter(ColumnNames.AuthlistSize, ParametersOracle.AuthlistSize);
						}
						else
						{
							param = new WhereParameter(ColumnNames.AuthlistSize, Parameters.AuthlistSize);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Description
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							param = new WhereParameter(ColumnNames.Description, ParametersOracle.Description);
						}
						else
						{
							param = new WhereParameter(ColumnNames.Description, Parameters.Description);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter LoginId
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							param = new WhereParameter(ColumnNames.LoginId, ParametersOracle.LoginId);
						}
						else
						{
							param = new WhereParameter(ColumnNames.LoginId, Parameters.LoginId);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Password
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							param = new WhereParameter(ColumnNames.Password, ParametersOracle.Password);
						}
						else
						{
							param = new WhereParameter(ColumnNames.Password, Parameters.Password);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter SearchSize
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							param = new WhereParameter(ColumnNames.SearchSize, ParametersOracle.SearchSize);
						}
						else
						{
							param = new WhereParameter(ColumnNames.SearchSize, Parameters.SearchSize);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Style
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							param = new WhereParameter(ColumnNames.Style, ParametersOracle.Style);
						}
						else
						{
							param = new WhereParameter(ColumnNames.Style, Parameters.Style);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Id
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						}
						else
						{
							param = new WhereParameter(ColumnNames.Id, Parameters.Id);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

			}

			/// <summary>
			/// One tear-off per clause, created on first use of TearOff.
			/// </summary>
			private WhereParameterTearOff tearOff;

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
		}

        /// <summary>
        /// Works like WhereClause, with caching per column. AggregateParameter takes only the
        /// column name, so no provider check is made here.
        /// </summary>
        public class AggregateClause
        {
			private DataEntity entity;

			private AggregateParameter authlistSize;
			private AggregateParameter description;
			private AggregateParameter loginId;
			private AggregateParameter password;
			private AggregateParameter searchSize;
			private AggregateParameter style;
			private AggregateParameter id;

			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public AggregateParameter AuthlistSize
			{
				get
				{
					if(this.authlistSize == null)
					{
						this.authlistSize = TearOff.AuthlistSize;
					}

					return this.authlistSize;
				}
			}

			public AggregateParameter Description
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

			public AggregateParameter LoginId
			{
				get
				{
					if(this.loginId == null)
					{
						this.loginId = TearOff.LoginId;
					}

					return this.loginId;
				}
			}

			public AggregateParameter Password
			{
				get
				{
					if(this.password == null)
					{
						this.password = TearOff.Password;
					}

					return this.password;
				}
			}

			public AggregateParameter SearchSize
			{
				get
				{
					if(this.searchSize == null)
					{
						this.searchSize = TearOff.SearchSize;
					}

					return this.searchSize;
				}
			}

			public AggregateParameter Style
			{
				get
				{
					if(this.style == null)
					{
						this.style = TearOff.Style;
					}

					return this.style;
				}
			}

			public AggregateParameter Id
			{
				get
				{
					if(this.id == null)
					{
						this.id = TearOff.Id;
					}

					return this.id;
				}
			}

			/// <summary>
			/// Each property read creates a new AggregateParameter and adds it to the entity's
			/// Query; AggregateClause caches the result to avoid adding it twice.
			/// </summary>
			public class AggregateParameterTearOff
            {
				private AggregateClause aggregateClause;
				
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter AuthlistSize
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.AuthlistSize);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Description
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Description);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter LoginId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LoginId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Password
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Password);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter SearchSize
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SearchSize);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Style
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Style);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Id
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

			}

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
		}

        /// <summary>
        /// Works like AggregateClause, registering HavingParameter objects with the entity's Query
        /// and caching one per column.
        /// </summary>
        public class HavingClause
        {
			private DataEntity entity;

			private HavingParameter authlistSize;
			private HavingParameter description;
			private HavingParameter loginId;
			private HavingParameter password;
			private HavingParameter searchSize;
			private HavingParameter style;
			private HavingParameter id;

			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public HavingParameter AuthlistSize
			{
				get
				{
					if(this.authlistSize == null)
					{
						this.authlistSize = TearOff.AuthlistSize;
					}

					return this.authlistSize;
				}
			}

			public HavingParameter Description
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

			public HavingParameter LoginId
			{
				get
				{
					if(this.loginId == null)
					{
						this.loginId = TearOff.LoginId;
					}

					return this.loginId;
				}
			}

			public HavingParameter Password
			{
				get
				{
					if(this.password == null)
					{
						this.password = TearOff.Password;
					}

					return this.password;
				}
			}

			public HavingParameter SearchSize
			{
				get
				{
					if(this.searchSize == null)
					{
						this.searchSize = TearOff.SearchSize;
					}

					return this.searchSize;
				}
			}

			public HavingParameter Style
			{
				get
				{
					if(this.style == null)
					{
						this.style = TearOff.Style;
					}

					return this.style;
				}
			}

			public HavingParameter Id
			{
				get
				{
					if(this.id == null)
					{
						this.id = TearOff.Id;
					}

					return this.id;
				}
			}

			/// <summary>
			/// Each property read creates and registers a new HavingParameter; HavingClause caches
			/// the result to avoid adding it twice.
			/// </summary>
			public class HavingParameterTearOff
            {
				private HavingClause havingClause;
				
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter AuthlistSize
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.AuthlistSize);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Description
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Description);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter LoginId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.LoginId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Password
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Password);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter SearchSize
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.SearchSize);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Style
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Style);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Id
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

			}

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
		}

		/// <summary>
		/// Maps property names to database column names. GetColumnDBName finds these by reflection
		/// using the property names of Parameters, so each Parameters property needs a property of
		/// the same name here.
		/// </summary>
		public class ColumnNames
		{
            public static string AuthlistSize => "ZO_AUTHLIST_SIZE";

			public static string Description => "ZO_DESCRIPTION";

			public static string LoginId => "ZO_LOGIN_ID";

			public static string Password => "ZO_PASSWORD";

			public static string SearchSize => "ZO_SEARCH_SIZE";

			public static string Style => "ZO_STYLE";

			public static string Id => "ZO_UNIQUE_NO";
		}

		/// <summary>
		/// Inverse of ColumnNames: the property names are the database column names and the values
		/// are the friendly names. GetColumnFriendlyName and the column renaming in SetCodeColumns
		/// depend on it, e.g. ZO_UNIQUE_NO gives "Id".
		/// </summary>
		public class ColumnDBNames
		{
            public static string ZO_AUTHLIST_SIZE => "AuthlistSize";

			public static string ZO_DESCRIPTION => "Description";

			public static string ZO_LOGIN_ID => "LoginId";

			public static string ZO_PASSWORD => "Password";

			public static string ZO_SEARCH_SIZE => "SearchSize";

			public static string ZO_STYLE => "Style";

			public static string ZO_UNIQUE_NO => "Id";
		}

		/// <summary>
		/// Each access returns a new OleDbParameter. An OleDbParameter can belong to only one
		/// parameter collection, so sharing instances between commands, or adding Id twice in the
		/// update, would fail. GetTable also reads types and sizes from these, such as 100 for
		/// Description and 25 for LoginId.
		/// </summary>
		protected class Parameters
		{
            public static OleDbParameter AuthlistSize => new OleDbParameter("@ZO_AUTHLIST_SIZE", OleDbType.Integer);

			public static OleDbParameter Description => new OleDbParameter("@ZO_DESCRIPTION", OleDbType.VarWChar, 100);

			public static OleDbParameter LoginId => new OleDbParameter("@ZO_LOGIN_ID", OleDbType.VarWChar, 25);

			public static OleDbParameter Password => new OleDbParameter("@ZO_PASSWORD", OleDbType.VarWChar, 25);

			public static OleDbParameter SearchSize => new OleDbParameter("@ZO_SEARCH_SIZE", OleDbType.Integer);

			public static OleDbParameter Style => new OleDbParameter("@ZO_STYLE", OleDbType.Integer);

			public static OleDbParameter Id => new OleDbParameter("@ZO_UNIQUE_NO", OleDbType.Integer);
		}

		/// <summary>
		/// Returns a new OracleParameter on each access, for the same reason as Parameters. The "@"
		/// names are not used for binding in the Oracle commands above, which rely on the order
		/// parameters are added.
		/// </summary>
		protected class ParametersOracle
		{
            public static OracleParameter AuthlistSize => new OracleParameter("@ZO_AUTHLIST_SIZE", OracleDbType.Int32);

			public static OracleParameter Description => new OracleParameter("@ZO_DESCRIPTION", OracleDbType.NVarchar2, 100);

			public static OracleParameter LoginId => new OracleParameter("@ZO_LOGIN_ID", OracleDbType.NVarchar2, 25);

			public static OracleParameter Password => new OracleParameter("@ZO_PASSWORD", OracleDbType.NVarchar2, 25);

			public static OracleParameter SearchSize => new OracleParameter("@ZO_SEARCH_SIZE", OracleDbType.Int32);

			public static OracleParameter Style => new OracleParameter("@ZO_STYLE", OracleDbType.Int32);

			public static OracleParameter Id => new OracleParameter("@ZO_UNIQUE_NO", OracleDbType.Int32);
		}

		/// <summary>
		/// Declares no properties, so the reflective lookup in GetCodeColumn finds nothing and this
		/// entity reports no code columns.
		/// </summary>
		public class _ZOpacOperatorCodes
		{
			public _ZOpacOperatorCodes()
			{
			}
		}

		/// <summary>
		/// Created through reflection in GetCodeColumnData, and the connection strings it holds are
		/// passed on to the DataEntityCodes base.
		/// </summary>
		public class _ZOpacOperatorCodeValues : DataEntityCodes
		{
			private string _entityNameValues = String.Empty;

			public _ZOpacOperatorCodeValues()
			{
				this._entityNameValues = String.Empty;
			}

			/// <summary>
			/// GetCodeColumnData looks up exactly this four-string constructor, so its parameter
			/// list must stay as it is.
			/// </summary>
			public _ZOpacOperatorCodeValues(
				string connectionStringCAT,
				string connectionStringLIB,
				string connectionStringLOCAL,
				string connectionStringSTATS)
			{
				this._entityNameValues = String.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}	
		
	}
}
