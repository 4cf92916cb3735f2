/*
 * Maps rows of the REP_TYPE_DEF table, keyed by RTD_RTYPE, RTD_SCREEN and RTD_USER_NAME, onto an
 * abstract entity built on DataEntity, whose typed properties read and write columns through the
 * ColumnNames constants. Insert, update and delete commands are built twice: once for OleDb with ?
 * markers and once for Oracle with :n markers. Each parameter is tied to a row column and row
 * version so an adapter can fill it. The Where, Aggregate and Having clause objects are created
 * lazily, hold the entity, and register a parameter with its Query the first time each column
 * property is read; FlushData drops them. Reflection over the nested ColumnNames, ColumnDBNames,
 * Parameters and code classes drives the column renaming and the Table descriptions used by the
 * query builder helpers.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;

using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the "REP_TYPE_DEF" based entity.
	/// </summary>
	public abstract class _ReportTypeDefinition : DataEntity
	{
		/// <summary>
		/// Created on the first read of Where and cleared by FlushData; null means the next read
		/// builds a fresh clause bound to this entity, and the same holds for the aggregate and
		/// having fields below.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		/// <summary>
		/// Sets the base table, marks it as a table rather than a view, selects the LOCAL database
		/// and turns code columns off; while CodeColumns stays false, GetCodeColumn,
		/// GetCodeColumnData and the code part of SetCodeColumns leave their results empty.
		/// </summary>
		public _ReportTypeDefinition()
		{
			base.Table = "REP_TYPE_DEF";
			base.IsView = false;
			base.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}

		#region Properties

		/// <summary>
		/// Reads and writes the RTD_RTYPE column of the current row through ColumnNames.Type;
		/// together with Screen and User it forms the key that the update and delete commands match
		/// on.
		/// </summary>
		public int? Type
		{
			get { return GetInt(ColumnNames.Type); }
			set { SetInt(ColumnNames.Type, value); }
		}

		/// <summary>
		/// Description is the only mapped column outside the update and delete key, so changing it
		/// never alters which row a later update or delete finds.
		/// </summary>
		public string Description
		{
			get { return GetString(ColumnNames.Description); }
			set { SetString(ColumnNames.Description, value); }
		}

		public string Screen
		{
			get { return GetString(ColumnNames.Screen); }
			set { SetString(ColumnNames.Screen, value); }
		}

		public string User
		{
			get { return GetString(ColumnNames.User); }
			set { SetString(ColumnNames.User, value); }
		}

		#endregion

		#region Query and Parameter Down Casting

		/// <summary>
		/// Every read after the first returns the same WhereClause, so the per-column parameters it
		/// caches are registered with Query only once until FlushData clears the field.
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
       
		/// <summary>
		/// Same lazy creation as Where; the clause's column parameters reach Query through
		/// AddAggregateParameter.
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
		/// Same lazy creation as Where; the clause's column parameters reach Query through
		/// AddHavingParameter.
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
		/// Nulls the three clause caches before the base flush, so the next Where, Aggregate or
		/// Having read builds new clause objects whose column properties register fresh parameters,
		/// instead of handing back ones cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
        
		#endregion

		#region QueryBuilder query helper methods

		/// <summary>
		/// Maps a database column name to its friendly name by finding a static property of that
		/// name on ColumnDBNames and invoking its getter: "RTD_SCREEN" gives "Screen". The lookup
		/// is case sensitive, so "rtd_screen" or any unmapped name gives string.Empty, which
		/// SetCodeColumns treats as a reason to leave the column name alone.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propInfo = typeof(_ReportTypeDefinition.ColumnDBNames).GetProperty(colName);
			if (propInfo == null)
			{
				return string.Empty;
			}
			else
			{
				// The target is null because the ColumnDBNames properties are static.
				return (string)propInfo.GetValue(null, null);
			}
		}
		/// <summary>
		/// The inverse of GetColumnFriendlyName, reading ColumnNames instead: "Screen" gives
		/// "RTD_SCREEN", and an unknown or differently cased name gives string.Empty. GetTable
		/// relies on every Parameters property name also existing on ColumnNames; otherwise the
		/// Column gets an empty database name.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo propInfo = typeof(_ReportTypeDefinition.ColumnNames).GetProperty(colName);
			if (propInfo == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)propInfo.GetValue(null, null);
			}
		}

		/// <summary>
		/// takes the public fields name and returns a dictionary of its database codes
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// An empty dictionary is returned when CodeColumns is false or no property matches, so
			// callers can test Count without a null check.
			Dictionary<string, string> returnDic = new Dictionary<string, string>();
			if (CodeColumns == true)
			{
				// _ReportTypeDefinitionCodes declares no properties, so for this entity the lookup
				// finds nothing and the empty dictionary comes back even when CodeColumns is true.
				PropertyInfo propInfo = typeof(_ReportTypeDefinition._ReportTypeDefinitionCodes).GetProperty(colName);
				if (propInfo != null)
				{
					returnDic = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return returnDic;
		}
		/// <summary>
		///  returns the representation of the table with entity, columns and database.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// Each public static property of Parameters becomes one Column, with the property name
			// as its friendly name; Type.GetProperties does not guarantee declaration order, so
			// the column order of the returned Table should not be relied on.
			PropertyInfo[] parameters = typeof(_ReportTypeDefinition.Parameters).GetProperties();
			if (parameters.Length > 0)
			{
				for (int i = 0; i < parameters.Length; i++)
				{
					string columnFriendlyName = parameters[i].Name;
					string columnDBName = GetColumnDBName(columnFriendlyName);

					// Invoking the static getter builds a new OleDbParameter, from which the type
					// facts are read: OleDbType.Integer reports DbType Int32 and VarWChar reports
					// String; Description gives Size 254, Screen 35 and User 25, while Type keeps
					// Size 0. Parameters never sets Precision or Scale, so both stay 0.
					OleDbParameter op = (OleDbParameter)parameters[i].GetValue(null, null);
					string dbType = op.DbType.ToString();
					int parameterSize = op.Size;
					int parameterPrecision = op.Precision;
					int parameterScale = op.Scale;
					Dictionary<string, string> codes = GetCodeColumn(columnFriendlyName);
					// No database lookup happens here: each column carries an empty CodeValues,
					// unlike the columns from GetTableAndCodeValues.
					CodeValues values = new CodeValues();
					Column col = new Column(columnDBName, columnFriendlyName, dbType, parameterSize, parameterPrecision, parameterScale, codes, values);
					columns.Add(col);
				}
			}
			// The entity name, table and database are written out again rather than read from
			// base.Table and DatabaseValue, so they must be kept in step with the constructor.
			Table t = new Table("ReportTypeDefinition", "REP_TYPE_DEF", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
			return t;
		}

		/// <summary>
		///  returns the representation of the table with entity, columns and database with Code Values
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Same walk over Parameters as GetTable, except that each column's CodeValues is
			// filled by GetCodeColumnData from the four connection strings; SetCodeColumns calls
			// this when no Table is passed in.
			List<Column> columns = new List<Column>();
			PropertyInfo[] parameters = typeof(_ReportTypeDefinition.Parameters).GetProperties();
			if (parameters.Length > 0)
			{
				for (int i = 0; i < parameters.Length; i++)
				{
					string columnFriendlyName = parameters[i].Name;
					string columnDBName = GetColumnDBName(columnFriendlyName);

					OleDbParameter op = (OleDbParameter)parameters[i].GetValue(null, null);
					string dbType = op.DbType.ToString();
					int parameterSize = op.Size;
					int parameterPrecision = op.Precision;
					int parameterScale = op.Scale;
					Dictionary<string, string> codes = GetCodeColumn(columnFriendlyName);
                    // codes comes from GetCodeColumn, so while it is empty GetCodeColumnData
                    // returns an empty CodeValues without creating the code values object.
                    CodeValues values = GetCodeColumnData(columnFriendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column col = new Column(columnDBName, columnFriendlyName, dbType, parameterSize, parameterPrecision, parameterScale, codes, values);
					columns.Add(col);
				}
			}
			Table t = new Table("ReportTypeDefinition", "REP_TYPE_DEF", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
			return t;
		}

		/// <summary>
		/// Builds a CodeValues holding the code-to-description pairs for one column, stored under
		/// colName. Only when CodeColumns is true and codes is non-empty does it create
		/// _ReportTypeDefinitionCodeValues and read the property named colName from that instance;
		/// in every other case an empty CodeValues comes back.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues retVal = new CodeValues();
			if (CodeColumns == true)
			{
				if (codes.Count > 0)
				{
					Type parentEntity = typeof(_ReportTypeDefinition);
					// The nested type is found by name and created through the constructor that
					// takes exactly four strings, so the connection strings are stored on the
					// instance before any property on it is read.
					Type codeValuesType = parentEntity.GetNestedType("_ReportTypeDefinitionCodeValues");
					object[] constructorParams = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] constructorParamsType = { typeof(string), typeof(string), typeof(string), typeof(string) };
					ConstructorInfo ci = codeValuesType.GetConstructor(constructorParamsType);
					object instance = ci.Invoke(constructorParams);
					// The property is found by the friendly column name; a non-empty result is
					// added under that name, and an empty one leaves retVal empty.
					PropertyInfo propInfo = typeof(_ReportTypeDefinition._ReportTypeDefinitionCodeValues).GetProperty(colName);
					Dictionary<object, object> colCodes = (Dictionary<object, object>)propInfo.GetValue(instance, null);
					if (colCodes.Count > 0)
					{
						retVal.Add(colName, colCodes);
					}
				}
			}
			return retVal;
		}
        
		/// <summary>
		/// sets the codes for columns if addCodesAs is true, renames to its friendly names
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string colName = string.Empty;
			for (int i = 0; i < DataTable.Columns.Count; i++)
			{
				// Renaming runs before the code steps because those steps look columns up by
				// friendly name; names with no ColumnDBNames property, including ones that are
				// already friendly, are kept as they are.
				colName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(colName))
				{
					DataTable.Columns[i].ColumnName = colName;
				}
			}
			if (CodeColumns == true)
			{
				if (addCodes)
				{
					// A caller that already holds the Table can pass it in to avoid rebuilding it
					// and reloading the code values.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> values = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column currCol = seletedTable.Columns[i];
						bool addCol = false;
						// Only columns that have codes and are present in the result set under
						// their friendly name are considered.
						if (currCol.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							addCol = false;
							// A Desc column is added only when at least one code differs from its
							// description; with pairs such as A=A and B=B it would only repeat the
							// code, so none is added.
							foreach (KeyValuePair<string, string> code in currCol.CodeValues.Codes)
							{
								if (!code.Key.Equals(code.Value))
								{
									addCol = true;
									break;
								}
							}
							if (addCol)
							{
                                // The new column is the friendly name plus Desc, so Screen gives
                                // ScreenDesc; the fill loop below relies on that four-letter
                                // suffix to find its way back to the source column.
                                DataColumn newCol = new DataColumn(currCol.FriendlyName + "Desc", System.Type.GetType("System.String"));
								DataTable.Columns.Add(newCol);
								CodeValues cvs = new CodeValues();
								// Each entry pairs the Desc column name with its code dictionary,
								// so the row loop can find the right lookup by column name.
								cvs.Add(currCol.FriendlyName + "Desc", currCol.CodeValues.Codes);
								values.Add(cvs);
							}
						}
					}
					// When no column needed a Desc column, the rows are not walked at all.
					if (values.Count > 0)
					{
						string codeCol = string.Empty;
						string key = string.Empty;
						string value = string.Empty;
                        for (int i = 0; i < DataTable.Rows.Count; i++)
						{
                            DataRow currRow = DataTable.Rows[i];
							for (int j = 0; j < DataTable.Columns.Count; j++)
							{
								colName = DataTable.Columns[j].ColumnName;
								// Any column ending in Desc is a candidate, but only one with a
								// matching entry in values is filled; Description does not end in
								// Desc, so it is not picked up.
								if (colName.EndsWith("Desc"))
								{
									// Both names are upper-cased before comparing, so the match
									// ignores case.
									CodeValues codeValue = values.Find((delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colName.ToUpper()); }));
                                    if (codeValue != null)
									{
                                        // Removing the last four characters recovers the source
                                        // column: ScreenDesc becomes Screen.
                                        codeCol = colName.Remove(colName.Length - 4);
                                        // The code is cast to string and looked up; if either step
                                        // throws, for example because the cell holds DBNull and
                                        // the cast fails, the catch copies the raw cell value into
                                        // the Desc column so the row still gets a value.
                                        try
                                        {
                                            key = (string)currRow[(codeCol)];
                                            currRow[colName] = codeValue.Codes[key];
                                        }
                                        catch
                                        {
                                            currRow[colName] = currRow[codeCol];
                                        }
									}
								}
							}
						}
					}
				}
			}
			// Rows are neither added nor removed in this method, so this is the count the caller
			// loaded.
			return DataTable.Rows.Count;
		}
		#endregion

		#region Database Transaction Helper Methods

		/// <summary>
		/// OleDb binds ? markers by position, so the four parameters must be added in the same
		/// order as the column list; when an adapter runs the command, each takes its value from
		/// the Current version of the row's matching column.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sbSql = new StringBuilder();
			sbSql.AppendLine("Insert Into " + this.Table);
			sbSql.AppendLine("(RTD_RTYPE, RTD_RTYPE_DESC, RTD_SCREEN, RTD_USER_NAME)");
			sbSql.AppendLine("Values");
			sbSql.AppendLine("(?, ?, ?, ?)");
			cmd.CommandText = sbSql.ToString();

			OleDbParameter param = null;
			// Parameters.Type builds a new OleDbParameter on every read, so this command gets its
			// own parameter objects.
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Screen);
			param.SourceColumn = ColumnNames.Screen;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
        
		/// <summary>
		/// Seven markers, bound in order: the four SET values come from the row's Current version
		/// and the three WHERE values from its Original version, so a row whose key columns were
		/// edited is still found by the key it was loaded with. Description takes no part in the
		/// match.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sbSql = new StringBuilder();
			sbSql.AppendLine("Update " + this.Table);
			sbSql.AppendLine("Set ");
			sbSql.AppendLine("RTD_RTYPE = ?,");
			sbSql.AppendLine("RTD_RTYPE_DESC = ?,");
			sbSql.AppendLine("RTD_SCREEN = ?,");
			sbSql.AppendLine("RTD_USER_NAME = ?");
			sbSql.AppendLine("Where");
			sbSql.AppendLine("RTD_RTYPE = ? and");
			sbSql.AppendLine("RTD_SCREEN = ? and");
			sbSql.AppendLine("RTD_USER_NAME = ?");
			cmd.CommandText = sbSql.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Screen);
			param.SourceColumn = ColumnNames.Screen;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;

			// Reading Parameters.Type a second time yields a separate object, so the same column
			// can be bound twice, once per row version.
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.Screen);
			param.SourceColumn = ColumnNames.Screen;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
        
		/// <summary>
		/// Matches on the three key columns only, all taken from the Original version, because the
		/// Current values of a deleted DataRow cannot be read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sbSql = new StringBuilder();
			sbSql.AppendLine("Delete From " + this.Table);
			sbSql.AppendLine("Where");
			sbSql.AppendLine("RTD_RTYPE = ? and");
			sbSql.AppendLine("RTD_SCREEN = ? and");
			sbSql.AppendLine("RTD_USER_NAME = ?");
			cmd.CommandText = sbSql.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.Screen);
			param.SourceColumn = ColumnNames.Screen;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Mirrors the OleDb insert with :1 to :4 markers. ODP.NET binds by position unless
		/// BindByName is set, and it is not set here, so the order of the Add calls decides which
		/// value fills which marker, not the @ names in ParametersOracle.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sbSql = new StringBuilder();
			sbSql.AppendLine("Insert Into " + this.Table);
			sbSql.AppendLine("(RTD_RTYPE, RTD_RTYPE_DESC, RTD_SCREEN, RTD_USER_NAME)");
			sbSql.AppendLine("Values");
			sbSql.AppendLine("(:1, :2, :3, :4)");
			cmd.CommandText = sbSql.ToString();

			// The array only keeps references to the added parameters so their source column and
			// version can be set.
			OracleParameter[] param = { null, null, null, null };
			param[0] = cmd.Parameters.Add(ParametersOracle.Type);
			param[0].SourceColumn = ColumnNames.Type;
			param[0].SourceVersion = DataRowVersion.Current;
            
			param[1] = cmd.Parameters.Add(ParametersOracle.Description);
			param[1].SourceColumn = ColumnNames.Description;
			param[1].SourceVersion = DataRowVersion.Current;
            
			param[2] = cmd.Parameters.Add(ParametersOracle.Screen);
			param[2].SourceColumn = ColumnNames.Screen;
			param[2].SourceVersion = DataRowVersion.Current;
            
			param[3] = cmd.Parameters.Add(ParametersOracle.User);
			param[3].SourceColumn = ColumnNames.User;
			param[3].SourceVersion = DataRowVersion.Current;
            
			return cmd;
		}
        
		/// <summary>
		/// :1 to :4 take Current values for SET and :5 to :7 take Original key values for WHERE,
		/// the same split as the OleDb update; each of the seven positions gets a new
		/// ParametersOracle object.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sbSql = new StringBuilder();
			sbSql.AppendLine("Update " + this.Table);
			sbSql.AppendLine("Set ");
			sbSql.AppendLine("RTD_RTYPE = :1,");
			sbSql.AppendLine("RTD_RTYPE_DESC = :2,");
			sbSql.AppendLine("RTD_SCREEN = :3,");
			sbSql.AppendLine("RTD_USER_NAME = :4");
			sbSql.AppendLine("Where");
			sbSql.AppendLine("RTD_RTYPE = :5 and");
			sbSql.AppendLine("RTD_SCREEN = :6 and");
			sbSql.AppendLine("RTD_USER_NAME = :7");
			cmd.CommandText = sbSql.ToString();

			OracleParameter[] param = { null, null, null, null, null, null, null };
			param[0] = cmd.Parameters.Add(ParametersOracle.Type);
			param[0].SourceColumn = ColumnNames.Type;
			param[0].SourceVersion = DataRowVersion.Current;
            
			param[1] = cmd.Parameters.Add(ParametersOracle.Description);
			param[1].SourceColumn = ColumnNames.Description;
			param[1].SourceVersion = DataRowVersion.Current;
            
			param[2] = cmd.Parameters.Add(ParametersOracle.Screen);
			param[2].SourceColumn = ColumnNames.Screen;
			param[2].SourceVersion = DataRowVersion.Current;
            
			param[3] = cmd.Parameters.Add(ParametersOracle.User);
			param[3].SourceColumn = ColumnNames.User;
			param[3].SourceVersion = DataRowVersion.Current;
            
			param[4] = cmd.Parameters.Add(ParametersOracle.Type);
			param[4].SourceColumn = ColumnNames.Type;
			param[4].SourceVersion = DataRowVersion.Original;
            
			param[5] = cmd.Parameters.Add(ParametersOracle.Screen);
			param[5].SourceColumn = ColumnNames.Screen;
			param[5].SourceVersion = DataRowVersion.Original;
            
			param[6] = cmd.Parameters.Add(ParametersOracle.User);
			param[6].SourceColumn = ColumnNames.User;
			param[6].SourceVersion = DataRowVersion.Original;
            
			return cmd;
		}
        
		/// <summary>
		/// Like the OleDb delete, the three key markers are bound by position from the Original row
		/// version.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sbSql = new StringBuilder();
			sbSql.AppendLine("Delete From " + this.Table);
			sbSql.AppendLine("Where");
			sbSql.AppendLine("RTD_RTYPE = :1 and");
			sbSql.AppendLine("RTD_SCREEN = :2 and");
			sbSql.AppendLine("RTD_USER_NAME = :3");
			cmd.CommandText = sbSql.ToString();

			OracleParameter[] param = { null, null, null };
			param[0] = cmd.Parameters.Add(ParametersOracle.Type);
			param[0].SourceColumn = ColumnNames.Type;
			param[0].SourceVersion = DataRowVersion.Original;
            
			param[1] = cmd.Parameters.Add(ParametersOracle.Screen);
			param[1].SourceColumn = ColumnNames.Screen;
			param[1].SourceVersion = DataRowVersion.Original;
            
			param[2] = cmd.Parameters.Add(ParametersOracle.User);
			param[2].SourceColumn = ColumnNames.User;
			param[2].SourceVersion = DataRowVersion.Original;
            
			return cmd;
		}
        
		#endregion

		#region WhereParamter TearOff's

		/// <summary>
		/// Encapsulates all the Where Parameters for the Where Clause
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept so the tear-off can reach its ConnectionString and Query.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

			#region Where Parameters

			/// <summary>
			/// Encapsulates the "RTD_RTYPE" column.
			/// </summary>
			public WhereParameter Type
			{
				get
				{
					// The first read asks the tear-off for a parameter, which also registers it
					// with the entity's Query; later reads return the cached parameter without
					// registering it again.
					if(type == null)
					{
						type = TearOff.Type;
					}
					return type;
				}
			}
       
			/// <summary>
			/// Encapsulates the "RTD_RTYPE_DESC" column.
			/// </summary>
			public WhereParameter Description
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
       
			/// <summary>
			/// Encapsulates the "RTD_SCREEN" column.
			/// </summary>
			public WhereParameter Screen
			{
				get
				{
					if(screen == null)
					{
						screen = TearOff.Screen;
					}
					return screen;
				}
			}
       
			/// <summary>
			/// Encapsulates the "RTD_USER_NAME" column.
			/// </summary>
			public WhereParameter User
			{
				get
				{
					if(user == null)
					{
						user = TearOff.User;
					}
					return user;
				}
			}
       
			#endregion


			/// <summary>
			/// Caches for the four Where properties; they stay null until first read and are only
			/// dropped when FlushData discards the whole clause.
			/// </summary>
			private WhereParameter type = null;
			private WhereParameter description = null;
			private WhereParameter screen = null;
			private WhereParameter user = null;

			#region TearOff's

			/// <summary>
			/// Unlike WhereClause, every property read here builds a new WhereParameter and adds it
			/// to Query, so reading TearOff.Screen twice puts two Screen parameters into the query.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}


				#region WhereParameter TearOff's

				/// <summary>
				/// Encapsulates the "RTD_RTYPE" column.
				/// </summary>
				public WhereParameter Type
				{
					get 
					{ 
						WhereParameter parameter;
                        // A connection string containing CONNECT_DATA= selects the
                        // ParametersOracle parameter, and any other string gets the OleDb one,
                        // both for the same column name; the check runs on every read, so it
                        // follows the entity's current connection string.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.Type, Parameters.Type);
                        }
						// Registration happens inside the getter, so merely reading the property
						// adds the parameter to the query.
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
       
				/// <summary>
				/// Encapsulates the "RTD_RTYPE_DESC" column.
				/// </summary>
				public WhereParameter Description
				{
					get
					{ 
						WhereParameter parameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.Description, ParametersOracle.Description);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.Description, Parameters.Description);
                        }
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
       
				/// <summary>
				/// Encapsulates the "RTD_SCREEN" column.
				/// </summary>
				public WhereParameter Screen
				{
					get
					{ 
						WhereParameter parameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.Screen, ParametersOracle.Screen);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.Screen, Parameters.Screen);
                        }
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
       
				/// <summary>
				/// Encapsulates the "RTD_USER_NAME" column.
				/// </summary>
				public WhereParameter User
				{
					get
					{ 
						WhereParameter parameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.User, ParametersOracle.User);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.User, Parameters.User);
                        }
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
       
				#endregion
			}

			/// <summary>
			/// Built once per clause and shared by all four cached properties.
			/// </summary>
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

			#endregion

			#region Members
			private DataEntity entity;
			#endregion
		}

		/// <summary>
		/// Works like WhereClause, but AggregateParameter takes only the column name, so the
		/// connection string is never read and no OleDb or Oracle choice is made.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			#region Aggregate Parameters

			public AggregateParameter Type
			{
				get
				{
					// Same caching rule as WhereClause: only the first read registers a parameter
					// with Query.
					if(type == null)
					{
						type = TearOff.Type;
					}
					return type;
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
       
			public AggregateParameter Screen
			{
				get
				{
					if(screen == null)
					{
						screen = TearOff.Screen;
					}
					return screen;
				}
			}
       
			public AggregateParameter User
			{
				get
				{
					if(user == null)
					{
						user = TearOff.User;
					}
					return user;
				}
			}
       
			#endregion

			#region Where Parameter TearOff's

			/// <summary>
			/// Every read here builds a new AggregateParameter for the column and adds it to the
			/// entity's Query; only the cached properties above avoid adding duplicates.
			/// </summary>
			public class AggregateParameterTearOff
			{
			public AggregateParameterTearOff(AggregateClause aggregateClause)
			{
					this.aggregateClause = aggregateClause;
			}

				#region AggregateParameter Properties

				public AggregateParameter Type
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.Type);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter Description
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.Description);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter Screen
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.Screen);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter User
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.User);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
       
				#endregion

				private AggregateClause aggregateClause;
			}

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

			#endregion

			#region Member Variables
			private AggregateParameter type;
			private AggregateParameter description;
			private AggregateParameter screen;
			private AggregateParameter user;
			private DataEntity entity;
			#endregion
		}

		/// <summary>
		/// Same lazy caching as AggregateClause, registering HavingParameter objects through
		/// AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			#region Having Properties

			public HavingParameter Type
			{
				get
				{
					// Only the first read registers a parameter; later reads return the cached
					// one.
					if(type == null)
					{
						type = TearOff.Type;
					}
					return type;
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
       
			public HavingParameter Screen
			{
				get
				{
					if(screen == null)
					{
						screen = TearOff.Screen;
					}
					return screen;
				}
			}
       
			public HavingParameter User
			{
				get
				{
					if(user == null)
					{
						user = TearOff.User;
					}
					return user;
				}
			}
       
			#endregion

			#region HavingParameterTearOff
			
			/// <summary>
			/// Every read builds a new HavingParameter and adds it to the entity's Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				#region HavingParameter Properties

				public HavingParameter Type
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.Type);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public HavingParameter Description
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.Description);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public HavingParameter Screen
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.Screen);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public HavingParameter User
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.User);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
       
				#endregion

				private HavingClause havingClause;
			}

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

			#endregion

			#region Member Variables
			private HavingParameter type;
			private HavingParameter description;
			private HavingParameter screen;
			private HavingParameter user;
			private DataEntity entity;
			#endregion
		}

		#endregion


		#region ColumnType having the Column names

		/// <summary>
		/// contains all Column names for the DB Columns.
		/// </summary>
        public class ColumnNames
        {            
            /// <summary>
            /// Maps friendly name to database column name; the property names must match those on
            /// Parameters and ParametersOracle, because GetColumnDBName and GetTable find them by
            /// reflection.
            /// </summary>
            public static string Type { get { return "RTD_RTYPE"; } }
            public static string Description { get { return "RTD_RTYPE_DESC"; } }
            public static string Screen { get { return "RTD_SCREEN"; } }
            public static string User { get { return "RTD_USER_NAME"; } }
            
        }
        
        /// <summary>
        /// The inverse of ColumnNames, with one property per database column name, read by
        /// GetColumnFriendlyName and so by SetCodeColumns when it renames result columns.
        /// </summary>
        public class ColumnDBNames
        {
            public static string RTD_RTYPE { get { return "Type"; } }
            public static string RTD_RTYPE_DESC { get { return "Description"; } }
            public static string RTD_SCREEN { get { return "Screen"; } }
            public static string RTD_USER_NAME { get { return "User"; } }
        }
		#endregion


		#region Parameters

		/// <summary>
		/// Every getter returns a new OleDbParameter, so commands that bind the same column twice
		/// get distinct objects, and GetTable reads type, size, precision and scale from these
		/// instances.
		/// </summary>
		protected class Parameters
		{
		
			public static OleDbParameter Type
			{
				get
				{
					return new OleDbParameter("@RTD_RTYPE", OleDbType.Integer);
				}
			}
			        
			public static OleDbParameter Description
			{
				get
				{
					return new OleDbParameter("@RTD_RTYPE_DESC", OleDbType.VarWChar, 254);
				}
			}
			        
			public static OleDbParameter Screen
			{
				get
				{
					return new OleDbParameter("@RTD_SCREEN", OleDbType.VarWChar, 35);
				}
			}
			        
			public static OleDbParameter User
			{
				get
				{
					return new OleDbParameter("@RTD_USER_NAME", OleDbType.VarWChar, 25);
				}
			}

		}

		#endregion

		#region Parameters

		/// <summary>
		/// Oracle counterparts with the same property names, so the where tear-off can pick either
		/// class for a column; their @ names do not drive binding, because the Oracle commands use
		/// positional :n markers.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Type
			{
				get
				{
                    return new OracleParameter("@RTD_RTYPE", OracleDbType.Int32);
				}
			}
			        
			public static OracleParameter Description
			{
				get
				{
					return new OracleParameter("@RTD_RTYPE_DESC", OracleDbType.NVarchar2, 254);
				}
			}
			        
			public static OracleParameter Screen
			{
				get
				{
					return new OracleParameter("@RTD_SCREEN", OracleDbType.NVarchar2, 35);
				}
			}
			        
			public static OracleParameter User
			{
				get
				{
					return new OracleParameter("@RTD_USER_NAME", OracleDbType.NVarchar2, 25);
				}
			}

		}
		#endregion
        
		#region Code Classes
		/// <summary>
		/// The dictionary pairings for each manually coded column
		/// </summary>
        public class _ReportTypeDefinitionCodes
        {
            /// <summary>
            /// No code properties are declared, so GetCodeColumn finds no match here.
            /// </summary>
            public _ReportTypeDefinitionCodes()
            {
            }
        }

        /// <summary>
        /// Created by GetCodeColumnData through the four-string constructor, which stores the
        /// connection strings on the inherited DataEntityCodes members before any property is read.
        /// </summary>
        public class _ReportTypeDefinitionCodeValues : DataEntityCodes
        {
            private string db = string.Empty;

            public _ReportTypeDefinitionCodeValues()
            {
                db = string.Empty;
            }

            public _ReportTypeDefinitionCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
            }
        }

		#endregion

	}
}
