/*
 * Maps the AD_STK_ITEM table of the LIB database onto an entity whose typed properties read and
 * write row values through the base class accessors, keyed by the ColumnNames members. The Where,
 * Aggregate and Having builders are created on first use and dropped again by FlushData.
 * Reflection over the Parameters, ColumnNames, ColumnDBNames and _StockitemAuditCodes classes and
 * the nested _StockitemAuditCodeValues type turns the column list into Table metadata, optionally
 * with code lookups loaded through four connection strings. Once rows are in the base DataTable,
 * SetCodeColumns renames its columns to friendly names. It then adds "Desc" columns that translate
 * stored codes into their descriptions.
 */
using Talratix.Data.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;

namespace Talratix.Data
{
    public abstract partial class _StockitemAudit : DataEntity
    {
        /// <summary>
        /// Fixes the entity to the AD_STK_ITEM table as a table rather than a view, in the LIB
        /// database. Setting CodeColumns to true is what lets GetCodeColumn, GetCodeColumnData and
        /// SetCodeColumns do any code lookup work; with it false they return empty results or skip
        /// the Desc columns.
        /// </summary>
        public _StockitemAudit()
        {
            base.Table = "AD_STK_ITEM";
            base.IsView = false;
            base.DatabaseValue = TalratixDatabase.LIB;
            base.CodeColumns = true;
        }
        /// <summary>
        /// Each property from here on reads and writes one column through the base typed accessor
        /// that matches its type, passing the ColumnNames member of the same name. String columns
        /// use GetString and SetString, and the nullable numeric and date columns use the nullable
        /// accessors.
        /// </summary>
        public String Type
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
        public Int32? CatalogueId
        {
            get
            {
                return base.GetInt(ColumnNames.CatalogueId);
            }
            set
            {
                base.SetInt(ColumnNames.CatalogueId, value);
            }
        }
        public String ConvertValue
        {
            get
            {
                return base.GetString(ColumnNames.ConvertValue);
            }
            set
            {
                base.SetString(ColumnNames.ConvertValue, value);
            }
        }
        public Decimal? Cost
        {
            get
            {
                return base.GetDecimal(ColumnNames.Cost);
            }
            set
            {
                base.SetDecimal(ColumnNames.Cost, value);
            }
        }
        public DateTime? DateAccessioned
        {
            get
            {
                return base.GetDateTime(ColumnNames.DateAccessioned);
            }
            set
            {
                base.SetDateTime(ColumnNames.DateAccessioned, value);
            }
        }
        public DateTime? DateDue
        {
            get
            {
                return base.GetDateTime(ColumnNames.DateDue);
            }
            set
            {
                base.SetDateTime(ColumnNames.DateDue, value);
            }
        }
        public DateTime? DateReceived
        {
            get
            {
                return base.GetDateTime(ColumnNames.DateReceived);
            }
            set
            {
                base.SetDateTime(ColumnNames.DateReceived, value);
            }
        }
        public DateTime? Date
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
        public String Description
        {
            get
            {
                return base.GetString(ColumnNames.Description);
            }
            set
            {
                base.SetString(ColumnNames.Description, value);
            }
        }
        public String Edition
        {
            get
            {
                return base.GetString(ColumnNames.Edition);
            }
            set
            {
                base.SetString(ColumnNames.Edition, value);
            }
        }
        /// <summary>
        /// ForLoan, IsOnLoan and IsOnOrder are held as strings, not booleans, so callers compare
        /// text values. IsReserved, by contrast, is an Int32?.
        /// </summary>
        public String ForLoan
        {
            get
            {
                return base.GetString(ColumnNames.ForLoan);
            }
            set
            {
                base.SetString(ColumnNames.ForLoan, value);
            }
        }
        public String FormCode
        {
            get
            {
                return base.GetString(ColumnNames.FormCode);
            }
            set
            {
                base.SetString(ColumnNames.FormCode, value);
            }
        }
        public String IsOnLoan
        {
            get
            {
                return base.GetString(ColumnNames.IsOnLoan);
            }
            set
            {
                base.SetString(ColumnNames.IsOnLoan, value);
            }
        }
        public String IsOnOrder
        {
            get
            {
                return base.GetString(ColumnNames.IsOnOrder);
            }
            set
            {
                base.SetString(ColumnNames.IsOnOrder, value);
            }
        }
        public Int32? IsReserved
        {
            get
            {
                return base.GetInt(ColumnNames.IsReserved);
            }
            set
            {
                base.SetInt(ColumnNames.IsReserved, value);
            }
        }
        public String StockitemBarcode
        {
            get
            {
                return base.GetString(ColumnNames.StockitemBarcode);
            }
            set
            {
                base.SetString(ColumnNames.StockitemBarcode, value);
            }
        }
        public String Key1
        {
            get
            {
                return base.GetString(ColumnNames.Key1);
            }
            set
            {
                base.SetString(ColumnNames.Key1, value);
            }
        }
        public String Key2
        {
            get
            {
                return base.GetString(ColumnNames.Key2);
            }
            set
            {
                base.SetString(ColumnNames.Key2, value);
            }
        }
        public String Key3
        {
            get
            {
                return base.GetString(ColumnNames.Key3);
            }
            set
            {
                base.SetString(ColumnNames.Key3, value);
            }
        }
        public String Key4
        {
            get
            {
                return base.GetString(ColumnNames.Key4);
            }
            set
            {
                base.SetString(ColumnNames.Key4, value);
            }
        }
        public String Key5
        {
            get
            {
                return base.GetString(ColumnNames.Key5);
            }
            set
            {
                base.SetString(ColumnNames.Key5, value);
            }
        }
        public String Key6
        {
            get
            {
                return base.GetString(ColumnNames.Key6);
            }
            set
            {
                base.SetString(ColumnNames.Key6, value);
            }
        }
        public Int32? LastReservationId
        {
            get
            {
                return base.GetInt(ColumnNames.LastReservationId);
            }
            set
            {
                base.SetInt(ColumnNames.LastReservationId, value);
            }
        }
        public DateTime? LastStockTake
        {
            get
            {
                return base.GetDateTime(ColumnNames.LastStockTake);
            }
            set
            {
                base.SetDateTime(ColumnNames.LastStockTake, value);
            }
        }
        public DateTime? LastActive
        {
            get
            {
                return base.GetDateTime(ColumnNames.LastActive);
            }
            set
            {
                base.SetDateTime(ColumnNames.LastActive, value);
            }
        }
        public String LibraryGroupCode
        {
            get
            {
                return base.GetString(ColumnNames.LibraryGroupCode);
            }
            set
            {
                base.SetString(ColumnNames.LibraryGroupCode, value);
            }
        }
        public String Line1
        {
            get
            {
                return base.GetString(ColumnNames.Line1);
            }
            set
            {
                base.SetString(ColumnNames.Line1, value);
            }
        }
        public String Line2
        {
            get
            {
                return base.GetString(ColumnNames.Line2);
            }
            set
            {
                base.SetString(ColumnNames.Line2, value);
            }
        }
        public String Line3
        {
            get
            {
                return base.GetString(ColumnNames.Line3);
            }
            set
            {
                base.SetString(ColumnNames.Line3, value);
            }
        }
        public String Line4
        {
            get
            {
                return base.GetString(ColumnNames.Line4);
            }
            set
            {
                base.SetString(ColumnNames.Line4, value);
            }
        }
        public String Line5
        {
            get
            {
                return base.GetString(ColumnNames.Line5);
            }
            set
            {
                base.SetString(ColumnNames.Line5, value);
            }
        }
        public String Line6
        {
            get
            {
                return base.GetString(ColumnNames.Line6);
            }
            set
            {
                base.SetString(ColumnNames.Line6, value);
            }
        }
        public String FloorLocationCode
        {
            get
            {
                return base.GetString(ColumnNames.FloorLocationCode);
            }
            set
            {
                base.SetString(ColumnNames.FloorLocationCode, value);
            }
        }
        public String PermanentLocationCode
        {
            get
            {
                return base.GetString(ColumnNames.PermanentLocationCode);
            }
            set
            {
                base.SetString(ColumnNames.PermanentLocationCode, value);
            }
        }
        public String TemporaryLocationCode
        {
            get
            {
                return base.GetString(ColumnNames.TemporaryLocationCode);
            }
            set
            {
                base.SetString(ColumnNames.TemporaryLocationCode, value);
            }
        }
        public String User
        {
            get
            {
                return base.GetString(ColumnNames.User);
            }
            set
            {
                base.SetString(ColumnNames.User, value);
            }
        }
        public Decimal? OriginalCost
        {
            get
            {
                return base.GetDecimal(ColumnNames.OriginalCost);
            }
            set
            {
                base.SetDecimal(ColumnNames.OriginalCost, value);
            }
        }
        public String StatsCode
        {
            get
            {
                return base.GetString(ColumnNames.StatsCode);
            }
            set
            {
                base.SetString(ColumnNames.StatsCode, value);
            }
        }
        public String StockTake
        {
            get
            {
                return base.GetString(ColumnNames.StockTake);
            }
            set
            {
                base.SetString(ColumnNames.StockTake, value);
            }
        }
        public Int32? TimesBorrowed
        {
            get
            {
                return base.GetInt(ColumnNames.TimesBorrowed);
            }
            set
            {
                base.SetInt(ColumnNames.TimesBorrowed, value);
            }
        }
        public Int32? TimesRenewed
        {
            get
            {
                return base.GetInt(ColumnNames.TimesRenewed);
            }
            set
            {
                base.SetInt(ColumnNames.TimesRenewed, value);
            }
        }
        public Int32? TimesReserved
        {
            get
            {
                return base.GetInt(ColumnNames.TimesReserved);
            }
            set
            {
                base.SetInt(ColumnNames.TimesReserved, value);
            }
        }
        public String Volume
        {
            get
            {
                return base.GetString(ColumnNames.Volume);
            }
            set
            {
                base.SetString(ColumnNames.Volume, value);
            }
        }
        public Int32? StockitemId
        {
            get
            {
                return base.GetInt(ColumnNames.StockitemId);
            }
            set
            {
                base.SetInt(ColumnNames.StockitemId, value);
            }
        }
        /// <summary>
        /// Cached builder for filter conditions, created on the first read of Where and bound to
        /// this entity instance.
        /// </summary>
        private _StockitemAudit.WhereClause whereClause;
        public _StockitemAudit.WhereClause Where
        {
            get
            {
                // The same instance is returned on every later read until FlushData sets the field
                // back to null.
                if (whereClause == null)
                {
                    whereClause = new _StockitemAudit.WhereClause(this);
                }

                return whereClause;
            }
        }
        /// <summary>
        /// Cached aggregate builder, created lazily in the same way as the where builder and
        /// cleared by FlushData.
        /// </summary>
        private _StockitemAudit.AggregateClause aggregateClause;
        public _StockitemAudit.AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                {
                    aggregateClause = new _StockitemAudit.AggregateClause(this);
                }

