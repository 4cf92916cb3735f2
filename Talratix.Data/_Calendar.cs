/*
 * Maps the CALENDAR table onto a DataEntity. Its columns CA_DESC, CA_INVALID_DATE and LL_CODE
 * appear as the properties Name, Date and LocationCode. The class supplies OleDb and Oracle
 * insert, update and delete commands that match rows on the original Date and LocationCode. Where,
 * Aggregate and Having hand out parameter objects that register themselves on the entity's Query,
 * and FlushData drops them so later queries get new ones. The nested name classes and the
 * _CalendarCodes metadata are read by reflection, keyed on property names, to describe the table
 * as a Core.Table and to fetch location descriptions from the LIB_LOCATIONS lookup. SetCodeColumns
 * renames the loaded DataTable's columns to friendly names and can add a LocationCodeDesc column
 * filled from that lookup.
 */
namespace Talratix.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using Talratix.Data.Core;
    using Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Abstract, so instances come only through a derived class; each instance keeps its own lazily
    /// created clause objects until FlushData clears them.
    /// </summary>
    public abstract class _Calendar : DataEntity
    {
        /// <summary>
        /// Sets the entity's table settings per instance: the command builders below put Table into
        /// their SQL text, and CodeColumns = true is what lets GetCodeColumn, GetCodeColumnData and
        /// SetCodeColumns do any code lookups at all.
        /// </summary>
        public _Calendar()
        {
            this.Table = "CALENDAR";
            this.IsView = false;
            this.DatabaseValue = DataEntity.TalratixDatabase.CAT;
            this.CodeColumns = true;
        }

        /// <summary>
        /// Reads and writes CA_DESC of the current row through the base class's typed accessors,
        /// taking the column name from ColumnNames so it is defined in one place.
        /// </summary>
        public string Name
        {
            get
            {
                return this.GetString(ColumnNames.Name);
            }

            set
            {
                this.SetString(ColumnNames.Name, value);
            }
        }

        /// <summary>
        /// Typed as DateTime?; together with LocationCode it forms the pair that the update and
        /// delete commands match on in their WHERE clauses.
        /// </summary>
        public DateTime? Date
        {
            get
            {
                return this.GetDateTime(ColumnNames.Date);
            }

            set
            {
                this.SetDateTime(ColumnNames.Date, value);
            }
        }

        /// <summary>
        /// Holds LL_CODE, the only column here with code metadata, whose descriptions
        /// _CalendarCodes and _CalendarCodeValues look up.
        /// </summary>
        public string LocationCode
        {
            get
            {
                return this.GetString(ColumnNames.LocationCode);
            }

            set
            {
                this.SetString(ColumnNames.LocationCode, value);
            }
        }

        #region Where Clause
        /// <summary>
        /// Created on first use and then reused, so repeated reads of Where.Name return the same
        /// cached WhereParameter, registered on the query only once; Where.TearOff gives a further
        /// condition on the same column.
        /// </summary>
        public _Calendar.WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    whereClause = new _Calendar.WhereClause(this);
                }
                return whereClause;
            }
        }

        /// <summary>
        /// Null until Where is first read, and set back to null by FlushData.
        /// </summary>
        private _Calendar.WhereClause whereClause;
        #endregion



        #region Aggregate Clause
        /// <summary>
        /// Same lazy per-entity caching as Where, over aggregate parameters.
        /// </summary>
        public _Calendar.AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                {
                    aggregateClause = new _Calendar.AggregateClause(this);
                }
                return aggregateClause;
            }
        }

        private _Calendar.AggregateClause aggregateClause;
        #endregion

        #region HavingClause

        /// <summary>
        /// Same lazy per-entity caching, over HAVING parameters.
        /// </summary>
        public _Calendar.HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    havingClause = new _Calendar.HavingClause(this);
                }
                return havingClause;
            }
        }

        private _Calendar.HavingClause havingClause;
        #endregion

        /// <summary>
        /// Drops the three clause objects before the base flush so parameters cached for the
        /// previous query are not handed out again; the next Where, Aggregate or Having read builds
        /// new ones.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }

        #region Name, DB Name, and Codes Methods
        /// <summary>
        /// Maps a database column name to its friendly name by reflecting on ColumnDBNames: for
        /// example "CA_DESC" finds the CA_DESC property and returns "Name". The lookup is by exact,
        /// case-sensitive property name, so "ca_desc" or an unknown column returns an empty string,
        /// which SetCodeColumns takes to mean the column keeps its name.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // GetProperty without binding flags finds public static properties, and GetValue(null,
            // null) works because these properties are static.
            System.Reflection.PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);
            if (prop == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)prop.GetValue(null, null);
            }
        }

        /// <summary>
        /// The reverse mapping through ColumnNames: "Name" returns "CA_DESC". GetTable and
        /// GetTableAndCodeValues call it with the property names of Parameters, so each Parameters
        /// property needs a same-named ColumnNames property or its database name comes back empty.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            System.Reflection.PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);
            if (prop == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)prop.GetValue(null, null);
            }
        }

        /// <summary>
        /// Retrieves the details of the code column in Dictionary format - 
        /// used to setup tables and foreign keys etc.
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts empty so callers can test Count instead of null; it stays empty when
            // CodeColumns is false or colName has no _CalendarCodes property, which leaves
            // LocationCode as the only column here that gets entries.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                System.Reflection.PropertyInfo prop = typeof(_CalendarCodes).GetProperty(colName);
                if (prop != null)
                {
                    // The property builds a new dictionary on every read, so the caller gets its
                    // own instance.
                    dic = (Dictionary<string, string>)prop.GetValue(null, null);
                }
            }
            return dic;
        }

        /// <summary>
        /// Describes the table as a Core.Table without touching any database: one Column per
        /// Parameters property, with type, size, precision and scale read off the OleDb parameter
        /// definition and empty code values. GetTableAndCodeValues walks the same way but fills the
        /// code values from the lookup tables.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            // Reflection does not promise any order for GetProperties, so the column order in the
            // result need not follow declaration order.
            System.Reflection.PropertyInfo[] param = typeof(Parameters).GetProperties();
            if (param.Length > 0)
            {
                for (int i = 0; i < param.Length; i++)
                {
                    string colName = param[i].Name;
                    string colDB = this.GetColumnDBName(colName);
                    // The getter builds a new OleDbParameter on each read, so reading its metadata
                    // here has no effect on any command.
                    OleDbParameter oledbParam = (OleDbParameter)param[i].GetValue(null, null);
                    // For example Name's VarWChar definition of size 25 gives type "String" and
                    // size 25, while Date's DBTimeStamp gives "DateTime" with size 0.
                    string type = oledbParam.DbType.ToString();
                    int size = oledbParam.Size;
                    int precision = oledbParam.Precision;
                    int scale = oledbParam.Scale;
                    Dictionary<string, string> codeColumn = this.GetCodeColumn(colName);
                    // Left empty here; only GetTableAndCodeValues queries the lookup tables for
                    // values.
                    Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

                    Talratix.Data.Core.Column c = new Talratix.Data.Core.Column(
                        colDB,
                        colName,
                        type,
                        size,
                        precision,
                        scale,
                        codeColumn,
                        codeValues);

                    columns.Add(c);
                }
            }
            // The friendly and database table names and the CAT database name are written
            // literally here rather than read from Table and DatabaseValue, so a change in the
            // constructor has to be repeated here and in GetTableAndCodeValues.
            Talratix.Data.Core.Table t = new Talratix.Data.Core.Table("Calendar", "CALENDAR", DataEntity.TalratixDatabase.CAT.ToString(), true, columns);
            return t;
        }

        /// <summary>
        /// Takes all four connection strings because a code column's metadata names the database
        /// holding its lookup table; for LocationCode that is the "LOCAL" entry, and the lookup
        /// query runs again on every call.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            System.Reflection.PropertyInfo[] param = typeof(Parameters).GetProperties();
            if (param.Length > 0)
            {
                for (int i = 0; i < param.Length; i++)
                {
                    string colName = param[i].Name;
                    string colDB = this.GetColumnDBName(colName);
                    OleDbParameter oledbParam = (OleDbParameter)param[i].GetValue(null, null);
                    string type = oledbParam.DbType.ToString();
                    int size = oledbParam.Size;
                    int precision = oledbParam.Precision;
                    int scale = oledbParam.Scale;
                    Dictionary<string, string> codeColumn = this.GetCodeColumn(colName);
                    // For columns without code metadata codeColumn is empty and GetCodeColumnData
                    // returns at once with empty values, so only LocationCode triggers a lookup
                    // query.
                    Talratix.Data.Core.CodeValues codeValues = this.GetCodeColumnData(colName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Talratix.Data.Core.Column c = new Talratix.Data.Core.Column(
                        colDB,
                        colName,
                        type,
                        size,
                        precision,
                        scale,
                        codeColumn,
                        codeValues);

                    columns.Add(c);
                }
            }
            Talratix.Data.Core.Table t = new Talratix.Data.Core.Table("Calendar", "CALENDAR", DataEntity.TalratixDatabase.CAT.ToString(), true, columns);
            return t;
        }
        #endregion

        #region GetCodeValues - CodeValues with suitable columns as Set up in _CalendarCodes> and _CalendarCodesValues
        /// <summary>
        /// Retrieves the Codes and their respective descriptions in Dictionary format
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Returns an empty CodeValues unless CodeColumns is set, codes has entries and the
            // lookup yields at least one row; the Column built from it then carries no codes, and
            // SetCodeColumns adds no description column for it.
            Talratix.Data.Core.CodeValues vals = new CodeValues();
            if (this.CodeColumns)   //This is set true by the code gen tool when there is Code related columns in the table
            {
                // Without code metadata there is nothing to look up, so no _CalendarCodeValues
                // instance is made.
                if (codes.Count > 0)
                {
                    System.Type myTp = typeof(_Calendar);   //this creates the type of this table wrapper class
                    System.Type myOtherClassType = myTp.GetNestedType("_CalendarCodeValues");   //this creates the type for the nested class within this - holds the code columns
                    object[] myConstructorArgs = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS }; //the connection strings
                    Type[] typeArray = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                    // The constructor is found by its exact signature of four strings, so
                    // _CalendarCodeValues must keep a public constructor taking four strings in
                    // this order.
                    object otherClassInstance = myOtherClassType.GetConstructor(typeArray).Invoke(myConstructorArgs);
                    // Looked up by colName, so a column's friendly name, its _CalendarCodes entry
                    // and its _CalendarCodeValues property must all share one name, such as
                    // LocationCode.
                    System.Reflection.PropertyInfo pi = typeof(_CalendarCodeValues).GetProperty(colName);
                    // Reading the property runs the lookup; the instance is dropped after this
                    // call, so its cached result is not shared with later calls.
                    Dictionary<object, object> codeValues = (Dictionary<object, object>)pi.GetValue(otherClassInstance, null);
                    // An empty lookup result adds nothing, leaving vals as empty as for a column
                    // with no codes.
                    if (codeValues.Count > 0)
                    {
                        vals.Add(colName, codeValues);
                    }
                }
            }
            return vals;
        }

        #endregion

        /// <summary>
        /// Sets the column names as friendly names instead of DB names
        /// </summary>
        /// <param name="addCodes"></param>
        /// <param name="seletedTable"></param>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            // Holds each column's friendly name in turn during the renaming loop.
            string colFriendly = string.Empty;
            //This first Step is mandatory - the columns need to change to friendly names - if done after the Code Columns are added then the old name is still refered to by the name and 
            //this is not renamed when these happen.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // For example a loaded column "LL_CODE" becomes "LocationCode"; names with no
                // ColumnDBNames entry, including ones already renamed, come back empty and are
                // left as they are.
                colFriendly = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colFriendly))
                {
                    this.DataTable.Columns[i].ColumnName = colFriendly;
                }
            }

            //This step adds the Codes and the Descriptions after the normal columns has been populated - the DataRows are then pupulated with the descriptions.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    //This is not always set - expecially when setting up the DND
                    if (seletedTable == null)
                    {
                        // Building the table here runs the live lookups, so a caller that already
                        // holds a built table can pass it in and skip those queries.
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Collects one CodeValues per description column added, each registered under
                    // that new column's name.
                    List<Talratix.Data.Core.CodeValues> codes = new List<Talratix.Data.Core.CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column col = seletedTable.Columns[i];
                        //if the friendly name and database name equal each other that column does not need to be displayed as a separate column
                        bool dbNameDiffFriendlyName = false;
                        // Only columns that have codes and are present in the loaded result
                        // qualify; Contains is checked against the DataTable's column names after
                        // the renaming above.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            dbNameDiffFriendlyName = false;
                            // One entry whose code differs from its description is enough; if
                            // every code equals its description, say code A1 with description A1,
                            // the extra column would only repeat the code and is not added.
                            foreach (KeyValuePair<string, string> kvp in col.CodeValues.Codes)
                            {
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    dbNameDiffFriendlyName = true;
                                    break;
                                }
                            }
                            if (dbNameDiffFriendlyName)
                            {
                                // The new string column is named after the code column plus
                                // "Desc", for example LocationCodeDesc; the row loop below finds
                                // it by that suffix and strips it off again.
                                DataColumn codesColumn = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(codesColumn);
                                Talratix.Data.Core.CodeValues colCodes = new CodeValues();
                                // Registering the codes under the new column's name is what lets
                                // the row loop match them to that column.
                                colCodes.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                codes.Add(colCodes);
                            }
                        }
                    }
                    // With no description columns added, the rows are left untouched and only the
                    // count is returned.
                    if (codes.Count > 0)
                    {
                        string code = string.Empty;
                        string colDesc = string.Empty;
                        string desc = string.Empty;
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow dr = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                // Every column is scanned for each row; only names ending in
                                // "Desc" that also match a registered description column are
                                // filled.
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Case-insensitive match between the DataTable column name and
                                    // the name stored in each CodeValues; a loaded column that
                                    // merely ends in "Desc" finds nothing and is skipped.
                                    Talratix.Data.Core.CodeValues vals = codes.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (vals != null)
                                    {
                                        // remove the Desc from the name and use that to find the code in the DataRow
                                        code = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // For example a row whose LocationCode is "A1", with
                                            // codes mapping A1 to "North Branch", gets "North
                                            // Branch" in LocationCodeDesc.
                                            desc = (string)dr[code];
                                            // The code read from the row is the key into the
                                            // lookup dictionary.
                                            dr[colDesc] = vals.Codes[desc];
                                        }
                                        catch
                                        {
                                            // Any failure, such as an empty code that does not
                                            // cast to string or a code missing from the lookup,
                                            // falls back to copying the raw code, so a row with an
                                            // unknown code shows the code itself.
                                            dr[colDesc] = dr[code];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the number of rows, which none of the steps above changes.
            return this.DataTable.Rows.Count;
        }
        /// <summary>
        /// OleDb binds the ? placeholders by position, so the Add calls below must stay in the same
        /// order as the column list; each parameter takes its value from the row through
        /// SourceColumn.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            System.Text.StringBuilder sqlText = new System.Text.StringBuilder();
            // Table is "CALENDAR", as set by the constructor.
            sqlText.AppendLine("Insert Into " + this.Table);
            sqlText.AppendLine("(CA_DESC, CA_INVALID_DATE, LL_CODE)");
            sqlText.AppendLine("Values");
            // Three placeholders, matching the three columns listed and the three Add calls below.
            sqlText.AppendLine("(?, ?, ?)");

            cmd.CommandText = sqlText.ToString();
            OleDbParameter param = null;
            // Parameters.Name returns a new parameter on every read, which matters because one
            // parameter object cannot belong to two commands' collections.
            param = cmd.Parameters.Add(Parameters.Name);
            // SourceColumn is the database name CA_DESC, so the value is read from a DataTable
            // column of that name, not from the friendly Name that SetCodeColumns assigns.
            param.SourceColumn = ColumnNames.Name;
            // Current takes the value as it now stands in the row, which is what an insert stores.
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }
        /// <summary>
        /// The SET part writes all three current values, and the WHERE part finds the stored row by
        /// its original Date and LocationCode, so an update that changes either of them still
        /// locates the old row; Name plays no part in matching.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            System.Text.StringBuilder sqlText = new System.Text.StringBuilder();
            sqlText.AppendLine("Update " + this.Table);
            sqlText.AppendLine("Set ");
            sqlText.AppendLine("CA_DESC = ?,");
            sqlText.AppendLine("CA_INVALID_DATE = ?,");
            sqlText.AppendLine("LL_CODE = ?");

            sqlText.AppendLine("Where");
            sqlText.AppendLine("CA_INVALID_DATE = ? and");
            sqlText.AppendLine("LL_CODE = ?");

            cmd.CommandText = sqlText.ToString();
            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Name);
            param.SourceColumn = ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;

            // Second use of Date, for the WHERE clause: again a new parameter object, filled this
            // time from the row's Original version.
            param = cmd.Parameters.Add(Parameters.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Matches on the original Date and LocationCode alone, so every stored row with that pair
        /// is removed; Original is used because a deleted row has no Current version to read.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            System.Text.StringBuilder sqlText = new System.Text.StringBuilder();
            sqlText.AppendLine("Delete From " + this.Table);
            sqlText.AppendLine("Where");
            sqlText.AppendLine("CA_INVALID_DATE = ? and");
            sqlText.AppendLine("LL_CODE = ?");

            cmd.CommandText = sqlText.ToString();
            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #region Oracle commands

        /// <summary>
        /// Oracle version of the insert; ODP.NET binds by position by default, so :1 to :3 are
        /// filled in Add order and the "@" names on ParametersOracle are not used for matching.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            System.Text.StringBuilder sqlText = new System.Text.StringBuilder();
            sqlText.AppendLine("Insert Into " + this.Table);
            sqlText.AppendLine("(CA_DESC, CA_INVALID_DATE, LL_CODE)");
            sqlText.AppendLine("Values");
            sqlText.AppendLine("(:1, :2, :3)");

            cmd.CommandText = sqlText.ToString();
            // The array only keeps references for setting SourceColumn and SourceVersion; the
            // command's own Parameters collection is what gets bound.
            OracleParameter[] param = new OracleParameter[3];
            param[0] = cmd.Parameters.Add(ParametersOracle.Name);
            param[0].SourceColumn = ColumnNames.Name;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(ParametersOracle.Date);
            param[1].SourceColumn = ColumnNames.Date;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param[2].SourceColumn = ColumnNames.LocationCode;
            param[2].SourceVersion = DataRowVersion.Current;

            return cmd;
        }
        /// <summary>
        /// Same shape as the OleDb update: :1 to :3 take current values, :4 and :5 the original
        /// Date and LocationCode.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            System.Text.StringBuilder sqlText = new System.Text.StringBuilder();
            sqlText.AppendLine("Update " + this.Table);
            sqlText.AppendLine("Set ");
            sqlText.AppendLine("CA_DESC = :1,");
            sqlText.AppendLine("CA_INVALID_DATE = :2,");
            sqlText.AppendLine("LL_CODE = :3");

            sqlText.AppendLine("Where");
            sqlText.AppendLine("CA_INVALID_DATE = :4 and");
            sqlText.AppendLine("LL_CODE = :5");

            cmd.CommandText = sqlText.ToString();
            OracleParameter[] param = new OracleParameter[5];
            param[0] = cmd.Parameters.Add(ParametersOracle.Name);
            param[0].SourceColumn = ColumnNames.Name;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(ParametersOracle.Date);
            param[1].SourceColumn = ColumnNames.Date;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param[2].SourceColumn = ColumnNames.LocationCode;
            param[2].SourceVersion = DataRowVersion.Current;

            // New Oracle parameter objects again, now reading the Original versions for the WHERE
            // placeholders.
            param[3] = cmd.Parameters.Add(ParametersOracle.Date);
            param[3].SourceColumn = ColumnNames.Date;
            param[3].SourceVersion = DataRowVersion.Original;
            param[4] = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param[4].SourceColumn = ColumnNames.LocationCode;
            param[4].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        /// <summary>
        /// Removes rows matching the original Date and LocationCode, bound to :1 and :2 in Add
        /// order.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            System.Text.StringBuilder sqlText = new System.Text.StringBuilder();
            sqlText.AppendLine("Delete From " + this.Table);
            sqlText.AppendLine("Where");
            sqlText.AppendLine("CA_INVALID_DATE = :1 and");
            sqlText.AppendLine("LL_CODE = :2");

            cmd.CommandText = sqlText.ToString();
            OracleParameter[] param = new OracleParameter[2];
            param[0] = cmd.Parameters.Add(ParametersOracle.Date);
            param[0].SourceColumn = ColumnNames.Date;
            param[0].SourceVersion = DataRowVersion.Original;
            param[1] = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param[1].SourceColumn = ColumnNames.LocationCode;
            param[1].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion
        #region WhereClause

        /// <summary>
        /// Holds one cached WhereParameter per column for the entity's query; the first read of a
        /// property creates it through TearOff, which registers it on the query, and later reads
        /// return that same object.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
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

            /// <summary>
            /// The tear-off object is cached, but its properties are not: each read of TearOff.Name
            /// makes and registers another parameter.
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

            #region WhereParameterTearOff Class

            /// <summary>
            /// Creates parameters on demand without caching, so every property read adds one more
            /// condition to the entity's query; WhereClause uses it once per column to fill its
            /// cache.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                public WhereParameter Name
                {
                    get
                    {
                        WhereParameter parameter;
                        // A connection string containing "CONNECT_DATA=" is treated as Oracle and
                        // gets the Oracle type definition; any other gets the OleDb one. The test
                        // runs on each read, so it follows the entity's connection string at that
                        // moment.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.Name, ParametersOracle.Name);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.Name, Parameters.Name);
                        }
                        // Registration happens inside the getter, so just reading this property
                        // adds a WHERE condition even if the result is not used.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Date
                {
                    get
                    {
                        WhereParameter parameter;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.Date, ParametersOracle.Date);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.Date, Parameters.Date);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter LocationCode
                {
                    get
                    {
                        WhereParameter parameter;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// Points back to the owning clause, whose private entity field the getters can
                /// read because a nested class has access to its container's private members.
                /// </summary>
                public WhereClause whereClause;
            }
            #endregion

            private WhereParameter name;
            private WhereParameter date;
            private WhereParameter locationCode;
            private WhereParameterTearOff tearOff;
            private DataEntity entity;
        }
        #endregion

        #region AggregateClause

        /// <summary>
        /// Same caching scheme as WhereClause for aggregate parameters, except these carry only the
        /// column name and no OleDb or Oracle type.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Cached on first read, like the where parameters.
            /// </summary>
            public AggregateParameter Name
            {
                get
                {
                    if (this.name == null)
                    {
                        name = TearOff.Name;
                    }
                    return name;
                }
            }

            public AggregateParameter Date
            {
                get
                {
                    if (this.date == null)
                    {
                        date = TearOff.Date;
                    }
                    return date;
                }
            }

            public AggregateParameter LocationCode
            {
                get
                {
                    if (this.locationCode == null)
                    {
                        locationCode = TearOff.LocationCode;
                    }
                    return locationCode;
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

            #region AggregateParameterTearOff Class

            /// <summary>
            /// Uncached: every property read creates and registers a new aggregate parameter.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                public AggregateParameter Name
                {
                    get
                    {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Name);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public AggregateParameter Date
                {
                    get
                    {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Date);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public AggregateParameter LocationCode
                {
                    get
                    {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.LocationCode);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                private AggregateClause aggregateClause;
            }
            #endregion

            private AggregateParameter name;
            private AggregateParameter date;
            private AggregateParameter locationCode;
            private AggregateParameterTearOff tearOff;
            private DataEntity entity;
        }
        #endregion

        #region HavingClause
        /// <summary>
        /// Same caching scheme again, for HAVING parameters.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public HavingParameter Name
            {
                get
                {
                    if (this.name == null)
                    {
                        name = TearOff.Name;
                    }
                    return name;
                }
            }

            public HavingParameter Date
            {
                get
                {
                    if (this.date == null)
                    {
                        date = TearOff.Date;
                    }
                    return date;
                }
            }

            public HavingParameter LocationCode
            {
                get
                {
                    if (this.locationCode == null)
                    {
                        locationCode = TearOff.LocationCode;
                    }
                    return locationCode;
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

            #region HavingParameterTearOff Class

            /// <summary>
            /// Uncached: every property read adds a new having parameter to the query.
            /// </summary>
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public HavingParameter Name
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Name);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter Date
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Date);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter LocationCode
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(ColumnNames.LocationCode);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                private HavingClause havingClause;
            }
            #endregion

            private HavingParameter name;
            private HavingParameter date;
            private HavingParameter locationCode;
            private HavingParameterTearOff tearOff;
            private DataEntity entity;
        }
        #endregion

        /// <summary>
        /// Friendly-to-database name map; GetColumnDBName looks its properties up by name, so they
        /// must match the Parameters property names exactly.
        /// </summary>
        public class ColumnNames
        {
            public static string Name
            {
                get
                {
                    return "CA_DESC";
                }
            }
            public static string Date
            {
                get
                {
                    return "CA_INVALID_DATE";
                }
            }
            public static string LocationCode
            {
                get
                {
                    return "LL_CODE";
                }
            }
        }

        /// <summary>
        /// Database-to-friendly name map read by GetColumnFriendlyName when SetCodeColumns renames
        /// loaded columns; each property is named after a column as it arrives in the DataTable.
        /// </summary>
        public class ColumnDBNames
        {
            public static string CA_DESC
            {
                get
                {
                    return "Name";
                }
            }
            public static string CA_INVALID_DATE
            {
                get
                {
                    return "Date";
                }
            }
            public static string LL_CODE
            {
                get
                {
                    return "LocationCode";
                }
            }
        }

        /// <summary>
        /// OleDb parameter definitions; each getter returns a new object so one definition can be
        /// added to several commands, and GetTable reads type and size from them through
        /// reflection.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Name
            {
                get
                {
                    // The declared size 25 is what GetTable reports as this column's size.
                    return new OleDbParameter("@CA_DESC", OleDbType.VarWChar, 25);
                }
            }
            public static OleDbParameter Date
            {
                get
                {
                    // No size is given, so GetTable reports size 0 for this column.
                    return new OleDbParameter("@CA_INVALID_DATE", OleDbType.DBTimeStamp);
                }
            }
            public static OleDbParameter LocationCode
            {
                get
                {
                    return new OleDbParameter("@LL_CODE", OleDbType.VarWChar, 20);
                }
            }
        }

        /// <summary>
        /// Oracle counterparts, used by the Oracle commands and, for Oracle connections, by the
        /// where tear-off.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Name
            {
                get
                {
                    // NVarchar2 with the same sizes as the OleDb definitions.
                    return new OracleParameter("@CA_DESC", OracleDbType.NVarchar2, 25);
                }
            }
            public static OracleParameter Date
            {
                get
                {
                    return new OracleParameter("@CA_INVALID_DATE", OracleDbType.Date);
                }
            }
            public static OracleParameter LocationCode
            {
                get
                {
                    return new OracleParameter("@LL_CODE", OracleDbType.NVarchar2, 20);
                }
            }
        }


        #region _CalendarCodes Class
        /// <summary>
        /// Code metadata per column, found by GetCodeColumn and GetCodeColumnData through the
        /// property name; a column with no property here is treated as having no codes.
        /// </summary>
        public class _CalendarCodes
        {
            public static Dictionary<string, string> LocationCode
            {
                get
                {
                    // "Db" picks which of the four connection strings GetConnectString uses,
                    // "TableDb" names the lookup table, and "ColumnDb" and "ColumnDescDb" are its
                    // key and description columns; the other three entries are not read by this
                    // class's methods.
                    return new Dictionary<string, string>() {
                        { "Db", "LOCAL"},
                        { "Table", "LibraryLocations" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "LIB_LOCATIONS" },
                        { "ColumnDb", "LL_CODE" },
                        { "ColumnDescDb", "LL_NAME" }
                    };
                }
            }
        }
        #endregion

        #region _CalendarCodeValues Class
        /// <summary>
        /// Runs the lookup queries for code columns; GetCodeColumnData creates it by reflection
        /// with the four connection strings, reads one property and then drops it.
        /// </summary>
        public class _CalendarCodeValues : DataEntityCodes
        {
            public _CalendarCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// GetCodeColumnData matches this signature exactly through GetConstructor, so
            /// parameter count, types and order must stay as they are.
            /// </summary>
            public _CalendarCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            /// <summary>
            /// This is the property to retrieves the code value details (id and text) - this calls the Key table Lookup
            /// </summary>
            public Dictionary<object, object> LocationCode
            {
                // Queries at most once per instance: the first read passes the "TableDb" table,
                // the "ColumnDb" and "ColumnDescDb" column names and the connection chosen by "Db"
                // to _Calendar_CodesLookup and stores its result, and later reads return the
                // stored dictionary.
                get
                {
                    if (locationCodeValues == null)
                    {
                        _Calendar_CodesLookup lookup = new _Calendar_CodesLookup(_CalendarCodes.LocationCode["TableDb"]);
                        locationCodeValues = lookup.GetLookup(
                            this.GetConnectString(_CalendarCodes.LocationCode["Db"]),
                            _CalendarCodes.LocationCode["ColumnDb"],
                            _CalendarCodes.LocationCode["ColumnDescDb"]);
                    }
                    return locationCodeValues;
                }
            }

            private Dictionary<object, object> locationCodeValues;
            private string db = string.Empty;
        }
        #endregion
    }
}
