/*
 * Maps rows of the LIB_GROUP_PERMITS table in the LIB database onto a DataEntity with four string
 * columns, and builds the OleDb and Oracle insert, update and delete commands that the base class
 * runs. Each column exists in three forms: a property name, a database column name and a parameter
 * factory. Reflection over the nested ColumnNames, ColumnDBNames and Parameters classes converts
 * between these forms to build Table metadata and to rename loaded DataTable columns. The Where,
 * Aggregate and Having objects are created lazily and register parameters on the entity's Query as
 * their properties are read, and FlushData discards them. SetCodeColumns renames loaded columns
 * and can append description columns filled from code lookups.
 */
#region Using directives

using System;
using System.Data;
using System.Text;
using Talratix.Data.Core;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;

#endregion

namespace Talratix.Data 
{
	/// <summary>
	/// Abstract base entity for LIB_GROUP_PERMITS. The base DataEntity holds the DataTable,
	/// connection string and Query, and the overrides below give it the SQL and parameters for this
	/// table.
	/// </summary>
	public abstract class _LibraryGroupPermits : DataEntity
	{
		/// <summary>
		/// Fixes the entity to the LIB_GROUP_PERMITS base table in the LIB database. It also sets
		/// CodeColumns to false, so the code-lookup branches in GetCodeColumn, GetCodeColumnData
		/// and SetCodeColumns stay inactive unless that flag is later set to true.
		/// </summary>
		public _LibraryGroupPermits()
		{
			base.Table = "LIB_GROUP_PERMITS";
            base.IsView = false;
            base.DatabaseValue = TalratixDatabase.LIB;
            base.CodeColumns = false;
		}
		
		#region Public Properties

        /// <summary>
        /// Reads and writes the current row's LGP_ACTION value through the base accessors, keyed by
        /// the database column name that ColumnNames returns.
        /// </summary>
        public string Action {
            get { return base.GetString(ColumnNames.Action); }
            set { base.SetString(ColumnNames.Action, value); }
        }

        public string GiveFromGroup {
            get { return base.GetString(ColumnNames.GiveFromGroup); }
            set { base.SetString(ColumnNames.GiveFromGroup, value); }
        }

        public string GiveToGroup {
            get { return base.GetString(ColumnNames.GiveToGroup); }
            set { base.SetString(ColumnNames.GiveToGroup, value); }
        }

        /// <summary>
        /// Despite its name, Function reads and writes the LGP_TABLE column, as
        /// ColumnNames.Function maps it. The name is used as is throughout the nested classes.
        /// </summary>
        public string Function {
            get { return base.GetString(ColumnNames.Function); }
            set { base.SetString(ColumnNames.Function, value); }
        }

        #endregion

		#region Query Object
		
		/// <summary>
		/// The clause is built on first access and then cached in whereClause until FlushData
		/// resets it. Reading one of its column properties is what adds a condition to the entity's
		/// Query.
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
		/// Cached in aggregateClause the same way as Where, and cleared by FlushData.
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
		/// Cached in havingClause the same way as Where, and cleared by FlushData.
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

		#region Overridden Methods - FlushData
		
		/// <summary>
		/// Drops the three cached clause objects before the base flush, so the next access to
		/// Where, Aggregate or Having builds new ones. Their cached per-column parameters do not
		/// carry over to new queries.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
            this.havingClause = null;
			base.FlushData();
		}

        #endregion

        #region Get Column Methods
        /// <summary>
        /// Looks up a static property of ColumnDBNames named after the database column. For
        /// example, "LGP_TABLE" returns "Function". An unknown name, or a name in different case
        /// (GetProperty is case-sensitive by default), returns an empty string, which
        /// SetCodeColumns treats as "leave the column name alone".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            System.Reflection.PropertyInfo pInfo = typeof(ColumnDBNames).GetProperty(colName);
            if (pInfo == null)
                return string.Empty;

