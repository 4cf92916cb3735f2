/*
 * Maps rows of the ZWEB_CACHE table to an entity with four columns (data, timestamp, type, unique
 * id) and builds parameterized insert, update and delete commands for OLE DB and for Oracle. Each
 * column is known by a property name such as "Data" and a database name such as "ZC_DATA", and the
 * nested classes convert between the two by reflection. Where, Aggregate and Having hand out
 * clause objects that register parameters with the base entity's Query the first time each column
 * is used, and FlushData drops them. GetTable and SetCodeColumns use the parameter definitions to
 * describe the columns and to add code-description columns to the loaded DataTable.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Text;
using Talratix.Data.Core;
using System.Collections.Generic;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract base whose fixed settings (table name, database, view flag, code flag) come from
	/// the constructor, while loading, querying and saving are left to DataEntity.
	/// </summary>
	public abstract class _ZWebCache : DataEntity
	{
		/// <summary>
		/// CodeColumns is false here, so GetCodeColumn, GetCodeColumnData and the code part of
		/// SetCodeColumns do nothing unless something sets it to true later.
		/// </summary>
		public _ZWebCache()
		{
			this.Table = "ZWEB_CACHE";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LOCAL;
			this.CodeColumns = false;
		}
           
		/// <summary>
		/// Reads and writes the row value stored under the database name ZC_DATA; the other three
		/// properties follow the same pattern with their own database names.
		/// </summary>
		public string Data
		{
			get
			{
				return base.GetString(ColumnNames.Data);
			}
			set
			{
				base.SetString(ColumnNames.Data, value);
			}
		}
		
		/// <summary>
		/// Nullable, so a row with no timestamp can be read as null.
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
		
		public string Type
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
		
		public string Id
		{
			get
			{
				return base.GetString(ColumnNames.Id);
			}
			set
			{
				base.SetString(ColumnNames.Id, value);
			}
		}

        /// <summary>
        /// Created on first use and kept until FlushData, so repeated Where access reuses the same
        /// clause and its cached parameters.
        /// </summary>
        private WhereClause whereClause;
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

        private AggregateClause aggregateClause;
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

		private HavingClause havingClause;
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
        /// Clearing the three clauses means the next Where, Aggregate or Having access builds new
        /// objects, so parameters cached on the old clauses are not reused after the base data is
        /// flushed.
        /// </summary>
        public override void FlushData()
        {
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
        }

		/// <summary>
		/// Turns a database column name into its property name through ColumnDBNames, e.g.
		/// "ZC_TYPE" gives "Type". A name with no matching property, including a name that is
		/// already "Type", gives an empty string, and the lookup is case-sensitive.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			var propInfo = typeof(ColumnDBNames).GetProperty(colName);
            if (propInfo == null)
            {
                return string.Empty;
            }
            return (string)propInfo.GetValue(null, null);
		}

		/// <summary>
		/// Reverse of GetColumnFriendlyName through ColumnNames, e.g. "Id" gives "ZC_UNIQUE_ID",
		/// and an unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			var propInfo = typeof(ColumnNames).GetProperty(colName);
            if (propInfo == null)
            {
                return string.Empty;
            }
            return (string)propInfo.GetValue(null, null);
		}

		/// <summary>
		/// Always returns a dictionary, never null: it is empty when CodeColumns is false or when
		/// no property of that name exists.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> colDict = new Dictionary<string, string>();
			if (this.CodeColumns)
			{
				// _ZWebCacheCodes declares no properties, so this lookup finds nothing and the
				// empty dictionary is returned.
				var propInfo = typeof(_ZWebCacheCodes).GetProperty(colName);
				if (propInfo != null)
				{
					colDict = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return colDict;
		}

        /// <summary>
        /// Describes the table without reading any code data: each column gets an empty CodeValues
        /// list, unlike GetTableAndCodeValues.
        /// </summary>
        public Table GetTable()
		{
			List<Column> colList = new List<Column>();
			// The properties of Parameters drive the column list, so the columns come out in
			// whatever order reflection returns them.
			var parms = typeof(Parameters).GetProperties();
			if (parms.Length > 0)
			{
				for (int i = 0; i < parms.Length; i++)
				{
                    var propName = parms[i].Name;
                    var colName = GetColumnDBName(propName);
                    // Each getter builds a new parameter, so this only reads its type settings.
                    // Type gives DbType "String" and size 10; Data is declared without a size, so
                    // its size is 0.
                    var parm = (OleDbParameter)parms[i].GetValue(null, null);
                    var parmDbType = parm.DbType.ToString();
                    var parmSize = parm.Size;
                    var parmPrecision = parm.Precision;
                    var parmScale = parm.Scale;
                    var codeValues = this.GetCodeColumn(propName);
                    var codeValueList = new CodeValues { };
                    var col = new Column(colName, propName, parmDbType, parmSize, parmPrecision, parmScale, codeValues, codeValueList);
                    colList.Add(col);
				}
			}
            var tbl = new Table("ZWebCache", "ZWEB_CACHE", TalratixDatabase.LOCAL.ToString(), false, colList);
			return tbl;
		}

		/// <summary>
		/// Same as GetTable, but each column's code values are loaded with the four connection
		/// strings; SetCodeColumns calls it when no table is passed in.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> colList = new List<Column>();
			var parms = typeof(Parameters).GetProperties();
			if (parms.Length > 0)
			{
				for (int i = 0; i < parms.Length; i++)
				{
                    var propName = parms[i].Name;
                    var colName = GetColumnDBName(propName);
                    var parm = (OleDbParameter)parms[i].GetValue(null, null);
                    var parmDbType = parm.DbType.ToString();
                    var parmSize = parm.Size;
                    var parmPrecision = parm.Precision;
                    var parmScale = parm.Scale;
                    var codeValues = this.GetCodeColumn(propName);
                    // With CodeColumns false this returns an empty CodeValues without using the
                    // connection strings.
                    var codeValueList = this.GetCodeColumnData(propName, codeValues, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    var col = new Column(colName, propName, parmDbType, parmSize, parmPrecision, parmScale, codeValues, codeValueList);
                    colList.Add(col);
				}
			}
            var tbl = new Table("ZWebCache", "ZWEB_CACHE", TalratixDatabase.LOCAL.ToString(), false, colList);
			return tbl;
		}
        
		/// <summary>
		/// Loads the code-to-description map for one column by building a _ZWebCacheCodeValues and
		/// reading the property named after the column. Nothing is loaded unless CodeColumns is
		/// true and the codes passed in are not empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();
			if (this.CodeColumns && codes.Count > 0)
			{
                // The nested type is found by reflection and built through its four-string
                // constructor, so that constructor must keep exactly four string parameters or
                // GetConstructor returns null.
                var ent = typeof(_ZWebCache);
				var nestedCodes = ent.GetNestedType("_ZWebCacheCodeValues");
                object[] parms = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                System.Type[] parmTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };
                var ci = nestedCodes.GetConstructor(parmTypes);
                // The new instance carries the four connection strings into the DataEntityCodes
                // base before the property is read.
                var dictClass = ci.Invoke(parms);
                var propInfo = typeof(_ZWebCacheCodeValues).GetProperty(colName);
				// The property must return Dictionary<object, object>; the result is added under
				// the column name only when it has entries.
				var dict = (Dictionary<object, object>)propInfo.GetValue(dictClass, null);
				if (dict.Count > 0)
				{
					codeValues.Add(colName, dict);
				}
			}
			return codeValues;
		}

		/// <summary>
		/// Returns the number of rows in DataTable. First it renames DataTable columns from
		/// database names to property names, then, when CodeColumns and addCodes are both true,
		/// adds "&lt;Name&gt;Desc" columns filled from code lookups.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string friendlyName = string.Empty;
			// Renames in place, e.g. ZC_DATETIME becomes Datetime. On a second call the names are
			// already friendly, the lookup returns empty, and they are left as they are.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (! string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}

			// The rest depends on the renaming above, because the table's columns are matched by
			// property name from here on.
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
					{
						// A caller can pass a table it already built to skip reloading the code
						// values from the databases.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> colAddList = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						var col = seletedTable.Columns[i];
						bool addColToDT = false;
						// Only columns that have codes and are present in the loaded DataTable can
						// get a description column.
						if (col.CodeValues.Codes.Count > 0)
						{
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								addColToDT = false;
								// A description column is added only when at least one code
								// differs from its value; if every code maps to itself (e.g. "A"
								// to "A"), the new column would just repeat the key, so none is
								// added.
								foreach (var code in col.CodeValues.Codes)
								{
									if (code.Key.Equals(code.Value) == false)
									{
										addColToDT = true;
										break;
									}
								}
								// The new column name is the property name plus "Desc", e.g. Type
								// gives TypeDesc, and colAddList keeps that name together with the
								// code map for the fill loop below.
								if (addColToDT)
								{
									var newCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
									this.DataTable.Columns.Add(newCol);
									var newColCodes = new CodeValues();
									newColCodes.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
									colAddList.Add(newColCodes);
								}
							}
						}
					}
					if (colAddList.Count > 0)
					{
						// Every row is visited, and for each row every column whose name ends in
						// "Desc" and matches an entry in colAddList, ignoring case, is filled.
						for (int j = 0; j < this.DataTable.Rows.Count; j++)
						{
							var dr = this.DataTable.Rows[j];
							var colKeyValue = string.Empty;
							var colDescValue = string.Empty;
							var newDescValue = string.Empty;
							for (int i = 0; i < this.DataTable.Columns.Count; i++)
							{
								colDescValue = this.DataTable.Columns[i].ColumnName;
								if (colDescValue.EndsWith("Desc"))
								{
									// The case-insensitive match lets the lookup succeed even if
									// CodeColumn is stored with different casing from the
									// DataTable column name.
									var colObj = colAddList.Find(c => c.CodeColumn.ToUpper().Equals(colDescValue.ToUpper()));
									if (colObj != null)
									{
										// Removing the last four characters turns the description
										// column name back into its key column, e.g. "TypeDesc"
										// gives "Type".
										colKeyValue = colDescValue.Remove(colDescValue.Length - 4);
										// The cast to string throws if the key cell is not a
										// string (for example DBNull), and the lookup can fail if
										// the code is unknown; either case goes to the catch.
										try
										{
											newDescValue = (string)dr[colKeyValue];
											dr[colDescValue] = colObj.Codes[newDescValue];
										}
										catch
										{
											// When the lookup fails, the description cell gets the
											// raw key value, so the column is never left empty for
											// that row.
											dr[colDescValue] = dr[colKeyValue];
										}
									}
								}
							}

						}
					}


				}
			}

			// With CodeColumns false only the renaming happens, and the row count is still
			// returned.
			return this.DataTable.Rows.Count;
		}

        /// <summary>
        /// OLE DB binds "?" markers by position, so the four parameters must be added in the same
        /// order as the column list.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(ZC_DATA, ZC_DATETIME, ZC_TYPE, ZC_UNIQUE_ID)");
            sql.AppendLine("Values");
            sql.AppendLine("(?, ?, ?, ?)");

            cmd.CommandText = sql.ToString();

            // Each Parameters getter returns a new OleDbParameter, which allows the same
            // definition to be added to several commands.
            OleDbParameter parm = null;
            parm = cmd.Parameters.Add(Parameters.Data);
            parm.SourceColumn = ColumnNames.Data;
            parm.SourceVersion = DataRowVersion.Current;
            parm = cmd.Parameters.Add(Parameters.Datetime);
            parm.SourceColumn = ColumnNames.Datetime;
            parm.SourceVersion = DataRowVersion.Current;
            parm = cmd.Parameters.Add(Parameters.Type);
            parm.SourceColumn = ColumnNames.Type;
            parm.SourceVersion = DataRowVersion.Current;
            parm = cmd.Parameters.Add(Parameters.Id);
            parm.SourceColumn = ColumnNames.Id;
            parm.SourceVersion = DataRowVersion.Current;
            return cmd;
        }

        /// <summary>
        /// The key column ZC_UNIQUE_ID can be changed as well, so the row is located by its
        /// original id, not its current one.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("ZC_DATA = ?,");
            sql.AppendLine("ZC_DATETIME = ?,");
            sql.AppendLine("ZC_TYPE = ?,");
            // Example: a row loaded with id "a" and edited to "b" sets ZC_UNIQUE_ID to "b" where
            // ZC_UNIQUE_ID is "a".
            sql.AppendLine("ZC_UNIQUE_ID = ?");
            sql.AppendLine("Where");
            sql.AppendLine("ZC_UNIQUE_ID = ?");

            cmd.CommandText = sql.ToString();

            OleDbParameter parm = null;
            parm = cmd.Parameters.Add(Parameters.Data);
            parm.SourceColumn = ColumnNames.Data;
            parm.SourceVersion = DataRowVersion.Current;
            parm = cmd.Parameters.Add(Parameters.Datetime);
            parm.SourceColumn = ColumnNames.Datetime;
            parm.SourceVersion = DataRowVersion.Current;
            parm = cmd.Parameters.Add(Parameters.Type);
            parm.SourceColumn = ColumnNames.Type;
            parm.SourceVersion = DataRowVersion.Current;
            parm = cmd.Parameters.Add(Parameters.Id);
            parm.SourceColumn = ColumnNames.Id;
            parm.SourceVersion = DataRowVersion.Current;
            // Id is added a second time for the WHERE marker; this works only because the getter
            // returns a new parameter instance, and it must stay last to match the final "?".
            parm = cmd.Parameters.Add(Parameters.Id);
            parm.SourceColumn = ColumnNames.Id;
            parm.SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        /// <summary>
        /// Uses the Original row version because a deleted DataRow has no Current version to read.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("ZC_UNIQUE_ID = ?");

            cmd.CommandText = sql.ToString();

            OleDbParameter parm = null;

            parm = cmd.Parameters.Add(Parameters.Id);
            parm.SourceColumn = ColumnNames.Id;
            parm.SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(ZC_DATA, ZC_DATETIME, ZC_TYPE, ZC_UNIQUE_ID)");
            sql.AppendLine("Values");
            sql.AppendLine("(:1, :2, :3, :4)");

            cmd.CommandText = sql.ToString();

            // The array only keeps references for setting SourceColumn and SourceVersion; the
            // command's own Parameters collection is what is sent.
            OracleParameter[] parms = new OracleParameter[4];

            parms[0] = cmd.Parameters.Add(ParametersOracle.Data);
            parms[0].SourceColumn = ColumnNames.Data;
            parms[0].SourceVersion = DataRowVersion.Current;
            parms[1] = cmd.Parameters.Add(ParametersOracle.Datetime);
            parms[1].SourceColumn = ColumnNames.Datetime;
            parms[1].SourceVersion = DataRowVersion.Current;
            parms[2] = cmd.Parameters.Add(ParametersOracle.Type);
            parms[2].SourceColumn = ColumnNames.Type;
            parms[2].SourceVersion = DataRowVersion.Current;
            parms[3] = cmd.Parameters.Add(ParametersOracle.Id);
            parms[3].SourceColumn = ColumnNames.Id;
            parms[3].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Same as the OLE DB update: five positional markers, with the new id bound to :4 from the
        /// Current version and the lookup id bound to :5 from the Original version.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("ZC_DATA = :1,");
            sql.AppendLine("ZC_DATETIME = :2,");
            sql.AppendLine("ZC_TYPE = :3,");
            sql.AppendLine("ZC_UNIQUE_ID = :4");
            sql.AppendLine("Where");
            sql.AppendLine("ZC_UNIQUE_ID = :5");

            cmd.CommandText = sql.ToString();

            OracleParameter[] parms = new OracleParameter[5];

            parms[0] = cmd.Parameters.Add(ParametersOracle.Data);
            parms[0].SourceColumn = ColumnNames.Data;
            parms[0].SourceVersion = DataRowVersion.Current;
            parms[1] = cmd.Parameters.Add(ParametersOracle.Datetime);
            parms[1].SourceColumn = ColumnNames.Datetime;
            parms[1].SourceVersion = DataRowVersion.Current;
            parms[2] = cmd.Parameters.Add(ParametersOracle.Type);
            parms[2].SourceColumn = ColumnNames.Type;
            parms[2].SourceVersion = DataRowVersion.Current;
            parms[3] = cmd.Parameters.Add(ParametersOracle.Id);
            parms[3].SourceColumn = ColumnNames.Id;
            parms[3].SourceVersion = DataRowVersion.Current;
            parms[4] = cmd.Parameters.Add(ParametersOracle.Id);
            parms[4].SourceColumn = ColumnNames.Id;
            parms[4].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Binds the single marker to the Original id, as in the OLE DB delete, since deleted rows
        /// have only an original version.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("ZC_UNIQUE_ID = :1");

            cmd.CommandText = sql.ToString();

            OracleParameter[] parms = new OracleParameter[1];
            parms[0] = cmd.Parameters.Add(ParametersOracle.Id);
            parms[0].SourceColumn = ColumnNames.Id;
            parms[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

		#region "Column Names"

		/// <summary>
		/// Property name to database name; GetColumnDBName reads these properties by reflection, so
		/// each property name must match the entity property it belongs to.
		/// </summary>
		public class ColumnNames
        {
            public static string Data
            {
                get
                {
                    return "ZC_DATA";
                }
            }
            public static string Datetime
            {
                get
                {
                    return "ZC_DATETIME";
                }
            }
            public static string Type
            {
                get
                {
                    return "ZC_TYPE";
                }
            }
            public static string Id
            {
                get
                {
                    return "ZC_UNIQUE_ID";
                }
            }
		}

		/// <summary>
		/// Database name to property name, the reverse of ColumnNames, read by
		/// GetColumnFriendlyName when SetCodeColumns renames DataTable columns.
		/// </summary>
		public class ColumnDBNames
        {
            public static string ZC_DATA
            {
                get
                {
                    return "Data";
                }
            }
            public static string ZC_DATETIME
            {
                get
                {
                    return "Datetime";
                }
            }
            public static string ZC_TYPE
            {
                get
                {
                    return "Type";
                }
            }
            public static string ZC_UNIQUE_ID
            {
                get
                {
                    return "Id";
                }
            }
		}
		#endregion

        #region "Parameters"

        /// <summary>
        /// OLE DB parameter definitions. Besides building commands, GetTable reads their DbType,
        /// Size, Precision and Scale by reflection, so the property names here also decide the
        /// column list.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Data
            {
                get
                {
                    return new OleDbParameter("@ZC_DATA", OleDbType.LongVarWChar);
                }
            }
            public static OleDbParameter Datetime
            {
                get
                {
                    return new OleDbParameter("@ZC_DATETIME", OleDbType.DBTimeStamp);
                }
            }
            public static OleDbParameter Type
            {
                get
                {
                    return new OleDbParameter("@ZC_TYPE", OleDbType.VarWChar, 10);
                }
            }
            public static OleDbParameter Id
            {
                get
                {
                    return new OleDbParameter("@ZC_UNIQUE_ID", OleDbType.VarWChar, 100);
                }
            }
        }
        #endregion

        #region "Oracle Parameters"

        /// <summary>
        /// Oracle counterparts of Parameters: Data uses Long, Datetime uses Date, and Type and Id
        /// keep the same sizes of 10 and 100.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Data
            {
                get
                {
                    return new OracleParameter("@ZC_DATA", OracleDbType.Long);
                }
            }
            public static OracleParameter Datetime
            {
                get
                {
                    return new OracleParameter("@ZC_DATETIME", OracleDbType.Date);
                }
            }
            public static OracleParameter Type
            {
                get
                {
                    return new OracleParameter("@ZC_TYPE", OracleDbType.NVarchar2, 10);
                }
            }
            public static OracleParameter Id
            {
                get
                {
                    return new OracleParameter("@ZC_UNIQUE_ID", OracleDbType.NVarchar2, 100);
                }
            }
        }
        #endregion

        #region "WhereClause"

        public partial class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;
			
			/// <summary>
			/// The first access builds a WhereParameter through the tear-off, which registers it
			/// with the query; later accesses return that same object, so the column is registered
			/// once per clause.
			/// </summary>
			public WhereParameter Data 
			{
				get
				{
					if(data == null)
					{
						data = TearOff.Data;
					}
					return data;
				}
			}

			public WhereParameter Datetime 
			{
				get
				{
					if(datetime == null)
					{
						datetime = TearOff.Datetime;
					}
					return datetime;
				}
			}

			public WhereParameter Type 
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					return type;
				}
			}

			public WhereParameter Id 
			{
				get
				{
					if(id == null)
					{
						id = TearOff.Id;
					}
					return id;
				}
			}

			private WhereParameter data;
			private WhereParameter datetime;
			private WhereParameter type;
			private WhereParameter id;

			/// <summary>
			/// Each property access creates a new WhereParameter and adds it to the owning entity's
			/// query; caching is left to WhereClause.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter Data
				{
					get
					{
						WhereParameter where;
						// A connection string containing "CONNECT_DATA=" is treated as Oracle and
						// gets the Oracle parameter type; any other string gets the OLE DB one.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_ZWebCache.ColumnNames.Data, _ZWebCache.ParametersOracle.Data);
						}
						else
						{
							where = new WhereParameter(_ZWebCache.ColumnNames.Data, _ZWebCache.Parameters.Data);
						}
						// Registering with the entity's Query is what puts the condition into the
						// statement; a WhereParameter built some other way and never registered
						// has no effect.
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Datetime
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_ZWebCache.ColumnNames.Datetime, _ZWebCache.ParametersOracle.Datetime);
						}
						else
						{
							where = new WhereParameter(_ZWebCache.ColumnNames.Datetime, _ZWebCache.Parameters.Datetime);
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
							where = new WhereParameter(_ZWebCache.ColumnNames.Type, _ZWebCache.ParametersOracle.Type);
						}
						else
						{
							where = new WhereParameter(_ZWebCache.ColumnNames.Type, _ZWebCache.Parameters.Type);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Id
				{
					get
					{
						WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_ZWebCache.ColumnNames.Id, _ZWebCache.ParametersOracle.Id);
						}
						else
						{
							where = new WhereParameter(_ZWebCache.ColumnNames.Id, _ZWebCache.Parameters.Id);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Public so the clause can be reached through the tear-off; the Query used by
				/// every property is found through this reference.
				/// </summary>
				public WhereClause whereClause;
			}

			private WhereParameterTearOff tearOff;

			/// <summary>
			/// Created once per WhereClause; unlike the column properties it holds no parameters
			/// itself.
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
		#endregion
		
		#region "AggregateClause"
		public partial class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;

			/// <summary>
			/// Same lazy pattern as WhereClause: the first access registers an AggregateParameter
			/// for ZC_DATA, and later accesses reuse it.
			/// </summary>
			public AggregateParameter Data 
			{
				get
				{
					if(data == null)
					{
						data = TearOff.Data;
					}
					return data;
				}
			}

			
			public AggregateParameter Datetime 
			{
				get
				{
					if(datetime == null)
					{
						datetime = TearOff.Datetime;
					}
					return datetime;
				}
			}

			
			public AggregateParameter Type 
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					return type;
				}
			}

			
			public AggregateParameter Id 
			{
				get
				{
					if(id == null)
					{
						id = TearOff.Id;
					}
					return id;
				}
			}

			private AggregateParameter data;
			private AggregateParameter datetime;
			private AggregateParameter type;
			private AggregateParameter id;

			#region "AggregateClause TearOff"

			/// <summary>
			/// Unlike the where tear-off, these parameters are built from the column name alone, so
			/// there is no Oracle/OLE DB branch.
			/// </summary>
			public class AggregateParameterTearOff
			{

				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter Data 
				{
					get
					{
						// Each access registers a new aggregate with the query, so calling the
						// tear-off directly, without going through the cached clause property,
						// adds another entry every time.
						AggregateParameter aggregate = new AggregateParameter(_ZWebCache.ColumnNames.Data);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Datetime 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ZWebCache.ColumnNames.Datetime);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Type 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ZWebCache.ColumnNames.Type);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Id 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ZWebCache.ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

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
		}
		#endregion
		
		#region "HavingClause"
		public partial class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;
			
			/// <summary>
			/// First access registers a HavingParameter for ZC_DATA through the tear-off; the
			/// cached object is returned after that until FlushData drops the clause.
			/// </summary>
			public HavingParameter Data 
			{
				get
				{
					if(data == null)
					{
						data = TearOff.Data;
					}
					return data;
				}
			}

			public HavingParameter Datetime 
			{
				get
				{
					if(datetime == null)
					{
						datetime = TearOff.Datetime;
					}
					return datetime;
				}
			}

			public HavingParameter Type 
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					return type;
				}
			}

			public HavingParameter Id 
			{
				get
				{
					if(id == null)
					{
						id = TearOff.Id;
					}
					return id;
				}
			}

			private HavingParameter data;
			private HavingParameter datetime;
			private HavingParameter type;
			private HavingParameter id;

			#region "HavingClause TearOff"

			/// <summary>
			/// Builds HavingParameters from column names only and adds each one to the owning
			/// entity's query on every access.
			/// </summary>
			public class HavingParameterTearOff
			{

				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter Data 
				{
					get
					{
						HavingParameter having = new HavingParameter(_ZWebCache.ColumnNames.Data);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			
				public HavingParameter Datetime 
				{
					get
					{
						HavingParameter having = new HavingParameter(_ZWebCache.ColumnNames.Datetime);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			
				public HavingParameter Type 
				{
					get
					{
						HavingParameter having = new HavingParameter(_ZWebCache.ColumnNames.Type);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			
				public HavingParameter Id 
				{
					get
					{
						HavingParameter having = new HavingParameter(_ZWebCache.ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
	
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
		}
		#endregion

		#region "Codes"
		/// <summary>
		/// Has no properties, so GetCodeColumn finds no code list for any column.
		/// </summary>
		public class _ZWebCacheCodes
		{
		}

		/// <summary>
		/// Built by reflection in GetCodeColumnData; the column-named properties read there would
		/// come from DataEntityCodes, since none are declared here.
		/// </summary>
		public class _ZWebCacheCodeValues : DataEntityCodes
		{
			private string db = string.Empty;

			public _ZWebCacheCodeValues()
			{
				this.db = string.Empty;
			}

            /// <summary>
            /// GetCodeColumnData looks up this exact four-string signature; the strings are stored
            /// in the base connection-string properties.
            /// </summary>
            public _ZWebCacheCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
