/*
 * Maps the ZWEB_PAGE_CACHE table, with a date, an HTML body and a page id, onto the DataEntity
 * base, and exposes each column as a typed property that reads and writes through the base getters
 * and setters keyed by database column name. Lazily built Where, Aggregate and Having builders
 * register parameters on the base Query, and FlushData drops them so the next query starts empty.
 * Reflection over the nested Parameters, ColumnNames and ColumnDBNames classes builds column
 * metadata and translates between database and friendly names. SetCodeColumns uses that
 * translation to rename DataTable columns and to add description columns. The command builders
 * produce insert, update and delete statements for OleDb and for Oracle, and update and delete
 * match rows on the page id.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public abstract partial class _ZWebPageCache : DataEntity
    {
        /// <summary>
        /// Created on first use and cleared by FlushData, so a flush starts the next query with
        /// fresh builders.
        /// </summary>
        private WhereClause whereClause;
        /// <summary>
        /// Created on first read of Aggregate and set back to null by FlushData, like whereClause.
        /// </summary>
        private AggregateClause aggregateClause;
        /// <summary>
        /// Created on first read of Having and set back to null by FlushData.
        /// </summary>
        private HavingClause havingClause;

        /// <summary>
        /// Code columns are switched off here, so GetCodeColumn, GetCodeColumnData and the
        /// description step of SetCodeColumns add nothing unless a caller turns CodeColumns back on
        /// after construction.
        /// </summary>
        public _ZWebPageCache()
        {
            base.Table ="ZWEB_PAGE_CACHE";
            base.IsView = false;
            base.DatabaseValue = TalratixDatabase.LOCAL;
            base.CodeColumns = false;
        }
		
        /// <summary>
        /// Read and written through the base under the column name "ZPC_DATETIME"; a null value is
        /// passed to base.SetDateTime as it is.
        /// </summary>
        public System.Nullable<System.DateTime> Date
        {
            get
            {
                return base.GetDateTime(ColumnNames.Date);
            }
            set
            {
                base.SetDateTime(ColumnNames.Date, value);
            }
        }
		
        /// <summary>
        /// Stored under "ZPC_HTML"; its parameters use long text types (LongVarWChar for OleDb,
        /// Long for Oracle), so the body is not held to the 100-character size that applies to the
        /// page id.
        /// </summary>
        public System.String Html
        {
            get
            {
                return base.GetString(ColumnNames.Html);
            }
            set
            {
                base.SetString(ColumnNames.Html, value);
            }
        }
		
        /// <summary>
        /// Stored under "ZPC_PAGE_ID"; this is the column the update and delete commands use in
        /// their WHERE clause to find a row.
        /// </summary>
        public System.String PageId
        {
            get
            {
                return base.GetString(ColumnNames.PageId);
            }
            set
            {
                base.SetString(ColumnNames.PageId, value);
            }
        }
		
        /// <summary>
        /// The same builder is returned on every read until FlushData, so a filter cached on it,
        /// such as Where.PageId, registers its parameter only once per flush cycle.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                // The builder takes this entity so its parameters are added to this entity's Query
                // and not to another one.
                if(whereClause == null)
                {
                    whereClause = new WhereClause(this);
                }
                
                return whereClause;
            }
        }
        
        /// <summary>
        /// Lazily created on first read and kept until FlushData, in the same way as Where.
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
        /// Lazily created on first read and kept until FlushData, in the same way as Where.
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
        /// The builders are dropped before the base flush so no stale filter object survives a
        /// reset of the entity.
        /// </summary>
        public override void FlushData()
        {
            // Setting the fields to null is enough to reset them, because each property getter
            // builds a fresh builder the next time it finds null.
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
                
            base.FlushData();
        }

        #region Column Methods
        /// <summary>
        /// Maps a database column name such as "ZPC_HTML" to its friendly name "Html" through
        /// ColumnDBNames; an unknown name gives an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // Type.GetProperty with only a name matches public properties and is case-sensitive,
            // so "zpc_html" gives an empty string while "ZPC_HTML" gives "Html".
            System.Reflection.PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
            if (pi == null)
            {
                return String.Empty;
            }
            else
                return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Maps a friendly name such as "PageId" to the database column "ZPC_PAGE_ID" through
        /// ColumnNames; an unknown name gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            // The lookup is case-sensitive here as well: "PageId" gives "ZPC_PAGE_ID", but
            // "pageid" gives an empty string.
            System.Reflection.PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
            if (pi == null)
            {
                return String.Empty;
            }
            else
                return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Returns an empty dictionary unless code columns are enabled and _ZWebPageCacheCodes has
        /// a property with this name; the constructor turns code columns off.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts as an empty dictionary, so callers such as GetCodeColumnData can read Count
            // without checking for null when nothing is found.
            System.Collections.Generic.Dictionary<string, string> codes = new Dictionary<string, string>();
            System.Reflection.PropertyInfo pi;
            if (base.CodeColumns)
            {
                // Only a property whose name matches the friendly column name is read, and it is
                // static, so no instance of the codes class is needed.
                pi = typeof(_ZWebPageCacheCodes).GetProperty(colName);
                if (pi != null)
                {
                    codes = (System.Collections.Generic.Dictionary<string, string>)pi.GetValue(null, null);
                }
            }
            return codes;
        }
        
        /// <summary>
        /// Builds column metadata from the OleDb parameter definitions, so any column without a
        /// Parameters entry is left out.
        /// </summary>
        public Core.Table GetTable()
        {
            // Collects one Core.Column for each public property of Parameters; with the three
            // properties declared there, this gives three columns.
            System.Collections.Generic.List<Core.Column> colList = new System.Collections.Generic.List<Core.Column>();
            // Parameters defines the column set here, so a new column must be added to Parameters
            // as well as to ColumnNames for it to appear in the metadata.
            System.Reflection.PropertyInfo[] props = typeof(Parameters).GetProperties();
            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {
                    string colName = props[i].Name;
                    // This holds the database name, e.g. "Date" becomes
                    // "ZPC_DATETIME".
                    string dbName = GetColumnDBName(colName);
                    // Reading the property creates a new OleDbParameter, so its type and size come
                    // from the definition in Parameters, e.g. PageId gives VarWChar with size 100.
                    OleDbParameter p = (OleDbParameter)props[i].GetValue(null, null);
                    // The DbType name is stored, not the OleDb type, so PageId and Html both
                    // report "String" while Date reports "DateTime".
                    string dataType = p.DbType.ToString();
                    int size = p.Size;
                    int precision = p.Precision;
                    // Scale is a byte on OleDbParameter, so it is widened here.
                    int scale = p.Scale;
                    // With code columns off this is an empty dictionary, so every column carries
                    // an empty code list here.
                    System.Collections.Generic.Dictionary<string,string> codes= GetCodeColumn(colName);
                    // An empty CodeValues is used because this method loads no code data;
                    // GetTableAndCodeValues fills it instead.
                    CodeValues cv = new CodeValues();
                    Core.Column c = new Core.Column(dbName, colName, dataType, size, precision, scale, codes, cv);
                    colList.Add(c);
                }
            }
            // The friendly name, table name and database here are fixed literals, so they must be
            // changed together with the Table and DatabaseValue set in the constructor.
            Core.Table table = new Core.Table("ZWebPageCache", "ZWEB_PAGE_CACHE", TalratixDatabase.LOCAL.ToString(), false, colList);
            return table;
        }
        /// <summary>
        /// Same as GetTable, but also loads each column's code values through the four connection
        /// strings.
        /// </summary>
        public Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // The loop is the same as in GetTable; only the CodeValues passed to each column
            // differ.
            System.Collections.Generic.List<Core.Column> colList = new System.Collections.Generic.List<Core.Column>();
            System.Reflection.PropertyInfo[] props = typeof(Parameters).GetProperties();
            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {
                    string colName = props[i].Name;
                    string dbName = GetColumnDBName(colName);
                    OleDbParameter p = (OleDbParameter)props[i].GetValue(null, null);
                    string dataType = p.DbType.ToString();
                    int size = p.Size;
                    int precision = p.Precision;
                    int scale = p.Scale;
                    System.Collections.Generic.Dictionary<string,string> codes= GetCodeColumn(colName);
                    // Receives the code dictionary from GetCodeColumn, so an empty dictionary
                    // skips the database work for that column.
                    CodeValues cv = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Core.Column c = new Core.Column(dbName, colName, dataType, size, precision, scale, codes, cv);
                    colList.Add(c);
                }
            }
            // Built with the same fixed names as in GetTable, so both methods describe the table
            // in the same way.
            Core.Table table = new Core.Table("ZWebPageCache", "ZWEB_PAGE_CACHE", TalratixDatabase.LOCAL.ToString(), false, colList);
            return table;
        }
        #region Code Columns Methods
        /// <summary>
        /// The code-values class is built by reflection with the four connection strings, and its
        /// property named after the column is read as the lookup; an empty lookup adds nothing.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string,string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Returned empty when code columns are off or the column has no codes, so callers
            // always receive an object.
            CodeValues cv = new CodeValues();
            // The codes count is read directly, which relies on GetCodeColumn never returning
            // null.
            if (base.CodeColumns && codes.Count>0)
            {
                System.Type type = typeof(_ZWebPageCache);
                // The nested type is found by its name on _ZWebPageCache, and its constructor must
                // take exactly four strings, in the order CAT, LIB, LOCAL, STATS.
                System.Type nestedType = type.GetNestedType("_ZWebPageCacheCodeValues");
                object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                System.Type[] argsTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };
                // A new code-values instance is created for every column that has codes, each with
                // the same four connection strings.
                object obj = nestedType.GetConstructor(argsTypes).Invoke(args);
                System.Reflection.PropertyInfo pi;
                // Unlike the codes property in GetCodeColumn, this is an instance property, so it
                // is read from the object built above.
                pi = typeof(_ZWebPageCacheCodeValues).GetProperty(colName);
                System.Collections.Generic.Dictionary<object,object> dict =
                    (System.Collections.Generic.Dictionary<object,object>)pi.GetValue(obj, null);
                if (dict.Count > 0)
                {
                    // Stored under the friendly column name, e.g. "PageId", so a later match on
                    // the column's name finds these values.
                    cv.Add(colName, dict);
                }
            }
            
            return cv;
        }
        #endregion
        /// <summary>
        /// Renames DataTable columns to their friendly names first, because the description columns
        /// added below are matched by friendly name plus "Desc".
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Core.Table seletedTable)
        {
            string friendlyName = string.Empty;
            // Columns whose names are not properties of ColumnDBNames keep their names, e.g.
            // "ZPC_PAGE_ID" becomes "PageId" but a computed column keeps its alias.
            for (int i = 0; i < base.DataTable.Columns.Count; i++)
            {
                friendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                if (!String.IsNullOrEmpty(friendlyName))
                {
                    base.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }
            // Only the renaming runs when code columns are off; the table is then returned without
            // any "Desc" columns.
            if (base.CodeColumns)
            {
                if (addCodes)
                {
                    // A table passed in by the caller is used as it is and is not reloaded, so its
                    // code values must already be filled for descriptions to appear.
                    if (seletedTable == null)
                    { seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS); }
                    // Holds one entry for each added description column, keyed by the "Desc" name,
                    // for the row pass below.
                    System.Collections.Generic.List<Core.CodeValues> list = new System.Collections.Generic.List<Core.CodeValues>();
                    // Columns of the metadata table that are missing from the DataTable, such as
                    // ones left out of the select list, are skipped by the Contains test.
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Core.Column column2 = seletedTable.Columns[i];
                        bool selected = false;
                        // A "Desc" column is added only when at least one code differs from its
                        // description, so an identity code list produces no extra column.
                        if (column2.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            selected = false;
                            foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in column2.CodeValues.Codes)
                            {
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    selected = true;
                                    break;
                                }
                            }
                            if (selected)
                            {
                                System.Data.DataColumn dataColumn;
                                Core.CodeValues codeValues;
                                // For column "PageId" this adds "PageIdDesc" as a string column.
                                dataColumn = new System.Data.DataColumn(column2.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                base.DataTable.Columns.Add(dataColumn);
                                codeValues = new Core.CodeValues();
                                // The code dictionary is stored under the new column name so the
                                // row pass can find it by that name.
                                codeValues.Add(column2.FriendlyName + "Desc", column2.CodeValues.Codes);
                                list.Add(codeValues);
                            }
                        }
                    }
                    // The second pass runs only if at least one description column was added, so
                    // tables with no coded columns skip the row loop.
                    if (list.Count > 0)
                    {
                        System.Data.DataRow row;
                        Predicate<Core.CodeValues> matchCodeColumn = null;
                        string pKBaseColumnName = string.Empty;
                        string colDesc = string.Empty;
                        string str3 = string.Empty;
                        // Every row is visited once for every column, and only columns whose names
                        // end in "Desc" do any work.
                        for (int i = 0; i < base.DataTable.Rows.Count; i++)
                        {
                            row = base.DataTable.Rows[i];
                            for (int j = 0; j < base.DataTable.Columns.Count; j++)
                            {
                                colDesc = base.DataTable.Columns[j].ColumnName;
                                // Any column ending in "Desc" is tested, including columns not
                                // added above; for those Find returns null and the column is left
                                // as it is.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The predicate captures the variable colDesc, not its value,
                                    // so one delegate serves every column as colDesc changes.
                                    if (matchCodeColumn == null)
                                    {
                                        matchCodeColumn = delegate(Core.CodeValues c) {
                                            // Both names are compared in upper case, so
                                            // "PAGEIDDESC" matches an entry stored as
                                            // "PageIdDesc".
                                            return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
                                        };
                                    }
                                    // Returns the first entry whose name matches, which is the
                                    // CodeValues built for this description column.
                                    Core.CodeValues cv = list.Find(matchCodeColumn);
                                    if (cv != null)
                                    {
                                        // Strips the 4-character "Desc" suffix to reach the code
                                        // column, e.g. "PageIdDesc" gives "PageId".
                                        pKBaseColumnName = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // With codes {"A":"Alpha"}, a row whose code is "A"
                                            // gets "Alpha" in the description column.
                                            str3 = (string)row[pKBaseColumnName];
                                            row[colDesc] = cv.Codes[str3];
                                        }
                                        catch
                                        {
                                            // When the code is not in the dictionary or the cell
                                            // cannot be cast to a string, the raw code is copied
                                            // instead, e.g. "B" with no entry leaves "B" as its
                                            // own description.
                                            row[colDesc] = row[pKBaseColumnName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the row count whether or not descriptions were added.
            return base.DataTable.Rows.Count;
        }
        #endregion
		
		
        #region Query Logic
        /// <summary>
        /// OleDb binds "?" markers by position, so the parameters must be added in the same order
        /// as the column list.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            // The command text names the three columns in the order Date, Html, PageId, and the
            // parameters are added in that same order below.
            OleDbCommand command = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + base.Table);    
            sb.AppendLine("(ZPC_DATETIME, ZPC_HTML, ZPC_PAGE_ID)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?, ?)");
            	
            command.CommandText = sb.ToString();
            
            OleDbParameter param = null;
            // Each read of Parameters.Date yields a new object, so this command owns the parameter
            // it adds.
            param = command.Parameters.Add(Parameters.Date);
            param.SourceColumn = ColumnNames.Date;
            // The Current version supplies the values as they stand after editing, which is what
            // an insert writes.
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.Html);
            param.SourceColumn = ColumnNames.Html;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.PageId);
            param.SourceColumn = ColumnNames.PageId;
            param.SourceVersion = DataRowVersion.Current;
            
            return command;
        }
        /// <summary>
        /// The fourth parameter takes the Original page id so the row is still found after its key
        /// has been changed.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand command = new OleDbCommand();
            StringBuilder sb = new StringBuilder();

            // Every column is set, including PageId, so a changed page id is written as part of
            // the update.
            sb.AppendLine("Update " + base.Table);    
            sb.AppendLine("Set ");
            sb.AppendLine("ZPC_DATETIME = ?,");
            sb.AppendLine("ZPC_HTML = ?,");
            sb.AppendLine("ZPC_PAGE_ID = ?");
            sb.AppendLine("Where"); 
            // The fourth marker is bound to the Original page id added last, so it matches the key
            // the row had when it was loaded.
            sb.AppendLine("ZPC_PAGE_ID = ?");
            	
            command.CommandText = sb.ToString();
            
            OleDbParameter param = null;            	
            // Three Current-version parameters follow the SET list in order: Date, Html, then
            // PageId.
            param = command.Parameters.Add(Parameters.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.Html);
            param.SourceColumn = ColumnNames.Html;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.PageId);
            param.SourceColumn = ColumnNames.PageId;
            param.SourceVersion = DataRowVersion.Current;

            // A second PageId parameter is needed because positional markers cannot be shared
            // between the SET and WHERE parts.
            param = command.Parameters.Add(Parameters.PageId);
            param.SourceColumn = ColumnNames.PageId;
            param.SourceVersion = DataRowVersion.Original;
            
            return command;
        }
        /// <summary>
        /// Deletes by page id alone, so every row with that page id is removed.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand command = new OleDbCommand();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Delete From " + base.Table);    
            sb.AppendLine("Where");
            sb.AppendLine("ZPC_PAGE_ID = ?");
            	
            command.CommandText = sb.ToString();
            
            OleDbParameter param = null;
            // Only one parameter is needed because the WHERE clause has a single marker.
            param = command.Parameters.Add(Parameters.PageId);
            param.SourceColumn = ColumnNames.PageId;
            // Original version, so a row whose key was edited before deletion still matches the
            // stored row.
            param.SourceVersion = DataRowVersion.Original;
            
            return command;
        }
        
        
        /// <summary>
        /// Oracle form of the insert; ":1" to ":3" are bound in the order the parameters are added.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            // Uses the Oracle parameter definitions, which keep the OleDb names but have Oracle
            // types such as Long for the HTML body.
            OracleCommand command = new OracleCommand();        
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + base.Table);    
            sb.AppendLine("(ZPC_DATETIME, ZPC_HTML, ZPC_PAGE_ID)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2, :3)");
            	
            command.CommandText = sb.ToString();
            
            // The array only keeps references to the parameters added to the command, and its
            // indexes follow :1 to :3.
            OracleParameter[] parms = new OracleParameter[3];
            parms[0]= command.Parameters.Add(ParametersOracle.Date);
            parms[0].SourceColumn = ColumnNames.Date;
            // Current version, as in the OleDb insert, so edited values are written.
            parms[0].SourceVersion = DataRowVersion.Current;

            parms[1]= command.Parameters.Add(ParametersOracle.Html);
            parms[1].SourceColumn = ColumnNames.Html;
            parms[1].SourceVersion = DataRowVersion.Current;

            parms[2]= command.Parameters.Add(ParametersOracle.PageId);
            parms[2].SourceColumn = ColumnNames.PageId;
            parms[2].SourceVersion = DataRowVersion.Current;
            
            return command;
        }
        /// <summary>
        /// Same statement shape as the OleDb update, with numbered markers :1 to :4 in place of
        /// question marks.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand command = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine("Update " + base.Table);    
            sb.AppendLine("Set ");
            sb.AppendLine("ZPC_DATETIME = :1,");
            sb.AppendLine("ZPC_HTML = :2,");
            sb.AppendLine("ZPC_PAGE_ID = :3");
            sb.AppendLine("Where"); 
            sb.AppendLine("ZPC_PAGE_ID = :4");
            	
            command.CommandText = sb.ToString();
            
            OracleParameter[] parms = new OracleParameter[4];
            // The first three parameters take Current values for the SET list, in the same order
            // as the markers.
            parms[0]= command.Parameters.Add(ParametersOracle.Date);
            parms[0].SourceColumn = ColumnNames.Date;
            parms[0].SourceVersion = DataRowVersion.Current;

            parms[1]= command.Parameters.Add(ParametersOracle.Html);
            parms[1].SourceColumn = ColumnNames.Html;
            parms[1].SourceVersion = DataRowVersion.Current;

            parms[2]= command.Parameters.Add(ParametersOracle.PageId);
            parms[2].SourceColumn = ColumnNames.PageId;
            parms[2].SourceVersion = DataRowVersion.Current;

            // The Original page id keeps the WHERE matching the stored key, as in the OleDb
            // update.
            parms[3]= command.Parameters.Add(ParametersOracle.PageId);
            parms[3].SourceColumn = ColumnNames.PageId;
            parms[3].SourceVersion = DataRowVersion.Original;
            
            return command;
        }
        /// <summary>
        /// Oracle form of the delete; the single marker :1 takes the Original page id.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand command = new OracleCommand();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Delete From " + base.Table);    
            sb.AppendLine("Where");
            sb.AppendLine("ZPC_PAGE_ID = :1");
            	
            command.CommandText = sb.ToString();
            
            OracleParameter[] parms = new OracleParameter[1];
            parms[0]= command.Parameters.Add(ParametersOracle.PageId);
            parms[0].SourceColumn = ColumnNames.PageId;
            // Original version, so a row whose page id was edited before deletion is still matched
            // on the stored key.
            parms[0].SourceVersion = DataRowVersion.Original;
            
            return command;
        }        
        #endregion
        
        #region Parameters

        /// <summary>
        /// Each property yields one filter parameter, added to the query once on first access and
        /// then reused.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Keeps the entity so the tear-off can read its ConnectionString and add parameters to
            /// its Query.
            /// </summary>
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            /// <summary>
            /// Caches the first tear-off parameter; later reads return the same object without
            /// adding another parameter to the query.
            /// </summary>
            public WhereParameter Date
            {
                get
                {
                    if(date == null)
                    {
                        // Reading TearOff.Date both builds and registers the parameter, so the
                        // cached one is already part of the query.
                        date = TearOff.Date;
                    }
                    
                    return date;
                }
            }

            public WhereParameter Html
            {
                get
                {
                    if(html == null)
                    {
                        html = TearOff.Html;
                    }
                    
                    return html;
                }
            }

            public WhereParameter PageId
            {
                get
                {
                    if(pageId == null)
                    {
                        pageId = TearOff.PageId;
                    }
                    
                    return pageId;
                }
            }
            
            /// <summary>
            /// Every read of a TearOff property adds a new parameter to the query, which allows the
            /// same column to be filtered more than once.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                // The tear-off is created once per WhereClause; it holds no parameters itself, so
                // sharing it is harmless.
                get
                {
                    if(tearOff == null)
                    {
                        tearOff = new WhereParameterTearOff(this);
                    }
                    
                    return tearOff;
                }
            }
            
            #region WhereParameterTearOff Class
            /// <summary>
            /// Builds a new parameter on every read, unlike WhereClause, whose properties cache the
            /// first one.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
                
                public WhereParameter Date
                {
                    get
                    {
                        WhereParameter parameter;
                        // A connection string containing "CONNECT_DATA=" is treated as Oracle and
                        // gets Oracle parameter types; any other string gets the OleDb types.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        { parameter = new WhereParameter(ColumnNames.Date, ParametersOracle.Date); }
                        else  { parameter = new WhereParameter(ColumnNames.Date, Parameters.Date);}
                        // Registration happens on each read, so reading TearOff.Date twice adds
                        // two Date filters to the query.
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter Html
                {
                    get
                    {
                        WhereParameter parameter;
                        // The connection string is tested at every read, so the parameter type
                        // follows the connection string in effect at that moment.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        { parameter = new WhereParameter(ColumnNames.Html, ParametersOracle.Html); }
                        else { parameter = new WhereParameter(ColumnNames.Html, Parameters.Html); }
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public WhereParameter PageId
                {
                    get
                    {
                        WhereParameter parameter;
                        // Page id filters get either an NVarchar2 or a VarWChar parameter of size
                        // 100, depending on the connection string test.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        { parameter = new WhereParameter(ColumnNames.PageId, ParametersOracle.PageId); }
                        else { parameter = new WhereParameter(ColumnNames.PageId, Parameters.PageId); }
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
                
            	/// <summary>
            	/// Through this reference the tear-off reaches the entity field of WhereClause,
            	/// which is private but visible to the nested class.
            	/// </summary>
            	public WhereClause whereClause;
            }
            #endregion
            
        	/// <summary>
        	/// The entity whose Query receives every parameter created through this clause.
        	/// </summary>
        	private DataEntity entity;
        	/// <summary>
        	/// Cached parameters for the plain properties; null until first read, and discarded
        	/// with the whole clause on FlushData.
        	/// </summary>
        	private WhereParameter date;
            private WhereParameter html;
            private WhereParameter pageId;
            /// <summary>
            /// Created once, on the first read of TearOff.
            /// </summary>
            private WhereParameterTearOff tearOff;
        }

        /// <summary>
        /// Same lazy pattern as WhereClause, registering aggregate parameters instead of filters.
        /// </summary>
        public class AggregateClause
        {
            /// <summary>
            /// Keeps the entity so the tear-off can add aggregate parameters to its Query.
            /// </summary>
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            /// <summary>
            /// Cached on first read so that repeated reads of Aggregate.Date refer to one aggregate
            /// parameter.
            /// </summary>
            public AggregateParameter Date
            {
                get
                {
                    if(date == null)
                    {
                        date = TearOff.Date;
                    }
                    
                    return date;
                }
            }

            public AggregateParameter Html
            {
                get
                {
                    if(html == null)
                    {
                        html = TearOff.Html;
                    }
                    
                    return html;
                }
            }

            public AggregateParameter PageId
            {
                get
                {
                    if(pageId == null)
                    {
                        pageId = TearOff.PageId;
                    }
                    
                    return pageId;
                }
            }
            
            /// <summary>
            /// Lazily created once; each of its reads adds a new aggregate parameter.
            /// </summary>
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
            
            #region AggregateParameterTearOff Class
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }
                
                /// <summary>
                /// Aggregate parameters take only the column name, so no database-specific type is
                /// chosen as it is for where parameters.
                /// </summary>
                public AggregateParameter Date
                {
                    get
                    {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Date);
                        // Added to the query on each read, so reading the tear-off twice adds two
                        // aggregates on the same column.
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public AggregateParameter Html
                {
                    get
                    {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Html);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public AggregateParameter PageId
                {
                    get
                    {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.PageId);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
                

            	/// <summary>
            	/// Gives the tear-off access to the private entity field of AggregateClause.
            	/// </summary>
            	private AggregateClause aggregateClause;
            }
            #endregion
            
        	/// <summary>
        	/// The entity whose Query receives the aggregate parameters; the fields below cache one
        	/// parameter per column.
        	/// </summary>
        	private DataEntity entity;
        	private AggregateParameter date;
            private AggregateParameter html;
            private AggregateParameter pageId;
            private AggregateParameterTearOff tearOff;
        }

        /// <summary>
        /// Same lazy pattern, registering HAVING parameters.
        /// </summary>
        public class HavingClause
        {
            /// <summary>
            /// Keeps the entity so the tear-off can add HAVING parameters to its Query.
            /// </summary>
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            /// <summary>
            /// Cached after the first read so one HAVING parameter serves every later read of
            /// Having.Date.
            /// </summary>
            public HavingParameter Date
            {
                get
                {
                    if(date == null)
                    {
                        date = TearOff.Date;
                    }
                    
                    return date;
                }
            }

            public HavingParameter Html
            {
                get
                {
                    if(html == null)
                    {
                        html = TearOff.Html;
                    }
                    
                    return html;
                }
            }

            public HavingParameter PageId
            {
                get
                {
                    if(pageId == null)
                    {
                        pageId = TearOff.PageId;
                    }
                    
                    return pageId;
                }
            }
            
            /// <summary>
            /// Lazily created once per HavingClause; reading its properties directly adds extra
            /// HAVING parameters.
            /// </summary>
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
            
            #region HavingParameterTearOff Class
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
                
                /// <summary>
                /// Like the aggregate tear-off, this passes only the column name and picks no
                /// parameter type.
                /// </summary>
                public HavingParameter Date
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Date);
                        // Each read appends a new HAVING parameter to the entity's Query.
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter Html
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Html);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter PageId
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(ColumnNames.PageId);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
                

            	/// <summary>
            	/// Gives the tear-off access to the private entity field of HavingClause.
            	/// </summary>
            	private HavingClause havingClause;
            }
            #endregion
            
        	/// <summary>
        	/// The entity whose Query receives the HAVING parameters; the fields below cache one
        	/// per column.
        	/// </summary>
        	private DataEntity entity;
        	private HavingParameter date;
            private HavingParameter html;
            private HavingParameter pageId;
            private HavingParameterTearOff tearOff;
        }

        /// <summary>
        /// Maps property names to database columns; GetColumnDBName reads it by reflection, so
        /// property names must match the entity properties.
        /// </summary>
        public class ColumnNames
        {
            /// <summary>
            /// Also used as the SourceColumn of every command parameter, so a change here must
            /// match the DataTable column that holds the values.
            /// </summary>
            public static string Date
            {
                get 
                {
                    return "ZPC_DATETIME";
                }
            }
            
            public static string Html
            {
                get 
                {
                    return "ZPC_HTML";
                }
            }
            
            public static string PageId
            {
                get 
                {
                    return "ZPC_PAGE_ID";
                }
            }
        }

        /// <summary>
        /// Reverse map, looked up by reflection with the database column name as the property name.
        /// </summary>
        public class ColumnDBNames
        {
            /// <summary>
            /// Property names must equal database column names exactly, because
            /// GetColumnFriendlyName looks them up by a case-sensitive name.
            /// </summary>
            public static string ZPC_DATETIME
            {
                get
                {
                    return "Date";
                }
            }

            public static string ZPC_HTML
            {
                get
                {
                    return "Html";
                }
            }

            public static string ZPC_PAGE_ID
            {
                get
                {
                    return "PageId";
                }
            }
        }
        
        /// <summary>
        /// Each get returns a new parameter object, because a parameter can belong to only one
        /// command's collection.
        /// </summary>
        protected class Parameters
        {
            /// <summary>
            /// Its public static properties also set the column list built by GetTable, by
            /// reflection.
            /// </summary>
            public static OleDbParameter Date
            {
                get
                {
                    // The DBTimeStamp type gives DbType DateTime, which is what GetTable records
                    // for this column.
                    return new OleDbParameter("@ZPC_DATETIME", OleDbType.DBTimeStamp);
                }
            }
            
            public static OleDbParameter Html
            {
                get
                {
                    // LongVarWChar has no fixed size here, so GetTable records a size of 0 for
                    // Html.
                    return new OleDbParameter("@ZPC_HTML", OleDbType.LongVarWChar);
                }
            }
            
            public static OleDbParameter PageId
            {
                get
                {
                    // Page id is limited to 100 characters, and the Oracle definition uses the
                    // same size.
                    return new OleDbParameter("@ZPC_PAGE_ID", OleDbType.VarWChar, 100);
                }
            }
        }
        
        /// <summary>
        /// Oracle counterparts of Parameters, used by the Oracle commands and by where filters when
        /// the connection string contains "CONNECT_DATA=".
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Date
            {
                get
                {
                    // The Oracle Date type replaces the OleDb DBTimeStamp used for the same
                    // column.
                    return new OracleParameter("@ZPC_DATETIME",OracleDbType.Date);
                }
            }
            
            public static OracleParameter Html
            {
                get
                {
                    // Long is the Oracle type used here for the HTML body, which matches the long
                    // text type of the OleDb definition.
                    return new OracleParameter("@ZPC_HTML", OracleDbType.Long);
                }
            }
            
            public static OracleParameter PageId
            {
                get
                {
                    // NVarchar2 with size 100, the same limit as the OleDb VarWChar definition of
                    // the page id.
                    return new OracleParameter("@ZPC_PAGE_ID", OracleDbType.NVarchar2, 100);
                }
            }
        }
        
        #endregion		

    }
}