            return (string)pInfo.GetValue(null, null);
        }

        /// <summary>
        /// The reverse of GetColumnFriendlyName, reading ColumnNames by property name. For example,
        /// "GiveToGroup" returns "LGP_GIVETO_GROUP", and an unknown name returns an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            System.Reflection.PropertyInfo pInfo = typeof(ColumnNames).GetProperty(colName);
            if (pInfo == null)
                return string.Empty;

            return (string)pInfo.GetValue(null, null);
        }

        /// <summary>
        /// Returns a code-to-description map for a friendly column name, or an empty dictionary.
        /// _LibraryGroupPermitsCodes declares no properties, so even when CodeColumns is true every
        /// lookup here finds nothing.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codesDict = new Dictionary<string, string>();
            if (base.CodeColumns)
            {
                System.Reflection.PropertyInfo cInfo = typeof(_LibraryGroupPermitsCodes).GetProperty(colName);
                if (cInfo != null)
                    codesDict = (Dictionary<string, string>)cInfo.GetValue(null, null);
            }

            return codesDict;
        }

        /// <summary>
        /// Builds column metadata without touching any database. Each property of Parameters is
        /// treated as one column, its OleDbParameter supplies type, size, precision and scale, and
        /// the result gets an empty CodeValues.
        /// </summary>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();

            System.Reflection.PropertyInfo[] pInfoList = typeof(Parameters).GetProperties();
            if (pInfoList.Length > 0)
            {
                for (int i = 0; i < pInfoList.Length; i++)
                {
                    string colFriendlyName = pInfoList[i].Name;
                    string colDBName = GetColumnDBName(colFriendlyName);
                    System.Data.OleDb.OleDbParameter colParam = (System.Data.OleDb.OleDbParameter)pInfoList[i].GetValue(null, null);
                    // The DbType name is stored as text. For these VarWChar parameters it comes
                    // out as "String", and the sizes are 1 for Action and Function and 30 for the
                    // two group columns.
                    string colType = colParam.DbType.ToString();
                    int colSize = colParam.Size;
                    int colPrecision = colParam.Precision;
                    int colScale = colParam.Scale;
                    Dictionary<string, string> codeDictionary = GetCodeColumn(colFriendlyName);
                    CodeValues dicValues = new CodeValues();

                    Column col = new Column(colDBName, colFriendlyName, colType, colSize, colPrecision, colScale, codeDictionary, dicValues);
                    cols.Add(col);
                }
            }
           
            // The first argument is the friendly table name and the second is the database table
            // name. The LIB database name and false match the constructor's settings for database
            // and view.
            Table tbl = new Table("LibraryGroupPermits", "LIB_GROUP_PERMITS", TalratixDatabase.LIB.ToString(), false, cols);

            return tbl;
        }

        /// <summary>
        /// Same loop as GetTable, but each column's CodeValues comes from GetCodeColumnData, so the
        /// four connection strings are needed in case code values live in the CAT, LIB, LOCAL or
        /// STATS databases.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();

            System.Reflection.PropertyInfo[] pInfoList = typeof(Parameters).GetProperties();
            if (pInfoList.Length > 0)
            {
                for (int i = 0; i < pInfoList.Length; i++)
                {
                    string colFriendlyName = pInfoList[i].Name;
                    string colDBName = GetColumnDBName(colFriendlyName);
                    System.Data.OleDb.OleDbParameter colParam = (System.Data.OleDb.OleDbParameter)pInfoList[i].GetValue(null, null);
                    string colType = colParam.DbType.ToString();
                    int colSize = colParam.Size;
                    int colPrecision = colParam.Precision;
                    int colScale = colParam.Scale;
                    Dictionary<string, string> codeDictionary = GetCodeColumn(colFriendlyName);
                    // With the empty code dictionaries that GetCodeColumn returns, this yields an
                    // empty CodeValues for every column.
                    CodeValues dicValues = GetCodeColumnData(colFriendlyName, codeDictionary, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(colDBName, colFriendlyName, colType, colSize, colPrecision, colScale, codeDictionary, dicValues);
                    cols.Add(col);
                }
            }

            Table tbl = new Table("LibraryGroupPermits", "LIB_GROUP_PERMITS", TalratixDatabase.LIB.ToString(), false, cols);

            return tbl;
        }


        /// <summary>
        /// Returns CodeValues holding one entry keyed by colName, but only when CodeColumns is
        /// true, the passed codes are non-empty, and the looked-up property yields at least one
        /// value. Otherwise it returns an empty CodeValues.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues dicValues = new CodeValues();
            if (base.CodeColumns && codes.Count > 0)
            {
                Type parentInst = typeof(_LibraryGroupPermits);
                // The nested values class is found by name and built through its four-string
                // constructor, so that constructor's parameter order (CAT, LIB, LOCAL, STATS) must
                // match the holder array below.
                Type childInst = parentInst.GetNestedType("_LibraryGroupPermitsCodeValues");

                string[] holder = new string[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] paramsType = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                object childInstObj = childInst.GetConstructor(paramsType).Invoke(holder);

                // The property is read from the new instance, not statically, because the values
                // come from the connection strings that instance was given.
                System.Reflection.PropertyInfo pInfo = typeof(_LibraryGroupPermitsCodeValues).GetProperty(colName);
                Dictionary<object, object> dictValues = (Dictionary<object, object>)pInfo.GetValue(childInstObj, null);

                if (dictValues.Count > 0)
                    dicValues.Add(colName, dictValues);
            }
            return dicValues;
        }

        /// <summary>
        /// Returns the number of rows in the entity's DataTable whichever branches run. The
        /// renaming pass must come first, because the description pass below looks DataTable
        /// columns up by friendly name.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyName = string.Empty;
            // Renames loaded columns from database names to friendly names. For example,
            // LGP_GIVETO_GROUP becomes GiveToGroup, and a column with no ColumnDBNames entry keeps
            // its name.
            for (int i = 0; i < base.DataTable.Columns.Count; i++)
            {
                //set friendly names
                friendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    base.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }

            // With CodeColumns false, as the constructor sets it, only the renaming above takes
            // effect.
            if (base.CodeColumns)
            {
                if (addCodes)
                {
                    #region Add these columns to datatable from codes. Make sure datatable doesn't have these columns.Append Desc to column name.
                    //The table with its code values is loaded here when none is passed, so that the description columns are added in the same sequence
                    //as specified in the codes table.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> additionalCodeColumns = new List<CodeValues>();
                    // Walks the metadata columns in their stored order, so any description columns
                    // are appended to the DataTable in that same order.
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column tblcol = seletedTable.Columns[i];
                        bool containsCodes = false;
                        // Only columns that both have code values and are present in the loaded
                        // DataTable are considered.
                        if (tblcol.CodeValues.Codes.Count > 0)
                        {
                            if (base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                //new column has to be added that contains values of codes associated with it
                                containsCodes = false;
                                // A description column is worth adding only if at least one code
                                // maps to different text. If every key equals its value, for
                                // example {"A":"A"}, the column is skipped.
                                foreach (KeyValuePair<string, string> kvp in tblcol.CodeValues.Codes)
                                {
                                    if (!kvp.Key.Equals(kvp.Value))
                                    {
                                        containsCodes = true;
                                        break;
                                    }
                                }
                                if (containsCodes)
                                {
                                    // The new column is named with a "Desc" suffix. For example,
                                    // GiveToGroup gets GiveToGroupDesc as a string column, and its
                                    // code map is recorded under that same name for the fill pass
                                    // below.
                                    DataColumn newCol = new DataColumn(tblcol.FriendlyName + "Desc", Type.GetType("System.String"));
                                    base.DataTable.Columns.Add(newCol);
                                    CodeValues codeValues = new CodeValues();
                                    codeValues.Add(tblcol.FriendlyName + "Desc", tblcol.CodeValues.Codes);
                                    additionalCodeColumns.Add(codeValues);
                                }
                            }
                        }
                    }
                    #endregion

                    #region Reset (that fancy word for update) datatable data codes accordingly
                    // Fills every description column row by row, matching the column name
                    // case-insensitively against the recorded CodeValues entries.
                    if (additionalCodeColumns.Count > 0)
                    {
                        string codeColumn = string.Empty;
                        string colDesc = string.Empty;
                        string codeValue = string.Empty;
                        for (int i = 0; i < base.DataTable.Rows.Count; i++)
                        {
                            DataRow dr = base.DataTable.Rows[i];
                            for (int j = 0; j < base.DataTable.Columns.Count; j++)
                            {
                                colDesc = base.DataTable.Columns[j].ColumnName;
                                // Columns that merely end in "Desc" but were not added above find
                                // no CodeValues match and are left untouched.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues cv = additionalCodeColumns.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (cv != null)
                                    {
                                        // Strips the four-character "Desc" suffix to recover the
                                        // code column. For example, GiveToGroupDesc gives
                                        // GiveToGroup.
                                        codeColumn = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // With codes {"A":"Admins"}, a code of "A" writes
                                            // "Admins". A code missing from the map throws and
                                            // falls to the catch, as does a DBNull that cannot be
                                            // cast to string.
                                            codeValue = (string)dr[codeColumn];
                                            dr[colDesc] = cv.Codes[(codeValue)];
                                        }
                                        catch
                                        {
                                            // On any lookup failure the description simply repeats
                                            // the raw code value. For example, an unmapped "Z"
                                            // shows as "Z", and a DBNull stays DBNull.
                                            dr[colDesc] = dr[codeColumn];
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
            }

            return base.DataTable.Rows.Count;
        }

        #endregion

        #region SqlServer - CreateCommands....
        /// <summary>
        /// OleDb binds "?" placeholders by position, so the four Add calls must stay in the same
        /// order as the column list in the INSERT text.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sqlQ = new StringBuilder();
            sqlQ.AppendLine("Insert Into " + base.Table);
            sqlQ.AppendLine("(LGP_ACTION, LGP_GIVEFROM_GROUP, LGP_GIVETO_GROUP, LGP_TABLE)");
            sqlQ.AppendLine("Values");
            sqlQ.AppendLine("(?, ?, ?, ?)");
            cmd.CommandText = sqlQ.ToString();
            
            OleDbParameter p = null;
            // Each Parameters getter returns a new parameter object, so every command gets its own
            // instances. SourceColumn ties the parameter to the DataTable column by database name.
            p = cmd.Parameters.Add(Parameters.Action);
            p.SourceColumn = ColumnNames.Action;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.GiveFromGroup);
            p.SourceColumn = ColumnNames.GiveFromGroup;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.GiveToGroup);
            p.SourceColumn = ColumnNames.GiveToGroup;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Function);
            p.SourceColumn = ColumnNames.Function;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Eight positional parameters: the first four take the row's Current values for the SET
        /// list, and the last four take Original values for the WHERE list.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sqlQ = new StringBuilder();
            sqlQ.AppendLine("Update " + base.Table);
            sqlQ.AppendLine("Set ");
            sqlQ.AppendLine("LGP_ACTION = ?,");
            sqlQ.AppendLine("LGP_GIVEFROM_GROUP = ?,");
            sqlQ.AppendLine("LGP_GIVETO_GROUP = ?,");
            sqlQ.AppendLine("LGP_TABLE = ?");
            sqlQ.AppendLine("Where");
            // All four columns together identify the row. Matching on Original values lets an
            // update change any of them and still find the stored row.
            sqlQ.AppendLine("LGP_ACTION = ? and");
            sqlQ.AppendLine("LGP_GIVEFROM_GROUP = ? and");
            sqlQ.AppendLine("LGP_GIVETO_GROUP = ? and");
            sqlQ.AppendLine("LGP_TABLE = ?");
            cmd.CommandText = sqlQ.ToString();

            OleDbParameter p = null;
            p = cmd.Parameters.Add(Parameters.Action);
            p.SourceColumn = ColumnNames.Action;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.GiveFromGroup);
            p.SourceColumn = ColumnNames.GiveFromGroup;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.GiveToGroup);
            p.SourceColumn = ColumnNames.GiveToGroup;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Function);
            p.SourceColumn = ColumnNames.Function;
            p.SourceVersion = DataRowVersion.Current;

            // Adding Parameters.Action a second time works because the getter builds a fresh
            // parameter, this time bound to the Original version of the row.
            p = cmd.Parameters.Add(Parameters.Action);
            p.SourceColumn = ColumnNames.Action;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.GiveFromGroup);
            p.SourceColumn = ColumnNames.GiveFromGroup;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.GiveToGroup);
            p.SourceColumn = ColumnNames.GiveToGroup;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.Function);
            p.SourceColumn = ColumnNames.Function;
            p.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Deletes match on Original values only, since a deleted DataRow keeps its Original
        /// version but no Current one.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sqlQ = new StringBuilder();
            sqlQ.AppendLine("Delete From " + base.Table);
            sqlQ.AppendLine("Where");
            sqlQ.AppendLine("LGP_ACTION = ? and");
            sqlQ.AppendLine("LGP_GIVEFROM_GROUP = ? and");
            sqlQ.AppendLine("LGP_GIVETO_GROUP = ? and");
            sqlQ.AppendLine("LGP_TABLE = ?");
            cmd.CommandText = sqlQ.ToString();
            
            OleDbParameter p = null;
            p = cmd.Parameters.Add(Parameters.Action);
            p.SourceColumn = ColumnNames.Action;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.GiveFromGroup);
            p.SourceColumn = ColumnNames.GiveFromGroup;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.GiveToGroup);
            p.SourceColumn = ColumnNames.GiveToGroup;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.Function);
            p.SourceColumn = ColumnNames.Function;
            p.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #region Oracle - CreateCommands....
        /// <summary>
        /// Oracle counterpart of the OleDb insert. The :1 to :4 placeholders are bound in the order
        /// the parameters are added, so that order must follow the column list.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sqlQ = new StringBuilder();
            sqlQ.AppendLine("Insert Into " + base.Table);
            sqlQ.AppendLine("(LGP_ACTION, LGP_GIVEFROM_GROUP, LGP_GIVETO_GROUP, LGP_TABLE)");
            sqlQ.AppendLine("Values");
            sqlQ.AppendLine("(:1, :2, :3, :4)");
            cmd.CommandText = sqlQ.ToString();
            
            OracleParameter p = null;
            p = cmd.Parameters.Add(ParametersOracle.Action);
            p.SourceColumn = ColumnNames.Action;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.GiveFromGroup);
            p.SourceColumn = ColumnNames.GiveFromGroup;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.GiveToGroup);
            p.SourceColumn = ColumnNames.GiveToGroup;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.Function);
            p.SourceColumn = ColumnNames.Function;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Same Current-then-Original layout as the OleDb update. The :1 to :4 placeholders carry
        /// new values and :5 to :8 carry the original key values.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sqlQ = new StringBuilder();
            sqlQ.AppendLine("Update " + base.Table);
            sqlQ.AppendLine("Set ");
            sqlQ.AppendLine("LGP_ACTION = :1,");
            sqlQ.AppendLine("LGP_GIVEFROM_GROUP = :2,");
            sqlQ.AppendLine("LGP_GIVETO_GROUP = :3,");
            sqlQ.AppendLine("LGP_TABLE = :4");
            sqlQ.AppendLine("Where");
            sqlQ.AppendLine("LGP_ACTION = :5 and");
            sqlQ.AppendLine("LGP_GIVEFROM_GROUP = :6 and");
            sqlQ.AppendLine("LGP_GIVETO_GROUP = :7 and");
            sqlQ.AppendLine("LGP_TABLE = :8");
            cmd.CommandText = sqlQ.ToString();

            OracleParameter p = null;
            p = cmd.Parameters.Add(ParametersOracle.Action);
            p.SourceColumn = ColumnNames.Action;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.GiveFromGroup);
            p.SourceColumn = ColumnNames.GiveFromGroup;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.GiveToGroup);
            p.SourceColumn = ColumnNames.GiveToGroup;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.Function);
            p.SourceColumn = ColumnNames.Function;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.Action);
            p.SourceColumn = ColumnNames.Action;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(ParametersOracle.GiveFromGroup);
            p.SourceColumn = ColumnNames.GiveFromGroup;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(ParametersOracle.GiveToGroup);
            p.SourceColumn = ColumnNames.GiveToGroup;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(ParametersOracle.Function);
            p.SourceColumn = ColumnNames.Function;
            p.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Like the OleDb delete, it matches all four columns against Original values through
        /// placeholders :1 to :4.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sqlQ = new StringBuilder();
            sqlQ.AppendLine("Delete From " + base.Table);
            sqlQ.AppendLine("Where");
            sqlQ.AppendLine("LGP_ACTION = :1 and");
            sqlQ.AppendLine("LGP_GIVEFROM_GROUP = :2 and");
            sqlQ.AppendLine("LGP_GIVETO_GROUP = :3 and");
            sqlQ.AppendLine("LGP_TABLE = :4");
            cmd.CommandText = sqlQ.ToString();
            
            OracleParameter p = null;
            p = cmd.Parameters.Add(ParametersOracle.Action);
            p.SourceColumn = ColumnNames.Action;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(ParametersOracle.GiveFromGroup);
            p.SourceColumn = ColumnNames.GiveFromGroup;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(ParametersOracle.GiveToGroup);
            p.SourceColumn = ColumnNames.GiveToGroup;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(ParametersOracle.Function);
            p.SourceColumn = ColumnNames.Function;
            p.SourceVersion = DataRowVersion.Original;
            return cmd;
        }
        #endregion
		
		#region Where Clause
        /// <summary>
        /// Has two levels of access. The properties on this class cache the first parameter per
        /// column, so repeated reads return the same condition. The TearOff properties make and
        /// register a new parameter on every read, so the same column can be filtered more than
        /// once.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            private DataEntity entity;

            /// <summary>
            /// The first read registers a condition on the entity's Query through TearOff, and
            /// later reads return that same cached object without registering again.
            /// </summary>
            public WhereParameter Action
            {
                get
                {
                    if (action == null)
                    {
                        action = TearOff.Action;
                    }

                    return action;
                }
            }

            public WhereParameter GiveFromGroup
            {
                get
                {
                    if (giveFromGroup == null)
                    {
                        giveFromGroup = TearOff.GiveFromGroup;
                    }

                    return giveFromGroup;
                }
            }

            public WhereParameter GiveToGroup
            {
                get
                {
                    if (giveToGroup == null)
                    {
                        giveToGroup = TearOff.GiveToGroup;
                    }

                    return giveToGroup;
                }
            }

            public WhereParameter Function
            {
                get
                {
                    if (function == null)
                    {
                        function = TearOff.Function;
                    }

                    return function;
                }
            }

            /// <summary>
            /// Built once per WhereClause and shared by the four cached column properties.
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

            /// <summary>
            /// Every property getter here has a side effect: it creates a WhereParameter and adds
            /// it to the owning entity's Query before returning it.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                public WhereParameter Action
                {
                    get
                    {
                        WhereParameter where = null;
                        // A connection string containing "CONNECT_DATA=" selects the Oracle
                        // parameter type, and any other connection string selects the OleDb one,
                        // so ConnectionString must be set before a condition is requested.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_LibraryGroupPermits.ColumnNames.Action, _LibraryGroupPermits.ParametersOracle.Action);
                        else
                            where = new WhereParameter(_LibraryGroupPermits.ColumnNames.Action, _LibraryGroupPermits.Parameters.Action);

                        // Registration happens here, at read time. The caller only fills in the
                        // value and operator on the returned object.
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter GiveFromGroup
                {
                    get
                    {
                        WhereParameter where = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_LibraryGroupPermits.ColumnNames.GiveFromGroup, _LibraryGroupPermits.ParametersOracle.GiveFromGroup);
                        else
                            where = new WhereParameter(_LibraryGroupPermits.ColumnNames.GiveFromGroup, _LibraryGroupPermits.Parameters.GiveFromGroup);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter GiveToGroup
                {
                    get
                    {
                        WhereParameter where = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_LibraryGroupPermits.ColumnNames.GiveToGroup, _LibraryGroupPermits.ParametersOracle.GiveToGroup);
                        else
                            where = new WhereParameter(_LibraryGroupPermits.ColumnNames.GiveToGroup, _LibraryGroupPermits.Parameters.GiveToGroup);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Function
                {
                    get
                    {
                        WhereParameter where = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_LibraryGroupPermits.ColumnNames.Function, _LibraryGroupPermits.ParametersOracle.Function);
                        else
                            where = new WhereParameter(_LibraryGroupPermits.ColumnNames.Function, _LibraryGroupPermits.Parameters.Function);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// The back-reference to the owning clause, through which the entity and its Query
                /// are reached.
                /// </summary>
                public WhereClause whereClause;
            }	

            private WhereParameter action;

            private WhereParameter giveFromGroup;

            private WhereParameter giveToGroup;

            private WhereParameter function;

            private WhereParameterTearOff tearOff;
		}

        #endregion
        #region Aggregate Clause
        /// <summary>
        /// Follows the same caching and tear-off pattern as WhereClause. Aggregate parameters carry
        /// only the column name, so no provider-specific parameter is chosen.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public AggregateParameter Action
            {
                get
                {
                    if (action == null)
                    {
                        action = TearOff.Action;
                    }

                    return action;
                }
            }

            public AggregateParameter GiveFromGroup
            {
                get
                {
                    if (giveFromGroup == null)
                    {
                        giveFromGroup = TearOff.GiveFromGroup;
                    }

                    return giveFromGroup;
                }
            }

            public AggregateParameter GiveToGroup
            {
                get
                {
                    if (giveToGroup == null)
                    {
                        giveToGroup = TearOff.GiveToGroup;
                    }

                    return giveToGroup;
                }
            }

            public AggregateParameter Function
            {
                get
                {
                    if (function == null)
                    {
                        function = TearOff.Function;
                    }

                    return function;
                }
            }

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

            /// <summary>
            /// Each getter creates a new AggregateParameter and registers it on the entity's Query.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                public AggregateParameter Action
                {
                    get
                    {
                        // The column is identified by its database name, LGP_ACTION, as with the
                        // other aggregate and having parameters.
                        AggregateParameter aggregate = new AggregateParameter(_LibraryGroupPermits.ColumnNames.Action);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
	
                public AggregateParameter GiveFromGroup
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_LibraryGroupPermits.ColumnNames.GiveFromGroup);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
	
                public AggregateParameter GiveToGroup
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_LibraryGroupPermits.ColumnNames.GiveToGroup);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
	
                public AggregateParameter Function
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_LibraryGroupPermits.ColumnNames.Function);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
	
                private AggregateClause aggregateClause;
            }

            private DataEntity entity;

            private AggregateParameter action;

            private AggregateParameter giveFromGroup;

            private AggregateParameter giveToGroup;

            private AggregateParameter function;

            private AggregateParameterTearOff tearOff;
        }
		
		#endregion

		#region Having Clause
		
		/// <summary>
		/// Follows the same caching and tear-off pattern as AggregateClause, registering
		/// HavingParameter objects on the entity's Query.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter Action
			{
				get
				{
					if (action == null)
					{
						action = TearOff.Action;
					}

					return action;
				}
			}

            public HavingParameter GiveFromGroup
			{
				get
				{
					if (giveFromGroup == null)
					{
						giveFromGroup = TearOff.GiveFromGroup;
					}

					return giveFromGroup;
				}
			}

            public HavingParameter GiveToGroup
			{
				get
				{
					if (giveToGroup == null)
					{
						giveToGroup = TearOff.GiveToGroup;
					}

					return giveToGroup;
				}
			}

            public HavingParameter Function
            {
                get
                {
                    if (function == null)
                    {
                        function = TearOff.Function;
                    }

                    return function;
                }
            }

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
			
			/// <summary>
			/// Each getter creates a new HavingParameter and adds it to the Query of the owning
			/// clause's entity.
			/// </summary>
			public class HavingParameterTearOff
			{
		        public HavingParameterTearOff(HavingClause havingClause)
				{
		            this.havingClause = havingClause;
				}	

				public HavingParameter Action
				{
					get
					{
						// The parameter is built from the database column name and registered
						// before it is returned.
						HavingParameter having = new HavingParameter(_LibraryGroupPermits.ColumnNames.Action);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
	
                public HavingParameter GiveFromGroup
				{
					get
					{
						HavingParameter having = new HavingParameter(_LibraryGroupPermits.ColumnNames.GiveFromGroup);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
	
                public HavingParameter GiveToGroup
				{
					get
					{
						HavingParameter having = new HavingParameter(_LibraryGroupPermits.ColumnNames.GiveToGroup);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}

                public HavingParameter Function
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(_LibraryGroupPermits.ColumnNames.Function);
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }	
			    private HavingClause havingClause;
			}

			private DataEntity entity;

			private HavingParameter action;

			private HavingParameter giveFromGroup;

			private HavingParameter giveToGroup;

			private HavingParameter function;

			private HavingParameterTearOff tearOff;
		}

		#endregion
		
		/// <summary>
		/// Lazily created by the Where, Aggregate and Having properties and set back to null by
		/// FlushData.
		/// </summary>
		private WhereClause whereClause;
        private AggregateClause aggregateClause;
		private HavingClause havingClause;

        #region ColumnNames
        /// <summary>
        /// Maps property names to database column names. GetColumnDBName finds these by reflection,
        /// so a property name here must match the entity property it stands for.
        /// </summary>
        public class ColumnNames
        {
            public static string Action {
                get { return "LGP_ACTION"; }
            }

            public static string GiveFromGroup {
                get { return "LGP_GIVEFROM_GROUP"; }
            }

            public static string GiveToGroup {
                get { return "LGP_GIVETO_GROUP"; }
            }

            public static string Function {
                get { return "LGP_TABLE"; }
            }
        }

        /// <summary>
        /// Maps the database column names to user friendly names.
        /// </summary>
        public class ColumnDBNames
        {
            /// <summary>
            /// The property name is itself the database column name. GetColumnFriendlyName reflects
            /// on it, so renaming the column means renaming this property.
            /// </summary>
            public static string LGP_ACTION
            {
                get { return "Action"; }
            }
            public static string LGP_GIVEFROM_GROUP
            {
                get { return "GiveFromGroup"; }
            }
            public static string LGP_GIVETO_GROUP
            {
                get { return "GiveToGroup"; }
            }
            public static string LGP_TABLE
            {
                get { return "Function"; }
            }
        }
        #endregion

        #region SqlParameters
        /// <summary>
        /// Reflection over this class defines which columns GetTable and GetTableAndCodeValues
        /// report: one column per public property.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Action
            {
                // A new parameter on each read. The name is for readability only, since the OleDb
                // commands bind by position, and the size of 1 is the length reported as the
                // column size.
                get { return new OleDbParameter("@LGP_ACTION", OleDbType.VarWChar, 1); }
            }

            public static OleDbParameter GiveFromGroup
            {
                get { return new OleDbParameter("@LGP_GIVEFROM_GROUP", OleDbType.VarWChar, 30); }
            }

            public static OleDbParameter GiveToGroup
            {
                get { return new OleDbParameter("@LGP_GIVETO_GROUP", OleDbType.VarWChar, 30); }
            }

            public static OleDbParameter Function
            {
                get { return new OleDbParameter("@LGP_TABLE", OleDbType.VarWChar, 1); }
            }
        }
        #endregion
        #region OracleParameters
        /// <summary>
        /// Oracle versions of the same four parameters, used by the Oracle commands and by
        /// WhereParameterTearOff when the connection string contains CONNECT_DATA=.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Action
            {
                // Uses NVarchar2 with the same lengths as the OleDb parameters. Binding follows
                // the order in which the parameters are added, not this name.
                get { return new OracleParameter("@LGP_ACTION", OracleDbType.NVarchar2, 1); }
            }

            public static OracleParameter GiveFromGroup
            {
                get { return new OracleParameter("@LGP_GIVEFROM_GROUP", OracleDbType.NVarchar2, 30); }
            }

            public static OracleParameter GiveToGroup
            {
                get { return new OracleParameter("@LGP_GIVETO_GROUP", OracleDbType.NVarchar2, 30); }
            }

            public static OracleParameter Function
            {
                get { return new OracleParameter("@LGP_TABLE", OracleDbType.NVarchar2, 1); }
            }
        }
        #endregion
        #region Codes
        /// <summary>
        /// This class should be populated with key value pairs of codes of columns that uses codes.Eg:
        ///    public static Dictionary<string, string> LST_LOC_CODE
        ///    {
        ///        get
        ///        {
        ///            Dictionary<string, string> dict = new Dictionary<string, string>();
        ///            dict.Add("Key", "Value");
        ///            return dict;
        ///        }
        ///    }
        /// </summary>
        public class _LibraryGroupPermitsCodes
        {
            /// <summary>
            /// The parameterless constructor makes no changes to the instance.
            /// </summary>
            public _LibraryGroupPermitsCodes()
            {
            }

            
        }

        /// <summary>
        /// This class should be populated with code values of columns that use codes, read from the database.
        /// Connection strings are passed to the constructor so that codes stored in other databases can be reached.
        /// </summary>
        public class _LibraryGroupPermitsCodeValues : DataEntityCodes
        {
            /// <summary>
            /// Set to an empty string by both constructors and not read anywhere else in this
            /// class.
            /// </summary>
            private string db = string.Empty;
            public _LibraryGroupPermitsCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// This four-string signature is the one GetCodeColumnData finds by reflection. It
            /// passes each connection string to the matching DataEntityCodes property.
            /// </summary>
            public _LibraryGroupPermitsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