                return aggregateClause;
            }
        }
        /// <summary>
        /// Cached having builder, created lazily and cleared by FlushData like the other two.
        /// </summary>
        private _StockitemAudit.HavingClause havingClause;
        public _StockitemAudit.HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    havingClause = new _StockitemAudit.HavingClause(this);
                }

                return havingClause;
            }
        }
        /// <summary>
        /// Nulls all three cached builders before the base flush runs. After that, the next read of
        /// Where, Aggregate or Having constructs a new instance instead of handing back the one
        /// built before the flush.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;    
            havingClause = null;
            base.FlushData();
        }
        /// <summary>
        /// Reflects on ColumnDBNames for a property named exactly colName, which is a
        /// case-sensitive match, and returns its static string value. An unknown name yields an
        /// empty string, which SetCodeColumns treats as "leave this column name as it is".
        /// </summary>
        public String GetColumnFriendlyName(String colName)
        {
            PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
            if (pi == null)
            {
                return string.Empty;
            }
            return (String)pi.GetValue(null, null);
        }
        /// <summary>
        /// Same reflection pattern against ColumnNames. GetTable and GetTableAndCodeValues use it
        /// to pair each Parameters property name with the column name stored in the Column
        /// metadata.
        /// </summary>
        public String GetColumnDBName(String colName)
        {
            PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
            if (pi == null)
            {
                return String.Empty;
            }
            return (String)pi.GetValue(null, null);
        }
        /// <summary>
        /// Starts from an empty dictionary so callers get a usable object when CodeColumns is off
        /// or _StockitemAuditCodes has no property for colName. Otherwise it hands back whatever
        /// dictionary that static property returns.
        /// </summary>
        public Dictionary<String, String> GetCodeColumn(String colName)
        {

            Dictionary<String, String> codes = new Dictionary<string,string>();
            if (this.CodeColumns)
            {
                PropertyInfo pi = typeof(_StockitemAuditCodes).GetProperty(colName);
                if (pi != null)
                {
                    codes = (Dictionary<String, String>)pi.GetValue(null, null);
                }
            }
            return codes;
        }
        /// <summary>
        /// Builds column metadata without touching any database: one Column per public property on
        /// Parameters. Each property holds an OleDbParameter, and that parameter's DbType name,
        /// Size, Precision and Scale become the column's type details. The code dictionary is
        /// attached, but CodeValues is left empty.
        /// </summary>
        public Table GetTable()
        {
            List<Column> tableColumns = new List<Column>();
           
            PropertyInfo[] piParams = typeof(Parameters).GetProperties();

            // With no Parameters properties the loop is skipped and the Table is built with an
            // empty column list.
            if (piParams.Length > 0)
            {
                for (int i = 0; i < piParams.Length; i++)
                {
                    string colName = piParams[i].Name;
                    string colDBName = this.GetColumnDBName(colName);
                    OleDbParameter param = (OleDbParameter)piParams[i].GetValue(null, null);
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<String, String> codes = this.GetCodeColumn(colName);
                    CodeValues codeValues = new CodeValues();

                    // The Column receives both the column name from ColumnNames (colDBName) and
                    // the property name (colName). SetCodeColumns later matches DataTable columns
                    // against the Column's FriendlyName.
                    Column column = new Column(colDBName, colName, type, size, precision, scale, codes, codeValues);
                    tableColumns.Add(column);
                }
            }

            // The table name, database name and entity label are fixed literals here, kept in step
            // with the constructor's settings.
            Table table = new Table("StockitemAudit", "AD_STK_ITEM", TalratixDatabase.LIB.ToString(), true, tableColumns);

            return table;
        }
        /// <summary>
        /// Same walk over Parameters as GetTable, but each column's CodeValues is filled by
        /// GetCodeColumnData. Every column that has codes therefore triggers a reflective
        /// construction of the code value loader with the four connection strings.
        /// </summary>
        public Table GetTableAndCodeValues(String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS)
        {
            List<Column> tableColumns = new List<Column>();
           
            PropertyInfo[] piParams = typeof(Parameters).GetProperties();

            if (piParams.Length > 0)
            {
                for (int i = 0; i < piParams.Length; i++)
                {
                    string colName = piParams[i].Name;
                    string colDBName = this.GetColumnDBName(colName);
                    OleDbParameter param = (OleDbParameter)piParams[i].GetValue(null, null);
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<String, String> codes = this.GetCodeColumn(colName);
                    CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column column = new Column(colDBName, colName, type, size, precision, scale, codes, codeValues);
                    tableColumns.Add(column);
                }
            }

            Table table = new Table("StockitemAudit", "AD_STK_ITEM", TalratixDatabase.LIB.ToString(), true, tableColumns);

            return table;
        }
        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is set and the column has at least one
        /// entry in its static code dictionary. Columns without codes never reach the reflective
        /// loader.
        /// </summary>
        public CodeValues GetCodeColumnData(String colName, Dictionary<String, String> codes, String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS)
        {
            CodeValues codeValue = new CodeValues();
            if (this.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_StockitemAudit);
                // Finds the nested _StockitemAuditCodeValues type by name and builds a new
                // instance through its four-string constructor. The arguments are passed in the
                // order CAT, LIB, LOCAL, STATS, which must match that constructor's parameter
                // order.
                Type _StockitemAuditCodeValues = type.GetNestedType("_StockitemAuditCodeValues");
                object[] parametersArray = new object[4] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] parameterType = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

                // A new loader instance is created on every call, so loading a whole table
                // constructs one loader per code column.
                object _StockitemAuditCodeValuesObject = _StockitemAuditCodeValues.GetConstructor(parameterType).Invoke(parametersArray);
                // colName must match a property name on the nested type exactly for this lookup to
                // find the column's code set.
                PropertyInfo pi = typeof(_StockitemAudit._StockitemAuditCodeValues).GetProperty(colName);
                Dictionary<Object, Object> codeSet = (Dictionary<Object, Object>)pi.GetValue(_StockitemAuditCodeValuesObject, null);
                
                // An empty code set is not recorded, so the returned CodeValues stays empty for
                // that column.
                if (codeSet.Count > 0)
                {
                    codeValue.Add(colName, codeSet);
                }
            }
            return codeValue; 
        }
        /// <summary>
        /// Post-processes rows already loaded into the base DataTable in three steps. It renames
        /// columns to friendly names, adds a Desc column for each coded column whose codes carry
        /// real descriptions, and then fills those Desc columns row by row. It returns the row
        /// count whether or not any codes were added.
        /// </summary>
        public int SetCodeColumns(bool addCodes, String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS, Table seletedTable)
        {
            String friendlyName = string.Empty;
            // Renaming has to happen first. Later steps look up DataTable columns by the
            // FriendlyName held in the Table metadata, so a column still under its database name
            // would not be found and would get no Desc column.
            for (int j = 0; j < base.DataTable.Columns.Count; j++)
            {
                friendlyName = this.GetColumnFriendlyName(base.DataTable.Columns[j].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    base.DataTable.Columns[j].ColumnName = friendlyName;
                }
            }
            if (CodeColumns)
            {
                if (addCodes)
                {
                    // When no Table is supplied, one is built with code values loaded, which
                    // reaches the code sources for every coded column. Passing a Table from an
                    // earlier call avoids repeating that work.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<CodeValues> codesToAdd = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column column = seletedTable.Columns[i];

                        bool containsCodeValues = false;

                        // Only columns that have code values and are actually present in the
                        // result set are considered. Columns left out of the query get no Desc
                        // column.
                        if (column.CodeValues.Codes.Count > 0)
                        {
                            if (base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                containsCodeValues = false;
                                // A Desc column is added only if at least one code maps to text
                                // different from the code itself. For example, {"N":"N","Y":"Y"}
                                // adds nothing because the description would just repeat the code,
                                // while {"N":"No"} adds one.
                                foreach (KeyValuePair<String, String> key in column.CodeValues.Codes)
                                {
                                    if (!key.Key.Equals(key.Value))
                                    {
                                        containsCodeValues = true;
                                        break;
                                    }
                                }

                                if (containsCodeValues)
                                {
                                    // The new column is named FriendlyName plus "Desc" and typed
                                    // as string, so a column FormCode gains FormCodeDesc. Its code
                                    // dictionary is recorded under that same name so the fill loop
                                    // can find it.
                                    DataColumn codeDescription = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    base.DataTable.Columns.Add(codeDescription);

                                    CodeValues colCode = new CodeValues();
                                    colCode.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                    codesToAdd.Add(colCode);
                                }

                            }

                        }
                    }

                    if (codesToAdd.Count > 0)
                    {
                        DataRow dataRow;
                        String colData = String.Empty;
                        String colDesc = String.Empty;
                        String translatedValue = String.Empty;

                        // Walks every row and every column, including the newly added ones, and
                        // acts only on column names ending in "Desc". A column that ends in "Desc"
                        // but has no matching entry in codesToAdd is left untouched because Find
                        // returns null.
                        for (int i = 0; i < base.DataTable.Rows.Count; i++)
                        {
                            dataRow = base.DataTable.Rows[i];

                            for (int j = 0; j < base.DataTable.Columns.Count; j++)
                            {
                                colDesc = base.DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Both names are upper-cased before comparison, so the match
                                    // ignores case. This Find runs once for each Desc column in
                                    // each row.
                                    CodeValues cv = codesToAdd.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

                                    if (cv != null)
                                    {
                                        // Strips the four-character "Desc" suffix to get back the
                                        // source column. For example, "FormCodeDesc" becomes
                                        // "FormCode".
                                        colData = colDesc.Remove(colDesc.Length - 4);

                                        // The source value is cast to String and used as the
                                        // dictionary key. A DBNull value fails the cast and a code
                                        // absent from the dictionary throws on lookup; either way
                                        // the catch copies the raw source value into the Desc
                                        // column, so it shows the code itself.
                                        try
                                        {
                                            translatedValue = (String)dataRow[colData];
                                            dataRow[colDesc] = cv.Codes[translatedValue];
                                        } 
                                        catch
                                        {
                                            dataRow[colDesc] = dataRow[colData];
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }

            // Rows are only updated here, never added or removed, so this equals the number of
            // rows loaded before the call.
            return base.DataTable.Rows.Count;
        }
    }
}
