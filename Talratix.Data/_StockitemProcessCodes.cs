/*
 * Maps the STK_PROCESS table onto a DataEntity subclass. String properties read and write row
 * values by database column name, and nested WHERE, aggregate and HAVING builders create
 * parameters that add themselves to the entity's Query. Insert, update and delete commands are
 * built in both OleDb and Oracle forms. Each binds its parameters by position to the row's Current
 * values, and uses the Original SP_PROCESS value in every WHERE clause. Reflection over the nested
 * ColumnNames, ColumnDBNames and Parameters classes converts between friendly and database column
 * names and describes the table as a Table of Column objects. SetCodeColumns renames a loaded
 * DataTable's columns to friendly names and, when code lists exist, adds Desc columns holding
 * descriptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Reflection;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using System.Text;

using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'STK_PROCESS' table
	/// </summary>

	public abstract class _StockitemProcessCodes : DataEntity
	{
		/// <summary>
		/// The Where, Aggregate and Having properties create these clause builders lazily and keep
		/// them here, so every access while one query is being built reuses the same builder and
		/// its cached parameters; FlushData sets all three back to null.
		/// </summary>
		private _StockitemProcessCodes.WhereClause whereClause;
		private _StockitemProcessCodes.AggregateClause aggregateClause;
		private _StockitemProcessCodes.HavingClause havingClause;

  		/// <summary>
  		/// Points the base entity at STK_PROCESS in the LIB database as a table, not a view.
  		/// CodeColumns starts false. With it false, GetCodeColumn and GetCodeColumnData return
  		/// empty results and SetCodeColumns only renames columns, unless a caller sets it to true
  		/// after construction.
  		/// </summary>
  		public _StockitemProcessCodes()
		{
			this.Table = "STK_PROCESS";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = false;
		}
		
		#region Properties

        #region ForLoan

        /// <summary>
        /// Each column property goes through the base GetString and SetString with the database
        /// column name taken from ColumnNames, so ForLoan reads and writes the value stored under
        /// SP_FOR_LOAN rather than under its own property name.
        /// </summary>
        public string ForLoan
        {
            get { return this.GetString(_StockitemProcessCodes.ColumnNames.ForLoan); }
            set { this.SetString(_StockitemProcessCodes.ColumnNames.ForLoan, value); }
        }

        #endregion

        #region OpacShow

        public string OpacShow
        {
            get { return this.GetString(_StockitemProcessCodes.ColumnNames.OpacShow); }
            set { this.SetString(_StockitemProcessCodes.ColumnNames.OpacShow, value); }
        }

        #endregion

        #region UserAlert

        public string UserAlert
        {
            get { return this.GetString(_StockitemProcessCodes.ColumnNames.UserAlert); }
            set { this.SetString(_StockitemProcessCodes.ColumnNames.UserAlert, value); }
        }

        #endregion
 
        #region Code

        /// <summary>
        /// Code maps to SP_PROCESS, the only column the generated update and delete commands match
        /// on. Those commands bind its Original row value, so a row whose Code was edited is still
        /// located by the code it was loaded with.
        /// </summary>
        public string Code
        {
            get { return this.GetString(_StockitemProcessCodes.ColumnNames.Code); }
            set { this.SetString(_StockitemProcessCodes.ColumnNames.Code, value); }
        }

        #endregion

        #region RemoveOnReturn

        public string RemoveOnReturn
        {
            get { return this.GetString(_StockitemProcessCodes.ColumnNames.RemoveOnReturn); }
            set { this.SetString(_StockitemProcessCodes.ColumnNames.RemoveOnReturn, value); }
        }

        #endregion

        #region WhereClause

        /// <summary>
        /// Created on first access and bound to this entity; the same WhereClause is returned until
        /// FlushData clears it, so its per-column caches last for the whole query being built.
        /// </summary>
        public _StockitemProcessCodes.WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    whereClause = new _StockitemProcessCodes.WhereClause(this);
                }
                return whereClause;
            }
        }
        #endregion

        #region AggregateClause

        /// <summary>
        /// Same lazy pattern as Where; the AggregateClause adds its parameters to this entity's
        /// Query the first time each of its column properties is read.
        /// </summary>
        public _StockitemProcessCodes.AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                {
                    aggregateClause = new _StockitemProcessCodes.AggregateClause(this);
                }
                return aggregateClause;
            }
        }
        #endregion

        #region HavingClause

        /// <summary>
        /// Same lazy pattern for the HAVING builder, which FlushData discards together with the
        /// other two.
        /// </summary>
        public _StockitemProcessCodes.HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    havingClause = new _StockitemProcessCodes.HavingClause(this);
                }
                return havingClause;
            }
        }
        #endregion

        #endregion

        #region FlushData
        
        /// <summary>
        /// Flushes all the data in the entity.
        /// </summary>
		public override void FlushData()
		{
			// The clause builders hold cached parameters tied to the query being built, so they
			// are dropped before the base class flushes its data; the next access to Where,
			// Aggregate or Having starts a fresh builder with empty caches.
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			
			base.FlushData();
		}
		#endregion

        #region GetColumnFriendlyName
        /// <summary>
        /// Converts a database column name into its friendly name by finding the static property of
        /// that exact name on ColumnDBNames, so SP_OPER_ALERT gives UserAlert. GetProperty is
        /// case-sensitive here, so sp_oper_alert, or any name not declared on ColumnDBNames,
        /// returns String.Empty rather than throwing.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);

            if (pi == null)
                return String.Empty;
            else
                return (string)pi.GetValue(null, null);
        }
        #endregion

        #region GetColumnDBName
        /// <summary>
        /// The reverse of GetColumnFriendlyName, read from ColumnNames: RemoveOnReturn gives
        /// SP_RET_REMOVE and an unknown name gives String.Empty. GetTable relies on the property
        /// names of Parameters matching those of ColumnNames, so a column added to one class needs
        /// the same name in the other.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);

            if (pi == null)
                return String.Empty;
            else
                return (string)pi.GetValue(null, null);
        }
        #endregion

        #region GetCodeColumn
        /// <summary>
        /// Returns a new empty dictionary unless CodeColumns is true and
        /// _StockitemProcessCodesCodes declares a static property named after the column, in which
        /// case that property's dictionary is returned. That class declares no properties, so every
        /// column here yields an empty dictionary even with CodeColumns true.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> Codes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo pi = typeof(_StockitemProcessCodesCodes).GetProperty(colName);
                if(pi != null)
                    Codes = (Dictionary<string, string>)pi.GetValue(null, null);
            }
            return Codes;
        }
        #endregion

        #region GetTable
        /// <summary>
        /// Describes the table without touching any database. It adds one Column per property of
        /// Parameters, carrying the database name, friendly name, DbType name, size, precision,
        /// scale and code dictionary, together with an empty CodeValues. GetTableAndCodeValues
        /// builds the same list but also loads code values.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();
            // Parameters drives the column list, so a column missing from it is missing from the
            // Table even if ColumnNames has it; columns follow the order in which reflection
            // returns the properties.
            PropertyInfo[] pis = typeof(Parameters).GetProperties();
            if (pis.Length > 0)
            {
                for (int i = 0; i < pis.Length; i++)
                {
                    string friendlyName = pis[i].Name;
                    string dbColName = GetColumnDBName(friendlyName);
                    // Each Parameters getter builds a new OleDbParameter, so reading one here
                    // affects no command. Code, for example, gives DbType String, size 20, and
                    // precision and scale of 0, because the constructor used in Parameters sets
                    // only name, type and size.
                    OleDbParameter dbColParam = (OleDbParameter)pis[i].GetValue(null, null);
                    string dbColType = dbColParam.DbType.ToString();
                    int dbColSize = dbColParam.Size;
                    int dbColPrecision = dbColParam.Precision;
                    int dbColScale = dbColParam.Scale;
                    Dictionary<string, string> dbColCodes = GetCodeColumn(friendlyName);
                    CodeValues codeValues = new CodeValues();

                    Column column = new Column(dbColName, friendlyName, dbColType, 
                        dbColSize, dbColPrecision, dbColScale, dbColCodes, codeValues);
                    columns.Add(column);

                }
            }
            // The Table carries fixed names and the LIB database name as text; it holds no
            // reference back to this entity instance.
            Table table = new Table("StockitemProcessCodes", "STK_PROCESS",
                DataEntity.TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }
        #endregion

        #region  GetTableAndCodeValues

        /// <summary>
        /// Gets a Table object with the db table details
        /// </summary>
        /// <returns>Table object</returns>
        public Table GetTableAndCodeValues(string connectionStringCAT,
            string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] pis = typeof(Parameters).GetProperties();
            if (pis.Length > 0)
            {
                for (int i = 0; i < pis.Length; i++)
                {
                    string friendlyName = pis[i].Name;
                    string dbColName = GetColumnDBName(friendlyName);
                    OleDbParameter dbColParam = (OleDbParameter)pis[i].GetValue(null, null);
                    string dbColType = dbColParam.DbType.ToString();
                    int dbColSize = dbColParam.Size;
                    int dbColPrecision = dbColParam.Precision;
                    int dbColScale = dbColParam.Scale;
                    Dictionary<string, string> dbColCodes = GetCodeColumn(friendlyName);
                    
                    // Unlike GetTable, each column's code values come from GetCodeColumnData,
                    // which receives the four connection strings. With the empty dictionaries that
                    // GetCodeColumn yields for this table, every column still ends up with an
                    // empty CodeValues.
                    CodeValues codeValues = GetCodeColumnData(friendlyName, dbColCodes,
                        connectionStringCAT, connectionStringLIB,
                        connectionStringLOCAL, connectionStringSTATS);

                    Column column = new Column(dbColName, friendlyName, dbColType,
                        dbColSize, dbColPrecision, dbColScale, dbColCodes, codeValues);

                    columns.Add(column);

                }
            }
            Table table = new Table("StockitemProcessCodes", "STK_PROCESS",
                DataEntity.TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }

        #endregion

        #region GetCodeColumnData

        /// <summary>
        /// Gets the code values for a column
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes,
            string connectionStringCAT, string connectionStringLIB,
            string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();
            // Both conditions must hold before any reflection or construction takes place. With
            // CodeColumns false or an empty codes dictionary, the method returns an empty
            // CodeValues and no code-value object is created.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type t = typeof(_StockitemProcessCodes);

                // The code-value class is found as a nested type of this class by its simple name.
                // It is then created through its public constructor taking exactly four strings,
                // and args passes the CAT, LIB, LOCAL and STATS connection strings in that order.
                Type ccvType = t.GetNestedType(typeof(_StockitemProcessCodesCodeValues).Name);

                object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };

                Type[] constructorParamTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

                ConstructorInfo constructorInfo = ccvType.GetConstructor(constructorParamTypes);

                object ccvInstance = constructorInfo.Invoke(args);

                // The values come from a public property named exactly as colName, declared on the
                // code-value type or inherited from DataEntityCodes, cast to a dictionary of
                // objects. Only a non-empty result is added, under colName, so a column with no
                // stored codes leaves the returned CodeValues empty.
                PropertyInfo pi = typeof(_StockitemProcessCodesCodeValues).GetProperty(colName);
                Dictionary<object, object> data = (Dictionary<object, object>)pi.GetValue(ccvInstance, null);
                if (data.Count > 0)
                    codeValues.Add(colName, data);
            }

            return codeValues;
        }
        #endregion

        #region SetCodeColumns
        /// <summary>
        /// Prepares the entity's loaded DataTable and returns its row count. Column names are first
        /// switched to friendly names. Then, only when CodeColumns and addCodes are both true, a
        /// string column named after each coded column plus Desc is added and filled with the
        /// description of each row's code.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT,
            string connectionStringLIB, string connectionStringLOCAL,
            string connectionStringSTATS, Table seletedTable)
        {
            // First we need to fix the column names to the real friendly ones
            string colName = String.Empty;
            // Renaming runs whether or not codes are added, and each column is renamed in place,
            // so after this loop SP_FOR_LOAN is named ForLoan. Columns with no entry in
            // ColumnDBNames keep their names, and the table's columns carry friendly names from
            // here on.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

                if (!String.IsNullOrEmpty(colName))
                {
                    this.DataTable.Columns[i].ColumnName = colName;
                }
            }

            // Basic check on the datatable and other properties
            if (this.CodeColumns)
            {
                // addCodes lets a caller get only the renaming even when CodeColumns is true. A
                // caller may pass a Table it already holds as seletedTable; when it is null, a
                // Table with code values is built here from the four connection strings, and only
                // the local reference is replaced.
                if (addCodes)
                {
                    // Before we do heavy processing lets make sure we actaully have children defined
                    // so get the codes
                    if (seletedTable == null)
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT,
                            connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    // Collects one CodeValues for each Desc column added below, keyed by the new
                    // column's name, for the fill pass that follows.
                    List<CodeValues> codeValuesNew = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column column = seletedTable.Columns[i];
                        bool addCodeToCol = false;
                        // A column qualifies only when it has codes and the DataTable holds it
                        // under its friendly name, which the renaming loop above has set for every
                        // column known to ColumnDBNames.
                        if (column.CodeValues.Codes.Count > 0)
                        {
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {

                                addCodeToCol = false;
                                // A Desc column is added only if at least one code differs from
                                // its description. With codes Y to Yes and N to No it is added.
                                // With Y to Y and N to N every key equals its value, so a
                                // description would just repeat the code and the column is
                                // skipped.
                                foreach (KeyValuePair<string, string> codeKVP in column.CodeValues.Codes)
                                {
                                    if (!codeKVP.Key.Equals(codeKVP.Value))
                                    {
                                        addCodeToCol = true;
                                        break;
                                    }
                                }

                                if (addCodeToCol)
                                {
                                    // The new column holds strings and starts empty in every
                                    // existing row; its name, such as ForLoanDesc, is how the fill
                                    // pass finds its code column again.
                                    DataColumn parentColumn = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(parentColumn);

                                    CodeValues newCodeValues = new CodeValues();
                                    newCodeValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                    codeValuesNew.Add(newCodeValues);
                                }

                            }
                        }
                    }

                    // Nested loop to set the code data
                    if (codeValuesNew.Count > 0)
                    {
                        // Go through all the datatable rows
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow row = this.DataTable.Rows[i];

                            // Go through all the columns in the datatable
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                // Every column is scanned on every row, and each one whose name
                                // ends in Desc is looked up among the collected code lists,
                                // ignoring case. A Desc column that existed before this call has
                                // no matching entry and is left as it is.
                                colName = this.DataTable.Columns[j].ColumnName;

                                if (colName.EndsWith("Desc"))
                                {
                                    // Go through the code columns
                                    CodeValues ccCodeVals = codeValuesNew.Find(delegate(CodeValues c)
                                    {
                                        return c.CodeColumn.ToUpper().Equals(colName.ToUpper());
                                    });
                                    if (ccCodeVals != null)
                                    {
                                        string mainColName = String.Empty;
                                        string mainColCode = String.Empty;

                                        // Removing the last four characters, the length of Desc,
                                        // gives the code column's name, so ForLoanDesc points back
                                        // to ForLoan.
                                        mainColName = colName.Remove(colName.Length - 4);
                                        try
                                        {
                                            // The row's code is cast to string and looked up in
                                            // the code dictionary: a ForLoan value of Y, with
                                            // codes Y to Yes, writes Yes into ForLoanDesc.
                                            mainColCode = (string)row[mainColName];
                                            row[colName] = ccCodeVals.Codes[mainColCode];
                                        }
                                        catch
                                        {
                                            // Any failure in the lookup, such as a code with no
                                            // dictionary entry or a DBNull that cannot be cast to
                                            // string, falls back to copying the raw value. A
                                            // ForLoan value of X with no X code therefore leaves X
                                            // in ForLoanDesc.
                                            row[colName] = row[mainColName];
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }

            // The count is returned on every path, including when no codes were processed; rows
            // are never added or removed here, only columns.
            return this.DataTable.Rows.Count;
        }
        #endregion

        #region CreateInsertCommand

        /// <summary>
        /// Builds the OleDb insert command for a data adapter. OleDb binds ? markers by position,
        /// so the five parameters must be added in the order of the column list: ForLoan, OpacShow,
        /// UserAlert, Code, RemoveOnReturn.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand insCmd = new OleDbCommand();

            StringBuilder sbInsertSQL = new StringBuilder();
            sbInsertSQL.AppendLine("Insert Into " + this.Table);
            sbInsertSQL.AppendLine("(SP_FOR_LOAN, SP_OPAC_SHOW, SP_OPER_ALERT, SP_PROCESS, SP_RET_REMOVE)");
            sbInsertSQL.AppendLine("Values");
            sbInsertSQL.AppendLine("(?, ?, ?, ?, ?)");
            insCmd.CommandText = sbInsertSQL.ToString();

            OleDbParameter param = null;

            param = insCmd.Parameters.Add(Parameters.ForLoan);
            // SourceColumn takes the database column name, so the adapter reads each value from
            // the DataRow column of that name, using its Current version because an added row has
            // no Original one.
            param.SourceColumn = ColumnNames.ForLoan;
            param.SourceVersion = DataRowVersion.Current;

            param = insCmd.Parameters.Add(Parameters.OpacShow);
            param.SourceColumn = ColumnNames.OpacShow;
            param.SourceVersion = DataRowVersion.Current;

            param = insCmd.Parameters.Add(Parameters.UserAlert);
            param.SourceColumn = ColumnNames.UserAlert;
            param.SourceVersion = DataRowVersion.Current;

            param = insCmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;

            param = insCmd.Parameters.Add(Parameters.RemoveOnReturn);
            param.SourceColumn = ColumnNames.RemoveOnReturn;
            param.SourceVersion = DataRowVersion.Current;


            return insCmd;
        }
        #endregion

        #region CreateUpdateCommand

        /// <summary>
        /// Builds the OleDb update: five SET values from the row's Current version, then one WHERE
        /// value, giving six ? markers and six parameters in matching order.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand updCmd = new OleDbCommand();

            StringBuilder sbUpdateSQL = new StringBuilder();
            sbUpdateSQL.AppendLine("Update " + this.Table);
            sbUpdateSQL.AppendLine("Set ");
            sbUpdateSQL.AppendLine("SP_FOR_LOAN = ?,");
            sbUpdateSQL.AppendLine("SP_OPAC_SHOW = ?,");
            sbUpdateSQL.AppendLine("SP_OPER_ALERT = ?,");
            sbUpdateSQL.AppendLine("SP_PROCESS = ?,");
            sbUpdateSQL.AppendLine("SP_RET_REMOVE = ?");
            sbUpdateSQL.AppendLine("Where");
            sbUpdateSQL.AppendLine("SP_PROCESS = ?");
            updCmd.CommandText = sbUpdateSQL.ToString();

            OleDbParameter param = null;

            param = updCmd.Parameters.Add(Parameters.ForLoan);
            param.SourceColumn = ColumnNames.ForLoan;
            param.SourceVersion = DataRowVersion.Current;

            param = updCmd.Parameters.Add(Parameters.OpacShow);
            param.SourceColumn = ColumnNames.OpacShow;
            param.SourceVersion = DataRowVersion.Current;

            param = updCmd.Parameters.Add(Parameters.UserAlert);
            param.SourceColumn = ColumnNames.UserAlert;
            param.SourceVersion = DataRowVersion.Current;

            param = updCmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;

            param = updCmd.Parameters.Add(Parameters.RemoveOnReturn);
            param.SourceColumn = ColumnNames.RemoveOnReturn;
            param.SourceVersion = DataRowVersion.Current;

            // For the where clause
            param = updCmd.Parameters.Add(Parameters.Code);
            // Code is added a second time for the WHERE marker. This copy reads the Original
            // version, so the row is matched by the SP_PROCESS value it was loaded with: if Code
            // was edited, SET writes the new code while WHERE still finds the old one.
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Original;


            return updCmd;
        }
        #endregion
		
		#region CreateDeleteCommand
        /// <summary>
        /// Deletes by SP_PROCESS alone, so one execution removes every row in STK_PROCESS that has
        /// that code.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand delCmd = new OleDbCommand();
 
            StringBuilder sbDeleteSQL = new StringBuilder();
            sbDeleteSQL.AppendLine("Delete From " + this.Table);
            sbDeleteSQL.AppendLine("Where");
            sbDeleteSQL.AppendLine("SP_PROCESS = ?");
            delCmd.CommandText = sbDeleteSQL.ToString();

            OleDbParameter param = null;

            param = delCmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            // A deleted DataRow has no Current version, so the key value must come from Original.
            param.SourceVersion = DataRowVersion.Original;
        
			
			return delCmd;
		}		
		#endregion

        #region CreateInsertCommand Oracle
        /// <summary>
        /// Oracle form of the insert, with :1 to :5 in place of ?. ODP.NET binds by position unless
        /// the command's BindByName is set, and it is left unset here, so the Add order again has
        /// to follow the column list.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand insCmd = new OracleCommand();

            StringBuilder sbInsertSQL = new StringBuilder();
            sbInsertSQL.AppendLine("Insert Into " + this.Table);
            sbInsertSQL.AppendLine("(SP_FOR_LOAN, SP_OPAC_SHOW, SP_OPER_ALERT, SP_PROCESS, SP_RET_REMOVE)");
            sbInsertSQL.AppendLine("Values");
            sbInsertSQL.AppendLine("(:1, :2, :3, :4, :5)");
            insCmd.CommandText = sbInsertSQL.ToString();

            OracleParameter param = null;

            param = insCmd.Parameters.Add(ParametersOracle.ForLoan);
            param.SourceColumn = ColumnNames.ForLoan;
            param.SourceVersion = DataRowVersion.Current;

            param = insCmd.Parameters.Add(ParametersOracle.OpacShow);
            param.SourceColumn = ColumnNames.OpacShow;
            param.SourceVersion = DataRowVersion.Current;

            param = insCmd.Parameters.Add(ParametersOracle.UserAlert);
            param.SourceColumn = ColumnNames.UserAlert;
            param.SourceVersion = DataRowVersion.Current;

            param = insCmd.Parameters.Add(ParametersOracle.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;

            param = insCmd.Parameters.Add(ParametersOracle.RemoveOnReturn);
            param.SourceColumn = ColumnNames.RemoveOnReturn;
            param.SourceVersion = DataRowVersion.Current;


            return insCmd;
        }
        #endregion

        #region CreateUpdateCommand Oracle

        /// <summary>
        /// Oracle update with the same shape as the OleDb one: :1 to :5 for SET from Current values
        /// and :6 for the WHERE on SP_PROCESS.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand updCmd = new OracleCommand();

            StringBuilder sbUpdateSQL = new StringBuilder();
            sbUpdateSQL.AppendLine("Update " + this.Table);
            sbUpdateSQL.AppendLine("Set ");
            sbUpdateSQL.AppendLine("SP_FOR_LOAN = :1,");
            sbUpdateSQL.AppendLine("SP_OPAC_SHOW = :2,");
            sbUpdateSQL.AppendLine("SP_OPER_ALERT = :3,");
            sbUpdateSQL.AppendLine("SP_PROCESS = :4,");
            sbUpdateSQL.AppendLine("SP_RET_REMOVE = :5");
            sbUpdateSQL.AppendLine("Where");
            sbUpdateSQL.AppendLine("SP_PROCESS = :6");
            updCmd.CommandText = sbUpdateSQL.ToString();

            OracleParameter param = null;

            param = updCmd.Parameters.Add(ParametersOracle.ForLoan);
            param.SourceColumn = ColumnNames.ForLoan;
            param.SourceVersion = DataRowVersion.Current;

            param = updCmd.Parameters.Add(ParametersOracle.OpacShow);
            param.SourceColumn = ColumnNames.OpacShow;
            param.SourceVersion = DataRowVersion.Current;

            param = updCmd.Parameters.Add(ParametersOracle.UserAlert);
            param.SourceColumn = ColumnNames.UserAlert;
            param.SourceVersion = DataRowVersion.Current;

            param = updCmd.Parameters.Add(ParametersOracle.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;

            param = updCmd.Parameters.Add(ParametersOracle.RemoveOnReturn);
            param.SourceColumn = ColumnNames.RemoveOnReturn;
            param.SourceVersion = DataRowVersion.Current;

            // For the where clause
            param = updCmd.Parameters.Add(ParametersOracle.Code);
            param.SourceColumn = ColumnNames.Code;
            // The sixth parameter feeds :6 and reads the Original version, as in the OleDb update,
            // so an edited Code still targets the stored row.
            param.SourceVersion = DataRowVersion.Original;


            return updCmd;
        }
        #endregion

        #region CreateDeleteCommand Oracle
        /// <summary>
        /// Oracle delete by SP_PROCESS, with a single :1 marker bound to the row's Original Code.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand delCmd = new OracleCommand();

            StringBuilder sbDeleteSQL = new StringBuilder();
            sbDeleteSQL.AppendLine("Delete From " + this.Table);
            sbDeleteSQL.AppendLine("Where");
            sbDeleteSQL.AppendLine("SP_PROCESS = :1");
            delCmd.CommandText = sbDeleteSQL.ToString();

            OracleParameter param = null;

            param = delCmd.Parameters.Add(ParametersOracle.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Original;


            return delCmd;
        }
        #endregion


		#region Where Clause
        
        #region WhereClause

        /// <summary>
        /// This object, maintains the WHERE clause for a query to the database
        /// </summary>
        public class WhereClause
        {
            #region Constructor
            /// <summary>
            /// Initializes a new instance of the <see cref="T:WhereClause"/> class.
            /// </summary>
            /// <param name="entity">The entity.</param>
            public WhereClause(DataEntity entity)
            {
                // Holds the owning entity. The tear-off reads its ConnectionString and Query
                // through this private field, which nested types of WhereClause are allowed to
                // access.
                this.entity = entity;
            }
            #endregion

            #region WhereParameter TearOff object

            /// <summary>
            /// Gets the TearOff
            /// </summary>
            public WhereClause.WhereParameterTearOff TearOff
            {
                // One tear-off per WhereClause, created on first use and kept for the clause's
                // lifetime.
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new WhereClause.WhereParameterTearOff(this);
                    }
                    return tearOff;
                }
            }

            #region WhereParameterTearOff class
            /// <summary>
            /// Encapsulates the Where Parameters for the query 
            /// </summary>
            public class WhereParameterTearOff
            {
                /// <summary>
                /// The tear-off's getters create a new WhereParameter on every read and add it to
                /// the entity's Query, so reading TearOff.Code twice adds two conditions on
                /// SP_PROCESS. The cached properties on WhereClause add each column only once.
                /// </summary>
                public WhereClause whereClause;

                /// <summary>
                /// Initializes a new instance of the WhereParameterTearOff class.
                /// </summary>
                /// <param name="whereClause">The where clause.</param>
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                #region ForLoan
                
                /// <summary>
                /// Gets the StockitemProcessCodes.ForLoan column.
                /// </summary>
                ///    <returns>A WhereParameter instance.</returns>
                public WhereParameter ForLoan
                {
                    get
                    {
                        WhereParameter param = null;

                        // Use the correct type of parameter if using Oracle or OleDB
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_StockitemProcessCodes.ColumnNames.ForLoan, _StockitemProcessCodes.ParametersOracle.ForLoan);
                        else
                            param = new WhereParameter(_StockitemProcessCodes.ColumnNames.ForLoan, _StockitemProcessCodes.Parameters.ForLoan);

                        // The parameter joins the query inside the getter, so merely reading this
                        // property adds the condition whether or not the caller then sets a value
                        // on it. The OleDb or Oracle type is chosen from the connection string at
                        // the moment of the read, so the connection string has to be set before
                        // conditions are added.
                        this.whereClause.entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }
                #endregion

                #region OpacShow

                /// <summary>
                /// Gets the StockitemProcessCodes.OpacShow column.
                /// </summary>
                ///    <returns>A WhereParameter instance.</returns>
                public WhereParameter OpacShow
                {
                    get
                    {
                        WhereParameter param = null;

                        // Use the correct type of parameter if using Oracle or OleDB
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_StockitemProcessCodes.ColumnNames.OpacShow, _StockitemProcessCodes.ParametersOracle.OpacShow);
                        else
                            param = new WhereParameter(_StockitemProcessCodes.ColumnNames.OpacShow, _StockitemProcessCodes.Parameters.OpacShow);

                        this.whereClause.entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }
                #endregion

                #region UserAlert
                
                /// <summary>
                /// Gets the StockitemProcessCodes.UserAlert column.
                /// </summary>
                ///    <returns>A WhereParameter instance.</returns>
                public WhereParameter UserAlert
                {
                    get
                    {
                        WhereParameter param = null;

                        // Use the correct type of parameter if using Oracle or OleDB
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_StockitemProcessCodes.ColumnNames.UserAlert, _StockitemProcessCodes.ParametersOracle.UserAlert);
                        else
                            param = new WhereParameter(_StockitemProcessCodes.ColumnNames.UserAlert, _StockitemProcessCodes.Parameters.UserAlert);
                        
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        
                        return param;

                    }
                }
                #endregion

                #region Code
                
                /// <summary>
                /// Gets the StockitemProcessCodes.Code column.
                /// </summary>
                ///    <returns>A WhereParameter instance.</returns>
                public WhereParameter Code
                {
                    get
                    {
                        WhereParameter param = null;

                        // Use the correct type of parameter if using Oracle or OleDB
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_StockitemProcessCodes.ColumnNames.Code, _StockitemProcessCodes.ParametersOracle.Code);
                        else
                            param = new WhereParameter(_StockitemProcessCodes.ColumnNames.Code, _StockitemProcessCodes.Parameters.Code);
                                               
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        
                        return param;

                    }
                }
                #endregion

                #region RemoveOnReturn

                /// <summary>
                /// Gets the StockitemProcessCodes.RemoveOnReturn column.
                /// </summary>
                ///    <returns>A WhereParameter instance.</returns>
                public WhereParameter RemoveOnReturn
                {
                    get
                    {
                        WhereParameter param = null;

                        // Use the correct type of parameter if using Oracle or OleDB
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_StockitemProcessCodes.ColumnNames.RemoveOnReturn, _StockitemProcessCodes.ParametersOracle.RemoveOnReturn);
                        else
                            param = new WhereParameter(_StockitemProcessCodes.ColumnNames.RemoveOnReturn, _StockitemProcessCodes.Parameters.RemoveOnReturn);
                        
                        this.whereClause.entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }
                #endregion

            }
            #endregion

            private WhereClause.WhereParameterTearOff tearOff;
            
            #endregion

            #region ForLoan

            /// <summary>
            /// Gets the StockitemProcessCodes.ForLoan column.
            /// </summary>
            ///    <returns>A WhereParameter instance.</returns>
            public WhereParameter ForLoan
            {
                get
                {
                    // The first read goes through the tear-off, which registers the parameter;
                    // later reads return the same object without adding anything, so two uses of
                    // Where.ForLoan refer to one condition.
                    if (this.forLoan == null)
                        this.forLoan = TearOff.ForLoan;
                    return forLoan;
                }
            }
            private WhereParameter forLoan;
            #endregion
            
            #region OpacShow

            /// <summary>
            /// Gets the StockitemProcessCodes.OpacShow column.
            /// </summary>
            ///    <returns>A WhereParameter instance.</returns>
            public WhereParameter OpacShow
            {
                get
                {
                    if (this.opacShow == null)
                        this.opacShow = TearOff.OpacShow;
                    return opacShow;
                }
            }
            private WhereParameter opacShow;
            #endregion
            
            #region UserAlert

            /// <summary>
            /// Gets the StockitemProcessCodes.UserAlert column.
            /// </summary>
            ///    <returns>A WhereParameter instance.</returns>
            public WhereParameter UserAlert
            {
                get
                {
                    if (this.userAlert == null)
                        this.userAlert = TearOff.UserAlert;
                    return userAlert;
                }
            }
            private WhereParameter userAlert;
            #endregion
            
            #region Code

            /// <summary>
            /// Gets the StockitemProcessCodes.Code column.
            /// </summary>
            ///    <returns>A WhereParameter instance.</returns>
            public WhereParameter Code
            {
                get
                {
                    if (this.code == null)
                        this.code = TearOff.Code;
                    return code;
                }
            }
            private WhereParameter code;
            #endregion
            
            #region RemoveOnReturn

            /// <summary>
            /// Gets the StockitemProcessCodes.RemoveOnReturn column.
            /// </summary>
            ///    <returns>A WhereParameter instance.</returns>
            public WhereParameter RemoveOnReturn
            {
                get
                {
                    if (this.removeOnReturn == null)
                        this.removeOnReturn = TearOff.RemoveOnReturn;
                    return removeOnReturn;
                }
            }
            private WhereParameter removeOnReturn;
            #endregion

            /// <summary>
            /// Set only by the constructor; every parameter built through this clause or its
            /// tear-off goes into this entity's Query.
            /// </summary>
            private DataEntity entity;
        }
        #endregion

		#endregion
		
		#region Aggregate Clause
        #region AggregateClause

        /// <summary>
        /// This object, maintains the aggregate clause for the query
        /// </summary>
        public class AggregateClause
        {
            #region Constructor
            /// <summary>
            /// Initializes a new instance of the 
            /// <see cref="T:AggregateClause"/> class.
            /// </summary>
            /// <param name="entity">The entity.</param>
            public AggregateClause(DataEntity entity)
            {
                // Same structure as WhereClause: cached column properties over a tear-off that
                // creates and registers a new parameter on each read.
                this.entity = entity;
            }
            #endregion

            #region AggregateParameter TearOff object

            /// <summary>
            /// Gets the tear off.
            /// </summary>
            /// <value>The tear off.</value>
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

            #region AggregateParameterTearOff class

            /// <summary>
            /// Encapsulates the Aggregate Parameters for the query
            /// </summary>
            public class AggregateParameterTearOff
            {
                private AggregateClause aggregateClause;

                /// <summary>
                /// Initializes a new instance of the 
                /// <see cref="T:AggregateParameterTearOff"/> class.
                /// </summary>
                /// <param name="aggregateClause">The aggregate clause.</param>
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                #region ForLoan

                /// <summary>
                /// Gets the StockitemProcessCodes.ForLoan column.
                /// </summary>
                ///    <returns>An AggregateParameter instance.</returns>
                public AggregateParameter ForLoan
                {
                    get
                    {
                        // Aggregate parameters carry only the database column name; no OleDb or
                        // Oracle parameter is attached, so no connection-string check is needed
                        // here.
                        AggregateParameter param = new AggregateParameter(_StockitemProcessCodes.ColumnNames.ForLoan);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
                #endregion

                #region OpacShow

                /// <summary>
                /// Gets the StockitemProcessCodes.OpacShow column.
                /// </summary>
                ///    <returns>An AggregateParameter instance.</returns>
                public AggregateParameter OpacShow
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_StockitemProcessCodes.ColumnNames.OpacShow);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
                #endregion

                #region UserAlert

                /// <summary>
                /// Gets the StockitemProcessCodes.UserAlert column.
                /// </summary>
                ///    <returns>An AggregateParameter instance.</returns>
                public AggregateParameter UserAlert
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_StockitemProcessCodes.ColumnNames.UserAlert);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
                #endregion

                #region Code

                /// <summary>
                /// Gets the StockitemProcessCodes.Code column.
                /// </summary>
                ///    <returns>An AggregateParameter instance.</returns>
                public AggregateParameter Code
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_StockitemProcessCodes.ColumnNames.Code);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
                #endregion

                #region RemoveOnReturn

                /// <summary>
                /// Gets the StockitemProcessCodes.RemoveOnReturn column.
                /// </summary>
                ///    <returns>An AggregateParameter instance.</returns>
                public AggregateParameter RemoveOnReturn
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_StockitemProcessCodes.ColumnNames.RemoveOnReturn);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
                #endregion


            }
            #endregion

            private AggregateClause.AggregateParameterTearOff tearOff;

            #endregion

            #region ForLoan

            /// <summary>
            /// Gets the StockitemProcessCodes.ForLoan column.
            /// </summary>
            ///    <returns>An AggregateParameter instance.</returns>
            public AggregateParameter ForLoan
            {
                get
                {
                    // Cached like the WHERE properties: one AggregateParameter per column per
                    // clause, added to the Query on the first read only.
                    if (this.forLoan == null)
                        this.forLoan = TearOff.ForLoan;
                    return forLoan;
                }
            }
            private AggregateParameter forLoan;
            #endregion

            #region OpacShow

            /// <summary>
            /// Gets the StockitemProcessCodes.OpacShow column.
            /// </summary>
            ///    <returns>An AggregateParameter instance.</returns>
            public AggregateParameter OpacShow
            {
                get
                {
                    if (this.opacShow == null)
                        this.opacShow = TearOff.OpacShow;
                    return opacShow;
                }
            }
            private AggregateParameter opacShow;
            #endregion

            #region UserAlert

            /// <summary>
            /// Gets the StockitemProcessCodes.UserAlert column.
            /// </summary>
            ///    <returns>An AggregateParameter instance.</returns>
            public AggregateParameter UserAlert
            {
                get
                {
                    if (this.userAlert == null)
                        this.userAlert = TearOff.UserAlert;
                    return userAlert;
                }
            }
            private AggregateParameter userAlert;
            #endregion

            #region Code

            /// <summary>
            /// Gets the StockitemProcessCodes.Code column.
            /// </summary>
            ///    <returns>An AggregateParameter instance.</returns>
            public AggregateParameter Code
            {
                get
                {
                    if (this.code == null)
                        this.code = TearOff.Code;
                    return code;
                }
            }
            private AggregateParameter code;
            #endregion

            #region RemoveOnReturn

            /// <summary>
            /// Gets the StockitemProcessCodes.RemoveOnReturn column.
            /// </summary>
            ///    <returns>An AggregateParameter instance.</returns>
            public AggregateParameter RemoveOnReturn
            {
                get
                {
                    if (this.removeOnReturn == null)
                        this.removeOnReturn = TearOff.RemoveOnReturn;
                    return removeOnReturn;
                }
            }
            private AggregateParameter removeOnReturn;
            #endregion

            private DataEntity entity;
        }
        #endregion
		
		#endregion	
		
		#region Having Clause
        #region HavingClause

        /// <summary>
        /// This object, maintains the HAVING clause for the query
        /// </summary>
        public class HavingClause
        {
            #region Constructor
            /// <summary>
            /// Initializes a new instance of the 
            /// <see cref="T:HavingClause"/> class.
            /// </summary>
            /// <param name="entity">The entity.</param>
            public HavingClause(DataEntity entity)
            {
                // Mirrors AggregateClause for the HAVING part of the query, with the same lazy
                // tear-off and per-column caching.
                this.entity = entity;
            }
            #endregion

            #region HavingParameter TearOff object

            /// <summary>
            /// Gets the tear off.
            /// </summary>
            /// <value>The tear off.</value>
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

            #region HavingParameterTearOff class
            /// <summary>
            /// Encapsulates the Having Parameters for the query 
            /// </summary>
            public class HavingParameterTearOff
            {
                private HavingClause havingClause;

                /// <summary>
                /// Initializes a new instance of the 
                /// <see cref="T:HavingParameterTearOff"/> class.
                /// </summary>
                /// <param name="havingClause">The having clause.</param>
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                #region ForLoan
                
                /// <summary>
                /// Gets the StockitemProcessCodes.ForLoan column.
                /// </summary>
                ///    <returns>A HavingParameter instance.</returns>
                public HavingParameter ForLoan
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_StockitemProcessCodes.ColumnNames.ForLoan);
                        // Added to the Query as soon as it is read, like the aggregate tear-off,
                        // so repeated reads through the tear-off add repeated HAVING entries.
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                #endregion  

                #region OpacShow

                /// <summary>
                /// Gets the StockitemProcessCodes.OpacShow column.
                /// </summary>
                ///    <returns>A HavingParameter instance.</returns>
                public HavingParameter OpacShow
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_StockitemProcessCodes.ColumnNames.OpacShow);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                #endregion  

                #region UserAlert

                /// <summary>
                /// Gets the StockitemProcessCodes.UserAlert column.
                /// </summary>
                ///    <returns>A HavingParameter instance.</returns>
                public HavingParameter UserAlert
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_StockitemProcessCodes.ColumnNames.UserAlert);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                #endregion 

                #region Code
                
                /// <summary>
                /// Gets the StockitemProcessCodes.Code column.
                /// </summary>
                ///    <returns>A HavingParameter instance.</returns>
                public HavingParameter Code
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_StockitemProcessCodes.ColumnNames.Code);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                #endregion  

                #region RemoveOnReturn

                /// <summary>
                /// Gets the StockitemProcessCodes.RemoveOnReturn column.
                /// </summary>
                ///    <returns>A HavingParameter instance.</returns>
                public HavingParameter RemoveOnReturn
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_StockitemProcessCodes.ColumnNames.RemoveOnReturn);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                #endregion  


            }
            #endregion

            private HavingClause.HavingParameterTearOff tearOff;

            #endregion

            #region ForLoan

            /// <summary>
            /// Gets the StockitemProcessCodes.ForLoan column.
            /// </summary>
            ///    <returns>A HavingParameter instance.</returns>
            public HavingParameter ForLoan
            {
                get
                {
                    // The cached property adds the ForLoan HAVING entry once per HavingClause;
                    // after FlushData a new clause starts without it.
                    if (this.forLoan == null)
                        this.forLoan = TearOff.ForLoan;
                    return forLoan;
                }
            }
            private HavingParameter forLoan;
            #endregion

            #region OpacShow

            /// <summary>
            /// Gets the StockitemProcessCodes.OpacShow column.
            /// </summary>
            ///    <returns>A HavingParameter instance.</returns>
            public HavingParameter OpacShow
            {
                get
                {
                    if (this.opacShow == null)
                        this.opacShow = TearOff.OpacShow;
                    return opacShow;
                }
            }
            private HavingParameter opacShow;
            #endregion

            #region UserAlert

            /// <summary>
            /// Gets the StockitemProcessCodes.UserAlert column.
            /// </summary>
            ///    <returns>A HavingParameter instance.</returns>
            public HavingParameter UserAlert
            {
                get
                {
                    if (this.userAlert == null)
                        this.userAlert = TearOff.UserAlert;
                    return userAlert;
                }
            }
            private HavingParameter userAlert;
            #endregion

            #region Code

            /// <summary>
            /// Gets the StockitemProcessCodes.Code column.
            /// </summary>
            ///    <returns>A HavingParameter instance.</returns>
            public HavingParameter Code
            {
                get
                {
                    if (this.code == null)
                        this.code = TearOff.Code;
                    return code;
                }
            }
            private HavingParameter code;
            #endregion

            #region RemoveOnReturn

            /// <summary>
            /// Gets the StockitemProcessCodes.RemoveOnReturn column.
            /// </summary>
            ///    <returns>A HavingParameter instance.</returns>
            public HavingParameter RemoveOnReturn
            {
                get
                {
                    if (this.removeOnReturn == null)
                        this.removeOnReturn = TearOff.RemoveOnReturn;
                    return removeOnReturn;
                }
            }
            private HavingParameter removeOnReturn;
            #endregion

            private DataEntity entity;
        }
        #endregion
		
		#endregion		
		
		#region ColumnNames
		
		/// <summary>
		/// Maps friendly names to database names. The property names must equal the entity's
		/// property names because GetColumnDBName and GetTable look them up by name, and the
		/// returned values serve as SourceColumn in every command and as the column names in every
		/// clause parameter.
		/// </summary>
		public class ColumnNames
		{ 
            public static string ForLoan
            {
                get { return "SP_FOR_LOAN"; }
            }
            public static string OpacShow
            {
                get { return "SP_OPAC_SHOW"; }
            }
            public static string UserAlert
            {
                get { return "SP_OPER_ALERT"; }
            }
            public static string Code
            {
                get { return "SP_PROCESS"; }
            }
            public static string RemoveOnReturn
            {
                get { return "SP_RET_REMOVE"; }
            }
		}
		#endregion
		
		#region Column Names Of DB

		/// <summary>
		/// The inverse map, keyed by database column name and returning friendly names.
		/// GetColumnFriendlyName reads it when SetCodeColumns renames DataTable columns, and each
		/// entry here is the reverse of one in ColumnNames.
		/// </summary>
		public class ColumnDBNames
		{
            public static string SP_FOR_LOAN
            {
                get { return "ForLoan"; }
            }
            public static string SP_OPAC_SHOW
            {
                get { return "OpacShow"; }
            }
            public static string SP_OPER_ALERT
            {
                get { return "UserAlert"; }
            }
            public static string SP_PROCESS
            {
                get { return "Code"; }
            }
            public static string SP_RET_REMOVE
            {
                get { return "RemoveOnReturn"; }
            }
		}
		#endregion
		
		#region Oleb DB Parameters
		/// <summary>
		/// OleDb parameter templates. Each getter returns a new instance, which matters because a
		/// parameter object can belong to only one parameter collection, and the update command
		/// adds Code twice.
		/// </summary>
		protected class Parameters
		{ 
            public static OleDbParameter ForLoan
            {
                // Size 1, like the other single-character columns here; GetTable reports this size
                // for the column.
                get { return new OleDbParameter("@SP_FOR_LOAN", OleDbType.VarWChar, 1); }
            }         
            public static OleDbParameter OpacShow
            {
                get { return new OleDbParameter("@SP_OPAC_SHOW", OleDbType.VarWChar, 1); }
            }         
            public static OleDbParameter UserAlert
            {
                get { return new OleDbParameter("@SP_OPER_ALERT", OleDbType.VarWChar, 1); }
            }         
            public static OleDbParameter Code
            {
                // SP_PROCESS is sized at 20 characters, the size GetTable reports for Code.
                get { return new OleDbParameter("@SP_PROCESS", OleDbType.VarWChar, 20); }
            }         
            public static OleDbParameter RemoveOnReturn
            {
                get { return new OleDbParameter("@SP_RET_REMOVE", OleDbType.VarWChar, 1); }
            }         
        }
		#endregion
		
		#region Oracle Parameters
		/// <summary>
		/// Oracle counterparts using NVarchar2 with the same sizes. The Oracle commands use them,
		/// and so does the WHERE tear-off whenever the connection string contains CONNECT_DATA=.
		/// Each getter also returns a new instance on every read.
		/// </summary>
		protected class ParametersOracle
		{ 
            public static OracleParameter ForLoan
            {
                get { return new OracleParameter("@SP_FOR_LOAN", OracleDbType.NVarchar2, 1); }
            }         
            public static OracleParameter OpacShow
            {
                get { return new OracleParameter("@SP_OPAC_SHOW", OracleDbType.NVarchar2, 1); }
            }         
            public static OracleParameter UserAlert
            {
                get { return new OracleParameter("@SP_OPER_ALERT", OracleDbType.NVarchar2, 1); }
            }         
            public static OracleParameter Code
            {
                get { return new OracleParameter("@SP_PROCESS", OracleDbType.NVarchar2, 20); }
            }         
            public static OracleParameter RemoveOnReturn
            {
                get { return new OracleParameter("@SP_RET_REMOVE", OracleDbType.NVarchar2, 1); }
            }         
        }
        #endregion

        #region Code classes

        #region CodeColumns
        /// <summary>
        /// Declares no properties, so the reflection in GetCodeColumn finds nothing and no column
        /// of this table gets a code dictionary.
        /// </summary>
        public class _StockitemProcessCodesCodes
        {
        }
        #endregion
        #region _StockitemProcessCodesCodeValues
        /// <summary>
        /// GetCodeColumnData builds this code-value source through reflection, so it has to stay
        /// nested in _StockitemProcessCodes under this name and keep its four-string constructor
        /// for that lookup to find it.
        /// </summary>
        public class _StockitemProcessCodesCodeValues : DataEntityCodes
        {
            string db = String.Empty;


            /// <summary>
            /// The parameterless form sets no connection strings.
            /// </summary>
            public _StockitemProcessCodesCodeValues()
            {
                this.db = String.Empty;
            }

            /// <summary>
            /// Parameter order is CAT, LIB, LOCAL, STATS, the same order in which GetCodeColumnData
            /// passes its arguments.
            /// </summary>
            public _StockitemProcessCodesCodeValues(string connectionStringCAT,
                string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = String.Empty;

                // The four connection strings are stored on properties of the DataEntityCodes
                // base; nothing else is done at construction.
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion

        #endregion
	}
}
