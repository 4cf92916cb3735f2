/*
 * Maps rows of the ISSUE_AUDIT table onto typed properties: borrower barcode, date, item barcode,
 * location code, message and operator. It builds insert, update and delete commands for both OleDb
 * and Oracle. Both providers use positional placeholders, so the order in which parameters are
 * added must follow the SQL text. Three nested clause classes hand out per-column parameters that
 * register themselves with the entity's Query, and the where parameters pick Oracle or OleDb types
 * from the connection string. Reflection over the nested name classes translates between property
 * names and database column names. SetCodeColumns uses that translation to rename loaded columns
 * and then append "Desc" columns holding descriptions for coded values, which here means only
 * LocationCode, looked up in LIB_LOCATIONS.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;


namespace Talratix.Data
{
	/// <summary>
	/// Abstract base for the issue-audit entity; every accessor and command builder keys on the
	/// database column names held in ColumnNames, while Parameters and ParametersOracle supply the
	/// matching typed parameters for each provider.
	/// </summary>
	public abstract class _IssueAudit : DataEntity
	{
		/// <summary>
		/// Fixes the target table, marks it as a table rather than a view, binds it to the LOCAL
		/// database and turns on code-column handling; CodeColumns is the switch that
		/// GetCodeColumn, GetCodeColumnData and SetCodeColumns each check before doing any lookup
		/// work.
		/// </summary>
		public _IssueAudit()
		{
			this.Table = "ISSUE_AUDIT";
            IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
            this.CodeColumns = true;
		}

        #region Properties


        /// <summary>
        /// Reads and writes ISSUE_BORROWER through the base accessors; the key comes from
        /// ColumnNames, so changing a name there moves the property, the commands and the where
        /// parameter for this column together.
        /// </summary>
        public string BorrowerBarcode
        {
            get { return this.GetString(ColumnNames.BorrowerBarcode); }
            set { this.SetString(ColumnNames.BorrowerBarcode, value); }
        }

        /// <summary>
        /// Nullable, so a missing issue date comes back as null rather than a default DateTime.
        /// </summary>
        public DateTime? Date
        {
            get { return this.GetDateTime(ColumnNames.Date); }
            set { this.SetDateTime(ColumnNames.Date, value); }
        }

        public string StockitemBarcode
        {
            get { return this.GetString(ColumnNames.StockitemBarcode); }
            set { this.SetString(ColumnNames.StockitemBarcode, value); }
        }

        public string LocationCode
        {
            get { return this.GetString(ColumnNames.LocationCode); }
            set { this.SetString(ColumnNames.LocationCode, value); }
        }

        /// <summary>
        /// Backed by ISSUE_MESSAGES, the one column bound as a long text type (LongVarWChar for
        /// OleDb, Long for Oracle) and the one left out of the update and delete match conditions.
        /// </summary>
        public string Message
        {
            get { return this.GetString(ColumnNames.Message); }
            set { this.SetString(ColumnNames.Message, value); }
        }

        /// <summary>
        /// Backed by ISSUE_OPER; ColumnDBNames maps ISSUE_OPER back to "User" when SetCodeColumns
        /// renames loaded columns.
        /// </summary>
        public string User
        {
            get { return this.GetString(ColumnNames.User); }
            set { this.SetString(ColumnNames.User, value); }
        }
        #endregion

        #region Where Clause

        /// <summary>
        /// Cached clause, built on first use of Where and cleared by FlushData.
        /// </summary>
        WhereClause whereClause;
        /// <summary>
        /// Lazily creates one WhereClause per entity; repeated reads return the same instance,
        /// which in turn returns the same cached parameter for each column.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                if (this.whereClause == null)
                {
                    this.whereClause = new WhereClause(this);
                }

                return this.whereClause;
            }
        }

        /// <summary>
        /// Cached aggregate clause, cleared by FlushData like the where clause.
        /// </summary>
        AggregateClause aggregateClause;
        /// <summary>
        /// Same lazy single-instance pattern as Where, for aggregate selections registered with the
        /// entity's Query.
        /// </summary>
        public AggregateClause Aggregate
        {
            get
            {
                if (this.aggregateClause == null)
                {
                    this.aggregateClause = new AggregateClause(this);
                }

                return this.aggregateClause;
            }
        }

        HavingClause havingClause;
        /// <summary>
        /// Same lazy single-instance pattern, for having conditions.
        /// </summary>
        public HavingClause Having
        {
            get
            {
                if (this.havingClause == null)
                {
                    this.havingClause = new HavingClause(this);
                }

                return this.havingClause;
            }
        }
        #endregion
        
        /// <summary>
        /// Clears all three cached clause objects before the base flush, so the next Where,
        /// Aggregate or Having read builds new clauses; without this, cached column parameters from
        /// earlier use would be handed back without being registered with the query again.
        /// </summary>
        public override void FlushData() 
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;
            base.FlushData();
        }

        /// <summary>
        /// Maps a database column name to its property name by reading the same-named static
        /// property of ColumnDBNames, e.g. "ISSUE_LOCATION" gives "LocationCode"; the match is
        /// case-sensitive, and any name with no such property, including one already renamed, gives
        /// an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo mi = typeof(ColumnDBNames).GetProperty(colName);
            if (mi == null)
            {
                return String.Empty;
            }

            // The property is static, so no target object is passed.
            return (string)mi.GetValue(null, null);
        }

        /// <summary>
        /// The reverse mapping through ColumnNames: "LocationCode" gives "ISSUE_LOCATION", and
        /// unknown names give an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo mi = typeof(ColumnNames).GetProperty(colName);
            if (mi == null)
            {
                return string.Empty;
            }

            return (string)mi.GetValue(null, null);
        }


        /// <summary>
        /// Returns the lookup description for a column from _IssueAuditCodes, or an empty
        /// dictionary when code columns are off or the column has no entry; only LocationCode has
        /// one, so the other five columns always get an empty dictionary.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo mi = typeof(_IssueAuditCodes).GetProperty(colName);
                if (mi != null)
                {
                    codes = (Dictionary<string, string>)mi.GetValue(null, null);
                }
            }

            return codes;
        }


        /// <summary>
        /// Describes the table's schema without touching the database: one Column per static
        /// property of Parameters, each carrying the provider type name, size, precision and scale
        /// read from a freshly built OleDbParameter, plus its lookup description and an empty
        /// CodeValues.
        /// </summary>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();

            // GetProperties with default flags returns public static and instance properties;
            // Parameters declares only the six static ones, so each becomes one column.
            PropertyInfo[] pis = typeof(Parameters).GetProperties();
            if (pis.Length > 0)
            {

                for (int i = 0; i < pis.Length; i++)
                {
                    string colName = pis[i].Name;
                    string colDbName = GetColumnDBName(colName);
                    // Each static getter builds a new OleDbParameter, so reading its metadata
                    // shares nothing; ISSUE_DATE and ISSUE_MESSAGES are declared without a size,
                    // so their Size reads 0.
                    OleDbParameter op = (OleDbParameter)pis[i].GetValue(null, null);
                    // DbType is the generic System.Data type derived from the OleDbType, so the
                    // VarWChar and LongVarWChar columns report "String" and the DBTimeStamp column
                    // reports "DateTime".
                    string pType = op.DbType.ToString();
                    int pSize = op.Size;
                    int pPrecision = op.Precision;
                    int pScale = op.Scale;

                    Dictionary<string, string> codeCols = GetCodeColumn(colName);
                    // Left empty here, so callers of GetTable see lookup descriptions but no
                    // loaded values; GetTableAndCodeValues is the variant that fills them.
                    CodeValues cv = new CodeValues();
                    Column col = new Column(colDbName, colName, pType, pSize, pPrecision, pScale, codeCols, cv);

                    cols.Add(col);
                }
            }

            // The table is labelled with the LOCAL database and the ISSUE_AUDIT name whatever
            // connection the entity is actually using.
            Table tbl = new Table("IssueAudit", "ISSUE_AUDIT", DataEntity.TalratixDatabase.LOCAL.ToString(), true, cols);


            return tbl;
        }

        /// <summary>
        /// Same schema walk as GetTable, except each column's CodeValues is loaded through
        /// GetCodeColumnData; the four connection strings are only passed through, and the
        /// LocationCode lookup uses the LOCAL one.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();

            PropertyInfo[] pis = typeof(Parameters).GetProperties();
            if (pis.Length > 0)
            {

                for (int i = 0; i < pis.Length; i++)
                {
                    string colName = pis[i].Name;
                    string colDbName = GetColumnDBName(colName);

                    OleDbParameter op = (OleDbParameter)pis[i].GetValue(null, null);
                    string pType = op.DbType.ToString();
                    int pSize = op.Size;
                    int pPrecision = op.Precision;
                    int pScale = op.Scale;

                    Dictionary<string, string> codeCols = GetCodeColumn(colName);
                    // For the five uncoded columns codeCols is empty and this returns an empty
                    // CodeValues; for LocationCode it returns the loaded code-to-description
                    // pairs.
                    CodeValues cv = GetCodeColumnData(colName, codeCols, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(colDbName, colName, pType, pSize, pPrecision, pScale, codeCols, cv);
                    cols.Add(col);
                }
            }

            Table tbl = new Table("IssueAudit", "ISSUE_AUDIT", DataEntity.TalratixDatabase.LOCAL.ToString(), true, cols);

            return tbl;
        }

        /// <summary>
        /// Loads the actual code values for one column. Only when code columns are on and the
        /// column has a lookup description does it build an _IssueAuditCodeValues with the four
        /// connection strings. It then reads the property named after the column and adds the
        /// result to the returned CodeValues only if that result holds at least one entry.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues cv = new CodeValues();
            if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type entityType = typeof(_IssueAudit);
                    // The nested type and its four-string constructor are found by name at run
                    // time, so renaming the class or changing that constructor's signature breaks
                    // this path only when it runs.
                    Type propType = entityType.GetNestedType("_IssueAuditCodeValues");
                    object[] constructorParameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] constructorTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };


                    object codesObject = propType.GetConstructor(constructorTypes).Invoke(constructorParameters);
                    // The property name must equal colName exactly; for LocationCode the read
                    // triggers the lazy LIB_LOCATIONS lookup on the new instance.
                    PropertyInfo mi = typeof(_IssueAuditCodeValues).GetProperty(colName);
                    Dictionary<object, object> dict = (Dictionary<object, object>)mi.GetValue(codesObject, null);

                    // An empty lookup result leaves cv empty, which SetCodeColumns then treats
                    // like an uncoded column.
                    if (dict.Count > 0)
                    {
                        cv.Add(colName, dict);
                    }

                };
            }

            return cv;
        }


        // addCodes - pass true to run AddCode on all the colums which corespond to a column 
        // in the passed selectedTable (In not null else the columns are created from GetTableAndCodeValues), which is of type CodeColumnName.
        public int SetCodeColumns(Boolean addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {

            // Replace database column names with the friendly names - if any friendly names exist.  If no friendly name exists, the column is left alone.
            string colFriendlyName = string.Empty;
            // Renaming must come first because the later Contains check, the Desc column names and
            // the row[code] reads all use property-style names; e.g. a loaded ISSUE_LOCATION
            // column becomes LocationCode, while a column with no ColumnDBNames entry keeps its
            // name.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colFriendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!String.IsNullOrEmpty(colFriendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = colFriendlyName;
                }
            }



            // Both CodeColumns and addCodes must be true for description columns to be added;
            // otherwise only the renaming above takes effect.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // With no table supplied, one is built with code values loaded on every call;
                    // passing a prepared Table avoids repeating those lookups.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // List containing code column values for each codeColumn; the descriptions are filled in after all columns are added.
                    List<CodeValues> ccvList = new List<CodeValues>();

                    //Add Description columns for all tables
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];
                        Boolean addColumn = false;

                        // A column qualifies only if it has code values and appears in the loaded
                        // result under its friendly name, so a result that lacks the location
                        // column gets no LocationCodeDesc.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            addColumn = false;
                            // The description column is added only when at least one code differs
                            // from its description; if every key equals its value, e.g. code "A"
                            // described as "A", the extra column would only repeat the code and is
                            // skipped.
                            foreach (KeyValuePair<string, string> kvp in col.CodeValues.Codes)
                            {
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    addColumn = true;
                                    break;
                                }
                            }

                            if (addColumn)
                            {
                                // Named by appending "Desc", e.g. LocationCode gives
                                // LocationCodeDesc; the row pass relies on this suffix both to
                                // find these columns and to recover the source column name.
                                // DataTable rejects a duplicate column name, so this runs once per
                                // loaded table.
                                DataColumn dtColCode = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(dtColCode);

                                // Each description column gets its own CodeValues keyed by the new
                                // column name, which is what the row pass matches on.
                                CodeValues cv = new CodeValues();
                                cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

                                ccvList.Add(cv);
                            }
                        }
                    }



                    // Rows are filled only after every Desc column exists, so each row is
                    // processed against the final column set.
                    if (ccvList.Count > 0)
                    {
                        string code = String.Empty;
                        string colDesc = String.Empty;
                        string lookupResult = string.Empty;

                        // Work grows with rows times columns; each Desc column is matched per row
                        // by a case-insensitive name search in ccvList.
                        for (int j = 0; j < this.DataTable.Rows.Count; j++)
                        {
                            var row = this.DataTable.Rows[j];
                            for (int k = 0; k < this.DataTable.Columns.Count; k++)
                            {
                                colDesc = this.DataTable.Columns[k].ColumnName;
                                // Any column ending in "Desc" is tested, but only those matched to
                                // a ccvList entry are filled; any other such column is left
                                // untouched.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    int index = ccvList.FindIndex(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (index >= 0)    // if greater than or equal to zero it was found.
                                    {
                                        // Drops the four-character suffix to get the source
                                        // column, e.g. "LocationCodeDesc" becomes "LocationCode".
                                        code = colDesc.Remove(colDesc.Length - 4);

                                        // Any exception from the string cast or from the Codes
                                        // lookup falls back to copying the raw code into the
                                        // description column, so a null code copies DBNull across.
                                        try
                                        {
                                            lookupResult = (string)row[code];
                                            row[colDesc] = ccvList[index].Codes[lookupResult];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[code];
                                        }
                                    }

                                }
                            }
                        }
                    }

                }
            }
            // Returns the number of loaded rows; renaming and adding description columns never
            // change it.
            return this.DataTable.Rows.Count;
        }


        #region Strings
        /// <summary>
        /// Builds the OleDb insert. OleDb binds "?" markers by position and ignores parameter
        /// names, so the six parameters must be added in the same order as the column list. Each
        /// one reads the row's Current value when an adapter applies the insert.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand c = new OleDbCommand();
			StringBuilder sInsertSql = new StringBuilder();
			sInsertSql.AppendLine("Insert Into " + this.Table);
			sInsertSql.AppendLine("(ISSUE_BORROWER, ISSUE_DATE, ISSUE_ITEM, ISSUE_LOCATION, ISSUE_MESSAGES, ISSUE_OPER)");
			sInsertSql.AppendLine("Values");
			sInsertSql.AppendLine("(?, ?, ?, ?, ?, ?)");
            c.CommandText = sInsertSql.ToString();

            OleDbParameter p;
			// Each Parameters getter returns a new object, which matters because an OleDbParameter
			// can belong to only one parameter collection at a time.
			p = c.Parameters.Add(Parameters.BorrowerBarcode);
			p.SourceColumn = ColumnNames.BorrowerBarcode;
			p.SourceVersion = DataRowVersion.Current;
			p = c.Parameters.Add(Parameters.Date);
			p.SourceColumn = ColumnNames.Date;
			p.SourceVersion = DataRowVersion.Current;
			p = c.Parameters.Add(Parameters.StockitemBarcode);
			p.SourceColumn = ColumnNames.StockitemBarcode;
			p.SourceVersion = DataRowVersion.Current;
			p = c.Parameters.Add(Parameters.LocationCode);
			p.SourceColumn = ColumnNames.LocationCode;
			p.SourceVersion = DataRowVersion.Current;
			p = c.Parameters.Add(Parameters.Message);
			p.SourceColumn = ColumnNames.Message;
			p.SourceVersion = DataRowVersion.Current;
			p = c.Parameters.Add(Parameters.User);
			p.SourceColumn = ColumnNames.User;
			p.SourceVersion = DataRowVersion.Current;

            return c;
        }

        /// <summary>
        /// The SET list writes all six Current values, while the WHERE list matches the row on five
        /// columns using their Original values. An edited row is therefore found by what it held
        /// when loaded, and ISSUE_MESSAGES plays no part in the match.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand c = new OleDbCommand();

			StringBuilder sUpdateSql = new StringBuilder();
			sUpdateSql.AppendLine("Update " + this.Table );
			sUpdateSql.AppendLine("Set ");
			sUpdateSql.AppendLine("ISSUE_BORROWER = ?,");
			sUpdateSql.AppendLine("ISSUE_DATE = ?,");
			sUpdateSql.AppendLine("ISSUE_ITEM = ?,");
			sUpdateSql.AppendLine("ISSUE_LOCATION = ?,");
			sUpdateSql.AppendLine("ISSUE_MESSAGES = ?,");
			sUpdateSql.AppendLine("ISSUE_OPER = ?");
			sUpdateSql.AppendLine("Where");
			sUpdateSql.AppendLine("ISSUE_BORROWER = ? and");
			sUpdateSql.AppendLine("ISSUE_DATE = ? and");
			sUpdateSql.AppendLine("ISSUE_ITEM = ? and");
			sUpdateSql.AppendLine("ISSUE_LOCATION = ? and");
			sUpdateSql.AppendLine("ISSUE_OPER = ?");

            c.CommandText = sUpdateSql.ToString();

            OleDbParameter p;
			// Fresh instances also let the same column appear twice in this one collection, once
			// for SET and once for WHERE.
			p = c.Parameters.Add(Parameters.BorrowerBarcode);
			p.SourceColumn = ColumnNames.BorrowerBarcode;
			p.SourceVersion = DataRowVersion.Current;
			p = c.Parameters.Add(Parameters.Date);
			p.SourceColumn = ColumnNames.Date;
			p.SourceVersion = DataRowVersion.Current;
			p = c.Parameters.Add(Parameters.StockitemBarcode);
			p.SourceColumn = ColumnNames.StockitemBarcode;
			p.SourceVersion = DataRowVersion.Current;
			p = c.Parameters.Add(Parameters.LocationCode);
			p.SourceColumn = ColumnNames.LocationCode;
			p.SourceVersion = DataRowVersion.Current;
			p = c.Parameters.Add(Parameters.Message);
			p.SourceColumn = ColumnNames.Message;
			p.SourceVersion = DataRowVersion.Current;
			p = c.Parameters.Add(Parameters.User);
			p.SourceColumn = ColumnNames.User;
			p.SourceVersion = DataRowVersion.Current;

			// This second run feeds the five WHERE markers in order; reordering it, or adding
			// Message here, would shift every later binding.
			p = c.Parameters.Add(Parameters.BorrowerBarcode);
			p.SourceColumn = ColumnNames.BorrowerBarcode;
			p.SourceVersion = DataRowVersion.Original;
			p = c.Parameters.Add(Parameters.Date);
			p.SourceColumn = ColumnNames.Date;
			p.SourceVersion = DataRowVersion.Original;
			p = c.Parameters.Add(Parameters.StockitemBarcode);
			p.SourceColumn = ColumnNames.StockitemBarcode;
			p.SourceVersion = DataRowVersion.Original;
			p = c.Parameters.Add(Parameters.LocationCode);
			p.SourceColumn = ColumnNames.LocationCode;
			p.SourceVersion = DataRowVersion.Original;
			p = c.Parameters.Add(Parameters.User);
			p.SourceColumn = ColumnNames.User;
			p.SourceVersion = DataRowVersion.Original;

			return c;
        }

        /// <summary>
        /// Deletes by matching the same five columns as the update's WHERE list, all bound to
        /// Original values because a deleted DataRow no longer exposes a Current version.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand c = new OleDbCommand();

			StringBuilder sDeleteSql = new StringBuilder();
			sDeleteSql.AppendLine("Delete From " + this.Table);
			sDeleteSql.AppendLine("Where");
			sDeleteSql.AppendLine("ISSUE_BORROWER = ? and");
			sDeleteSql.AppendLine("ISSUE_DATE = ? and");
			sDeleteSql.AppendLine("ISSUE_ITEM = ? and");
			sDeleteSql.AppendLine("ISSUE_LOCATION = ? and");
			sDeleteSql.AppendLine("ISSUE_OPER = ?");

            c.CommandText = sDeleteSql.ToString();

            OleDbParameter p;

			p = c.Parameters.Add(Parameters.BorrowerBarcode);
			p.SourceColumn = ColumnNames.BorrowerBarcode;
			p.SourceVersion = DataRowVersion.Original;
			p = c.Parameters.Add(Parameters.Date);
			p.SourceColumn = ColumnNames.Date;
			p.SourceVersion = DataRowVersion.Original;
			p = c.Parameters.Add(Parameters.StockitemBarcode);
			p.SourceColumn = ColumnNames.StockitemBarcode;
			p.SourceVersion = DataRowVersion.Original;
			p = c.Parameters.Add(Parameters.LocationCode);
			p.SourceColumn = ColumnNames.LocationCode;
			p.SourceVersion = DataRowVersion.Original;
			p = c.Parameters.Add(Parameters.User);
			p.SourceColumn = ColumnNames.User;
			p.SourceVersion = DataRowVersion.Original;

			return c;
        }

        #endregion


        #region Oracle

        /// <summary>
        /// The Oracle insert uses numbered ":n" markers. An OracleCommand binds by position unless
        /// BindByName is set, and it is not set here, so the add order must follow :1 to :6. The
        /// "@" names given in ParametersOracle never appear in the SQL.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {

            OracleCommand c = new OracleCommand();
            StringBuilder sInsertSql = new StringBuilder();
            sInsertSql.AppendLine("Insert Into " + this.Table);
            sInsertSql.AppendLine("(ISSUE_BORROWER, ISSUE_DATE, ISSUE_ITEM, ISSUE_LOCATION, ISSUE_MESSAGES, ISSUE_OPER)");
            sInsertSql.AppendLine("Values");
            sInsertSql.AppendLine("(:1, :2, :3, :4, :5, :6)");
            c.CommandText = sInsertSql.ToString();

            // The array only keeps references for configuring each parameter; the command's own
            // collection is what gets bound.
            OracleParameter[] op = new OracleParameter[6];
            op[0] = c.Parameters.Add(ParametersOracle.BorrowerBarcode);
            op[0].SourceColumn = ColumnNames.BorrowerBarcode;
            op[0].SourceVersion = DataRowVersion.Current;
            op[1] = c.Parameters.Add(ParametersOracle.Date);
            op[1].SourceColumn = ColumnNames.Date;
            op[1].SourceVersion = DataRowVersion.Current;
            op[2] = c.Parameters.Add(ParametersOracle.StockitemBarcode);
            op[2].SourceColumn = ColumnNames.StockitemBarcode;
            op[2].SourceVersion = DataRowVersion.Current;
            op[3] = c.Parameters.Add(ParametersOracle.LocationCode);
            op[3].SourceColumn = ColumnNames.LocationCode;
            op[3].SourceVersion = DataRowVersion.Current;
            op[4] = c.Parameters.Add(ParametersOracle.Message);
            op[4].SourceColumn = ColumnNames.Message;
            op[4].SourceVersion = DataRowVersion.Current;
            op[5] = c.Parameters.Add(ParametersOracle.User);
            op[5].SourceColumn = ColumnNames.User;
            op[5].SourceVersion = DataRowVersion.Current;

            return c;
        }

        /// <summary>
        /// Same shape as the OleDb update: :1 to :6 take Current values for the SET list and :7 to
        /// :11 take Original values for the five match columns, leaving ISSUE_MESSAGES out of the
        /// match.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand c = new OracleCommand();

            StringBuilder sUpdateSql = new StringBuilder();
            sUpdateSql.AppendLine("Update " + this.Table);
            sUpdateSql.AppendLine("Set ");
            sUpdateSql.AppendLine("ISSUE_BORROWER = :1,");
            sUpdateSql.AppendLine("ISSUE_DATE = :2,");
            sUpdateSql.AppendLine("ISSUE_ITEM = :3,");
            sUpdateSql.AppendLine("ISSUE_LOCATION = :4,");
            sUpdateSql.AppendLine("ISSUE_MESSAGES = :5,");
            sUpdateSql.AppendLine("ISSUE_OPER = :6");
            sUpdateSql.AppendLine("Where");
            sUpdateSql.AppendLine("ISSUE_BORROWER = :7 and");
            sUpdateSql.AppendLine("ISSUE_DATE = :8 and");
            sUpdateSql.AppendLine("ISSUE_ITEM = :9 and");
            sUpdateSql.AppendLine("ISSUE_LOCATION = :10 and");
            sUpdateSql.AppendLine("ISSUE_OPER = :11");
            c.CommandText = sUpdateSql.ToString();

            // Eleven slots, one for each marker; the index plus one equals the marker number.
            OracleParameter[] op = new OracleParameter[11];
            op[0] = c.Parameters.Add(ParametersOracle.BorrowerBarcode);
            op[0].SourceColumn = ColumnNames.BorrowerBarcode;
            op[0].SourceVersion = DataRowVersion.Current;
            op[1] = c.Parameters.Add(ParametersOracle.Date);
            op[1].SourceColumn = ColumnNames.Date;
            op[1].SourceVersion = DataRowVersion.Current;
            op[2] = c.Parameters.Add(ParametersOracle.StockitemBarcode);
            op[2].SourceColumn = ColumnNames.StockitemBarcode;
            op[2].SourceVersion = DataRowVersion.Current;
            op[3] = c.Parameters.Add(ParametersOracle.LocationCode);
            op[3].SourceColumn = ColumnNames.LocationCode;
            op[3].SourceVersion = DataRowVersion.Current;
            op[4] = c.Parameters.Add(ParametersOracle.Message);
            op[4].SourceColumn = ColumnNames.Message;
            op[4].SourceVersion = DataRowVersion.Current;
            op[5] = c.Parameters.Add(ParametersOracle.User);
            op[5].SourceColumn = ColumnNames.User;
            op[5].SourceVersion = DataRowVersion.Current;

            op[6] = c.Parameters.Add(ParametersOracle.BorrowerBarcode);
            op[6].SourceColumn = ColumnNames.BorrowerBarcode;
            op[6].SourceVersion = DataRowVersion.Original;
            op[7] = c.Parameters.Add(ParametersOracle.Date);
            op[7].SourceColumn = ColumnNames.Date;
            op[7].SourceVersion = DataRowVersion.Original;
            op[8] = c.Parameters.Add(ParametersOracle.StockitemBarcode);
            op[8].SourceColumn = ColumnNames.StockitemBarcode;
            op[8].SourceVersion = DataRowVersion.Original;
            op[9] = c.Parameters.Add(ParametersOracle.LocationCode);
            op[9].SourceColumn = ColumnNames.LocationCode;
            op[9].SourceVersion = DataRowVersion.Original;
            op[10] = c.Parameters.Add(ParametersOracle.User);
            op[10].SourceColumn = ColumnNames.User;
            op[10].SourceVersion = DataRowVersion.Original;

            return c;
        }

        /// <summary>
        /// The Oracle delete binds :1 to :5 to the Original values of the five match columns, in
        /// SQL order.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand c = new OracleCommand();

            StringBuilder sDeleteSql = new StringBuilder();
            sDeleteSql.AppendLine("Delete From " + this.Table);
            sDeleteSql.AppendLine("Where");
            sDeleteSql.AppendLine("ISSUE_BORROWER = :1 and");
            sDeleteSql.AppendLine("ISSUE_DATE = :2 and");
            sDeleteSql.AppendLine("ISSUE_ITEM = :3 and");
            sDeleteSql.AppendLine("ISSUE_LOCATION = :4 and");
            sDeleteSql.AppendLine("ISSUE_OPER = :5");
            c.CommandText = sDeleteSql.ToString();

            OracleParameter[] op = new OracleParameter[5];

            op[0] = c.Parameters.Add(ParametersOracle.BorrowerBarcode);
            op[0].SourceColumn = ColumnNames.BorrowerBarcode;
            op[0].SourceVersion = DataRowVersion.Original;
            op[1] = c.Parameters.Add(ParametersOracle.Date);
            op[1].SourceColumn = ColumnNames.Date;
            op[1].SourceVersion = DataRowVersion.Original;
            op[2] = c.Parameters.Add(ParametersOracle.StockitemBarcode);
            op[2].SourceColumn = ColumnNames.StockitemBarcode;
            op[2].SourceVersion = DataRowVersion.Original;
            op[3] = c.Parameters.Add(ParametersOracle.LocationCode);
            op[3].SourceColumn = ColumnNames.LocationCode;
            op[3].SourceVersion = DataRowVersion.Original;
            op[4] = c.Parameters.Add(ParametersOracle.User);
            op[4].SourceColumn = ColumnNames.User;
            op[4].SourceVersion = DataRowVersion.Original;

            return c;
        }


        #endregion



        #region WhereClause Nested Class

        /// <summary>
        /// Per-column filter entry points. Each property returns one WhereParameter per clause,
        /// created and registered through TearOff on first read. Repeated reads of, for example,
        /// Where.Date therefore refer to a single condition in the query.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// The entity is kept so tear-off parameters can reach its ConnectionString and Query.
            /// </summary>
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public WhereParameter BorrowerBarcode
            {
                get
                {
                    // Cached after the first read, so the parameter is registered with the query
                    // only once per clause.
                    if (borrowerBarcode == null)
                    {
                        borrowerBarcode = TearOff.BorrowerBarcode;
                    }
                    return borrowerBarcode;
                }
            }

            public WhereParameter Date
            {
                get
                {
                    if (date == null)
                    {
                        date = TearOff.Date;
                    }
                    return date;
                }
            }

            public WhereParameter StockitemBarcode
            {
                get
                {
                    if (stockitemBarcode == null)
                    {
                        stockitemBarcode = TearOff.StockitemBarcode;
                    }
                    return stockitemBarcode;
                }
            }

            public WhereParameter LocationCode
            {
                get
                {
                    if (locationCode == null)
                    {
                        locationCode = TearOff.LocationCode;
                    }
                    return locationCode;
                }
            }

            public WhereParameter Message
            {
                get
                {
                    if (message == null)
                    {
                        message = TearOff.Message;
                    }
                    return message;
                }
            }

            public WhereParameter User
            {
                get
                {
                    if (user == null)
                    {
                        user = TearOff.User;
                    }
                    return user;
                }
            }

            /// <summary>
            /// Unlike the cached properties, every read of a tear-off property builds a new
            /// WhereParameter and adds it to the query, so going through TearOff directly lets one
            /// column carry more than one condition.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                public WhereParameter BorrowerBarcode
                {
                    get
                    {
                        WhereParameter p = null;

                        // A connection string containing "CONNECT_DATA=", part of Oracle
                        // connect-descriptor syntax, selects the Oracle parameter type, and
                        // anything else gets OleDb. The choice is made at the moment of the read,
                        // so a parameter cached earlier keeps the provider type it was given then.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new WhereParameter(ColumnNames.BorrowerBarcode, ParametersOracle.BorrowerBarcode);
                        }
                        else
                        {
                            p = new WhereParameter(ColumnNames.BorrowerBarcode, Parameters.BorrowerBarcode);
                        }

                        // Registration happens inside the getter, so merely reading the property
                        // adds a condition to the query.
                        this.whereClause.entity.Query.AddWhereParameter(p);
                        return p;
                    }
                }

                public WhereParameter Date
                {
                    get
                    {
                        WhereParameter p = null;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new WhereParameter(ColumnNames.Date, ParametersOracle.Date);
                        }
                        else
                        {
                            p = new WhereParameter(ColumnNames.Date, Parameters.Date);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(p);
                        return p;
                    }
                }

                public WhereParameter StockitemBarcode
                {
                    get
                    {
                        WhereParameter p = null;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new WhereParameter(ColumnNames.StockitemBarcode, ParametersOracle.StockitemBarcode);
                        }
                        else
                        {
                            p = new WhereParameter(ColumnNames.StockitemBarcode, Parameters.StockitemBarcode);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(p);
                        return p;
                    }
                }

                public WhereParameter LocationCode
                {
                    get
                    {
                        WhereParameter p = null;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
                        }
                        else
                        {
                            p = new WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(p);
                        return p;
                    }
                }

                public WhereParameter Message
                {
                    get
                    {
                        WhereParameter p = null;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new WhereParameter(ColumnNames.Message, ParametersOracle.Message);
                        }
                        else
                        {
                            p = new WhereParameter(ColumnNames.Message, Parameters.Message);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(p);
                        return p;
                    }
                }

                public WhereParameter User
                {
                    get
                    {
                        WhereParameter p = null;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            p = new WhereParameter(ColumnNames.User, ParametersOracle.User);
                        }
                        else
                        {
                            p = new WhereParameter(ColumnNames.User, Parameters.User);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(p);
                        return p;
                    }
                }
                /// <summary>
                /// Back-reference used to reach the owning clause's entity.
                /// </summary>
                public _IssueAudit.WhereClause whereClause;
            }

            /// <summary>
            /// One tear-off per clause, created on first use.
            /// </summary>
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

            /// <summary>
            /// The owning entity, then one cached parameter per column, each null until first read.
            /// </summary>
            private DataEntity entity;
            private WhereParameter borrowerBarcode;
            private WhereParameter date;
            private WhereParameter stockitemBarcode;
            private WhereParameter locationCode;
            private WhereParameter message;
            private WhereParameter user;

            private WhereClause.WhereParameterTearOff tearOff;
        }

        #endregion

        #region AggregateClause Nested Class

        /// <summary>
        /// Aggregate selections use the same cache-then-register pattern as WhereClause, except
        /// that parameters are built from the column name alone with no provider-specific parameter
        /// type.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public AggregateParameter BorrowerBarcode
            {
                get
                {
                    if (borrowerBarcode == null)
                    {
                        // Cached after the first read, so one aggregate is registered per column
                        // through this path.
                        borrowerBarcode = TearOff.BorrowerBarcode;
                    }
                    return borrowerBarcode;
                }
            }

            public AggregateParameter Date
            {
                get
                {
                    if (date == null)
                    {
                        date = TearOff.Date;
                    }
                    return date;
                }
            }

            public AggregateParameter StockitemBarcode
            {
                get
                {
                    if (stockitemBarcode == null)
                    {
                        stockitemBarcode = TearOff.StockitemBarcode;
                    }
                    return stockitemBarcode;
                }
            }

            public AggregateParameter LocationCode
            {
                get
                {
                    if (locationCode == null)
                    {
                        locationCode = TearOff.LocationCode;
                    }
                    return locationCode;
                }
            }

            public AggregateParameter Message
            {
                get
                {
                    if (message == null)
                    {
                        message = TearOff.Message;
                    }
                    return message;
                }
            }

            public AggregateParameter User
            {
                get
                {
                    if (user == null)
                    {
                        user = TearOff.User;
                    }
                    return user;
                }
            }

            /// <summary>
            /// Each read creates and registers a new AggregateParameter through
            /// AddAggregateParameter, so going through TearOff allows several aggregates over one
            /// column.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                public AggregateParameter BorrowerBarcode
                {
                    get
                    {
                        AggregateParameter p = new AggregateParameter(ColumnNames.BorrowerBarcode);
                        this.aggregateClause.entity.Query.AddAggregateParameter(p);
                        return p;
                    }
                }

                public AggregateParameter Date
                {
                    get
                    {
                        AggregateParameter p = new AggregateParameter(ColumnNames.Date);
                        this.aggregateClause.entity.Query.AddAggregateParameter(p);
                        return p;
                    }
                }

                public AggregateParameter StockitemBarcode
                {
                    get
                    {
                        AggregateParameter p = new AggregateParameter(ColumnNames.StockitemBarcode);
                        this.aggregateClause.entity.Query.AddAggregateParameter(p);
                        return p;
                    }
                }

                public AggregateParameter LocationCode
                {
                    get
                    {
                        AggregateParameter p = new AggregateParameter(ColumnNames.LocationCode);
                        this.aggregateClause.entity.Query.AddAggregateParameter(p);
                        return p;
                    }
                }

                public AggregateParameter Message
                {
                    get
                    {
                        AggregateParameter p = new AggregateParameter(ColumnNames.Message);
                        this.aggregateClause.entity.Query.AddAggregateParameter(p);
                        return p;
                    }
                }

                public AggregateParameter User
                {
                    get
                    {
                        AggregateParameter p = new AggregateParameter(ColumnNames.User);
                        this.aggregateClause.entity.Query.AddAggregateParameter(p);
                        return p;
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

            /// <summary>
            /// The owning entity and one cached aggregate per column, each null until first read.
            /// </summary>
            private DataEntity entity;
            private AggregateParameter borrowerBarcode;
            private AggregateParameter date;
            private AggregateParameter stockitemBarcode;
            private AggregateParameter locationCode;
            private AggregateParameter message;
            private AggregateParameter user;

            private AggregateClause.AggregateParameterTearOff tearOff;
        }

        #endregion

        #region HavingClause Nested Class

        /// <summary>
        /// Having conditions follow the same pattern, built from column names and registered
        /// through AddHavingParameter.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public HavingParameter BorrowerBarcode
            {
                get
                {
                    if (borrowerBarcode == null)
                    {
                        // Cached after the first read, so repeated reads share one having
                        // condition.
                        borrowerBarcode = TearOff.BorrowerBarcode;
                    }
                    return borrowerBarcode;
                }
            }

            public HavingParameter Date
            {
                get
                {
                    if (date == null)
                    {
                        date = TearOff.Date;
                    }
                    return date;
                }
            }

            public HavingParameter StockitemBarcode
            {
                get
                {
                    if (stockitemBarcode == null)
                    {
                        stockitemBarcode = TearOff.StockitemBarcode;
                    }
                    return stockitemBarcode;
                }
            }

            public HavingParameter LocationCode
            {
                get
                {
                    if (locationCode == null)
                    {
                        locationCode = TearOff.LocationCode;
                    }
                    return locationCode;
                }
            }

            public HavingParameter Message
            {
                get
                {
                    if (message == null)
                    {
                        message = TearOff.Message;
                    }
                    return message;
                }
            }

            public HavingParameter User
            {
                get
                {
                    if (user == null)
                    {
                        user = TearOff.User;
                    }
                    return user;
                }
            }

            /// <summary>
            /// Each read creates and registers a new HavingParameter, so one column can carry
            /// several having conditions.
            /// </summary>
            public class HavingParameterTearOff
            {
                /// <summary>
                /// The HavingClause that owns this tear-off.
                /// </summary>
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public HavingParameter BorrowerBarcode
                {
                    get
                    {
                        HavingParameter p = new HavingParameter(ColumnNames.BorrowerBarcode);
                        this.havingClause.entity.Query.AddHavingParameter(p);
                        return p;
                    }
                }

                public HavingParameter Date
                {
                    get
                    {
                        HavingParameter p = new HavingParameter(ColumnNames.Date);
                        this.havingClause.entity.Query.AddHavingParameter(p);
                        return p;
                    }
                }

                public HavingParameter StockitemBarcode
                {
                    get
                    {
                        HavingParameter p = new HavingParameter(ColumnNames.StockitemBarcode);
                        this.havingClause.entity.Query.AddHavingParameter(p);
                        return p;
                    }
                }

                public HavingParameter LocationCode
                {
                    get
                    {
                        HavingParameter p = new HavingParameter(ColumnNames.LocationCode);
                        this.havingClause.entity.Query.AddHavingParameter(p);
                        return p;
                    }
                }

                public HavingParameter Message
                {
                    get
                    {
                        HavingParameter p = new HavingParameter(ColumnNames.Message);
                        this.havingClause.entity.Query.AddHavingParameter(p);
                        return p;
                    }
                }

                public HavingParameter User
                {
                    get
                    {
                        HavingParameter p = new HavingParameter(ColumnNames.User);
                        this.havingClause.entity.Query.AddHavingParameter(p);
                        return p;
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

            /// <summary>
            /// The owning entity and one cached having parameter per column, each null until first
            /// read.
            /// </summary>
            private DataEntity entity;
            private HavingParameter borrowerBarcode;
            private HavingParameter date;
            private HavingParameter stockitemBarcode;
            private HavingParameter locationCode;
            private HavingParameter message;
            private HavingParameter user;

            private HavingClause.HavingParameterTearOff tearOff;
        }

        #endregion

        #region ColumnNames Nested Class

        /// <summary>
        /// Maps each property name to its database column. These names are used as row accessor
        /// keys, as SourceColumn values in every command and as where, aggregate and having column
        /// names. GetColumnDBName also reads them through reflection.
        /// </summary>
        public class ColumnNames
        {
            public static string BorrowerBarcode
            {
                get { return "ISSUE_BORROWER"; }
            }

            public static string Date
            {
                get { return "ISSUE_DATE"; }
            }

            public static string StockitemBarcode
            {
                get { return "ISSUE_ITEM"; }
            }

            public static string LocationCode
            {
                get { return "ISSUE_LOCATION"; }
            }

            public static string Message
            {
                get { return "ISSUE_MESSAGES"; }
            }

            public static string User
            {
                get { return "ISSUE_OPER"; }
            }
        }
        #endregion

        #region ColumnDBNames Nested Class

        /// <summary>
        /// Reverse map keyed by database column name, read through reflection in
        /// GetColumnFriendlyName to rename loaded columns. Its property names must match the
        /// database column names exactly. Its values must match the ColumnNames property names for
        /// the Desc columns to find the renamed columns.
        /// </summary>
        public class ColumnDBNames
        {
            public static string ISSUE_BORROWER
            {
                get { return "BorrowerBarcode"; }
            }

            public static string ISSUE_DATE
            {
                get { return "Date"; }
            }

            public static string ISSUE_ITEM
            {
                get { return "StockitemBarcode"; }
            }

            public static string ISSUE_LOCATION
            {
                get { return "LocationCode"; }
            }

            public static string ISSUE_MESSAGES
            {
                get { return "Message"; }
            }

            public static string ISSUE_OPER
            {
                get { return "User"; }
            }
        }
        #endregion

        #region Parameters Nested Class

        /// <summary>
        /// Each getter builds a new OleDbParameter with the provider type and size. GetTable and
        /// GetTableAndCodeValues enumerate this class through reflection, so every public property
        /// here becomes a schema column.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter BorrowerBarcode
            {
                get
                {
                    return new OleDbParameter("@ISSUE_BORROWER", OleDbType.VarWChar, 25);
                }
            }

            public static OleDbParameter Date
            {
                get
                {
                    return new OleDbParameter("@ISSUE_DATE", OleDbType.DBTimeStamp);
                }
            }

            public static OleDbParameter StockitemBarcode
            {
                get
                {
                    return new OleDbParameter("@ISSUE_ITEM", OleDbType.VarWChar, 25);
                }
            }

            public static OleDbParameter LocationCode
            {
                get
                {
                    // The location column is the only one sized at 20 characters; the other text
                    // columns with a size use 25.
                    return new OleDbParameter("@ISSUE_LOCATION", OleDbType.VarWChar, 20);
                }
            }

            public static OleDbParameter Message
            {
                get
                {
                    return new OleDbParameter("@ISSUE_MESSAGES", OleDbType.LongVarWChar);
                }
            }

            public static OleDbParameter User
            {
                get
                {
                    return new OleDbParameter("@ISSUE_OPER", OleDbType.VarWChar, 25);
                }
            }
        }
        #endregion

        #region ParametersOracle Nested Class

        /// <summary>
        /// Oracle counterparts: NVarchar2 with the same sizes, Date for the timestamp and Long for
        /// the message text. They are used by the Oracle commands, and by WhereParameterTearOff
        /// when the connection string contains CONNECT_DATA=.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter BorrowerBarcode
            {
                get
                {
                    return new OracleParameter("@ISSUE_BORROWER", OracleDbType.NVarchar2, 25);
                }
            }

            public static OracleParameter Date
            {
                get
                {
                    return new OracleParameter("@ISSUE_DATE", OracleDbType.Date);
                }
            }

            public static OracleParameter StockitemBarcode
            {
                get
                {
                    return new OracleParameter("@ISSUE_ITEM", OracleDbType.NVarchar2, 25);
                }
            }

            public static OracleParameter LocationCode
            {
                get
                {
                    return new OracleParameter("@ISSUE_LOCATION", OracleDbType.NVarchar2, 20);
                }
            }

            public static OracleParameter Message
            {
                get
                {
                    return new OracleParameter("@ISSUE_MESSAGES", OracleDbType.Long);
                }
            }

            public static OracleParameter User
            {
                get
                {
                    return new OracleParameter("@ISSUE_OPER", OracleDbType.NVarchar2, 25);
                }
            }
        }
        #endregion

        #region _IssueAuditCodes Nested Class

        /// <summary>
        /// Lookup descriptions keyed by property name and found through reflection in
        /// GetCodeColumn; a new dictionary is returned on every read, so a caller that changes its
        /// copy affects no one else. LocationCode is described as coming from LIB_LOCATIONS in the
        /// LOCAL database, with LL_CODE as the code and LL_NAME as the description.
        /// </summary>
        public class _IssueAuditCodes
        {
            public static Dictionary<string, string> LocationCode
            {
                get { return new Dictionary<string, string>() { { "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" } }; }
            }
        }
        #endregion

        #region _IssueAuditCodeValues Nested Class

        /// <summary>
        /// Loads code values per column through lazy properties; GetCodeColumnData constructs it
        /// through reflection and needs the four-string constructor.
        /// </summary>
        public class _IssueAuditCodeValues : DataEntityCodes
        {
            public _IssueAuditCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// Keeps the four connection strings on the DataEntityCodes base; LocationCode later
            /// asks GetConnectString for the LOCAL one.
            /// </summary>
            public _IssueAuditCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = string.Empty;

                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            /// <summary>
            /// Queries LIB_LOCATIONS on first read and caches the result for this instance only.
            /// GetCodeColumnData builds a new instance on every call, so the cache does not carry
            /// over between those calls. The code and description column names come from the
            /// ColumnDb and ColumnDescDb entries of _IssueAuditCodes.
            /// </summary>
            public Dictionary<object, object> LocationCode
            {
                get
                {
                    if (locationCodeValues == null)
                    {
                        _IssueAudit_CodesLookup lu = new _IssueAudit_CodesLookup("LIB_LOCATIONS");
                        locationCodeValues = lu.GetLookup(this.GetConnectString("LOCAL"), _IssueAuditCodes.LocationCode["ColumnDb"], _IssueAuditCodes.LocationCode["ColumnDescDb"]);
                    }
                    return locationCodeValues;
                }
            }

            string db = string.Empty;
            /// <summary>
            /// Cached lookup result, null until LocationCode is first read.
            /// </summary>
            Dictionary<object, object> locationCodeValues;
        }
        #endregion
    }

}
