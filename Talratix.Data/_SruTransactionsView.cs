/*
 * Wraps one database view as a typed entity. The constructor fixes the view name and database, and
 * the value properties read and write columns through the base class's typed getters and setters.
 * Three lazily built clause objects let callers attach where, aggregate and having conditions to
 * the entity's query, and FlushData drops them together with the base data. Column metadata moves
 * by reflection: the static properties of Parameters are paired by name with ColumnNames to build
 * Table descriptions, and ColumnDBNames turns result column names back into property names. After
 * DataTable is filled, SetCodeColumns renames its columns and can append description columns from
 * code lookups, which only happen while CodeColumns is on.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;
namespace Talratix.Data
{
    /// <summary>
    /// Entity for the SRUTRANSACTIONSVIEW view. Every column is exposed three ways: as a typed
    /// value property, as a where/aggregate/having condition builder, and as static name and
    /// parameter definitions used by reflection further down.
    /// </summary>
    public abstract class _SruTransactionsView : DataEntity
    {
        /// <summary>
        /// Created by the first read of Where and then shared by every later read. Only FlushData
        /// sets it back to null.
        /// </summary>
        private WhereClause whereClause;
        /// <summary>
        /// Created by the first read of Aggregate, kept until FlushData clears it.
        /// </summary>
        private AggregateClause aggregateClause;
        /// <summary>
        /// Created by the first read of Having, kept until FlushData clears it.
        /// </summary>
        private HavingClause havingClause;

        /// <summary>
        /// Every derived entity runs this before anything else, so the view name, view flag,
        /// database and code-column switch are set before any property, clause or reflection helper
        /// is used.
        /// </summary>
        public _SruTransactionsView()
        {
            // The view name and the LOCAL database set here must match the names passed to the
            // Table built in GetTable and GetTableAndCodeValues.
            base.Table = "SRUTRANSACTIONSVIEW";
            base.IsView = true;
            // set the db this entityengine is attached to
            base.DatabaseValue = TalratixDatabase.LOCAL;
            // Code columns start switched off, so GetCodeColumn, GetCodeColumnData and the
            // description part of SetCodeColumns do nothing unless a caller turns CodeColumns back
            // on.
            base.CodeColumns = false;
        }
        /// <summary>
        /// The Nullable value properties return null when the column holds no value, so callers
        /// must handle a missing value for each of them.
        /// </summary>
        public System.Nullable<System.Int32> CatalogueId 
        { 
            // Reads through GetInt keyed by "CATALOGUEID" from ColumnNames, not by the property
            // name, so the property and the column key are tied only through ColumnNames.
            get
            {
                return GetInt(ColumnNames.CatalogueId);
            }
            set
            {
                // Writes through SetInt with the same key as the getter. The Nullable type lets a
                // caller pass null, which is handed on unchanged.
                SetInt(ColumnNames.CatalogueId, value);
            }
        }
        /// <summary>
        /// Text column defined as VarWChar size 100 for OleDb and NVarchar2 size 100 for Oracle.
        /// This property does no length check; the size exists only in the parameter definitions.
        /// </summary>
        public System.String CatalogueLine1 
        { 
            get
            {
                return GetString(ColumnNames.CatalogueLine1);
            }
            set
            {
                SetString(ColumnNames.CatalogueLine1, value);
            }
        }
        /// <summary>
        /// Same shape and size as CatalogueLine1, keyed by "CATALOGUELINE2".
        /// </summary>
        public System.String CatalogueLine2 
        { 
            get
            {
                return GetString(ColumnNames.CatalogueLine2);
            }
            set
            {
                SetString(ColumnNames.CatalogueLine2, value);
            }
        }
        /// <summary>
        /// Same shape and size as CatalogueLine1, keyed by "CATALOGUELINE3".
        /// </summary>
        public System.String CatalogueLine3 
        { 
            get
            {
                return GetString(ColumnNames.CatalogueLine3);
            }
            set
            {
                SetString(ColumnNames.CatalogueLine3, value);
            }
        }
        /// <summary>
        /// Same shape and size as CatalogueLine1, keyed by "CATALOGUELINE4".
        /// </summary>
        public System.String CatalogueLine4 
        { 
            get
            {
                return GetString(ColumnNames.CatalogueLine4);
            }
            set
            {
                SetString(ColumnNames.CatalogueLine4, value);
            }
        }
        /// <summary>
        /// Sized 1 in both parameter sets. The string property itself accepts any length, and no
        /// check is made here.
        /// </summary>
        public System.String MarcRecordStatus 
        { 
            get
            {
                return GetString(ColumnNames.MarcRecordStatus);
            }
            set
            {
                SetString(ColumnNames.MarcRecordStatus, value);
            }
        }
        /// <summary>
        /// Integer column, OleDbType.Integer for OleDb and OracleDbType.Int32 for Oracle, read and
        /// written as a nullable Int32.
        /// </summary>
        public System.Nullable<System.Int32> SruTargetId 
        { 
            get
            {
                return GetInt(ColumnNames.SruTargetId);
            }
            set
            {
                SetInt(ColumnNames.SruTargetId, value);
            }
        }
        /// <summary>
        /// Text column sized 254 in both parameter sets.
        /// </summary>
        public System.String Target 
        { 
            get
            {
                return GetString(ColumnNames.Target);
            }
            set
            {
                SetString(ColumnNames.Target, value);
            }
        }
        /// <summary>
        /// Non-Unicode text column, VarChar for OleDb and Varchar2 for Oracle, both with size 0. If
        /// codes existed for it, SetCodeColumns would give it a description column named
        /// "UploadStatusDesc".
        /// </summary>
        public System.String UploadStatus 
        { 
            get
            {
                return GetString(ColumnNames.UploadStatus);
            }
            set
            {
                SetString(ColumnNames.UploadStatus, value);
            }
        }
        /// <summary>
        /// Integer column, read and written as a nullable Int32 like the other integer columns.
        /// </summary>
        public System.Nullable<System.Int32> TryCount 
        { 
            get
            {
                return GetInt(ColumnNames.TryCount);
            }
            set
            {
                SetInt(ColumnNames.TryCount, value);
            }
        }
        /// <summary>
        /// Sized 1 in both parameter sets, like MarcRecordStatus.
        /// </summary>
        public System.String Locked 
        { 
            get
            {
                return GetString(ColumnNames.Locked);
            }
            set
            {
                SetString(ColumnNames.Locked, value);
            }
        }
        /// <summary>
        /// Text column sized 254 in both parameter sets, like Target.
        /// </summary>
        public System.String ActionUri 
        { 
            get
            {
                return GetString(ColumnNames.ActionUri);
            }
            set
            {
                SetString(ColumnNames.ActionUri, value);
            }
        }
        /// <summary>
        /// Nullable like every other integer column here. Nothing in this class treats it as a key.
        /// </summary>
        public System.Nullable<System.Int32> Id 
        { 
            get
            {
                return GetInt(ColumnNames.Id);
            }
            set
            {
                SetInt(ColumnNames.Id, value);
            }
        }
        /// <summary>
        /// Non-Unicode text with size 0 in both parameter sets, the same definition as
        /// UploadStatus.
        /// </summary>
        public System.String SourceTable 
        { 
            get
            {
                return GetString(ColumnNames.SourceTable);
            }
            set
            {
                SetString(ColumnNames.SourceTable, value);
            }
        }
        /// <summary>
        /// The only date column in the view. It goes through GetDateTime and SetDateTime and is
        /// defined as DBTimeStamp for OleDb and Date for Oracle.
        /// </summary>
        public System.Nullable<System.DateTime> StatusDate 
        { 
            get
            {
                return GetDateTime(ColumnNames.StatusDate);
            }
            set
            {
                SetDateTime(ColumnNames.StatusDate, value);
            }
        }
        /// <summary>
        /// Integer column, read and written as a nullable Int32.
        /// </summary>
        public System.Nullable<System.Int32> UploadStatusId 
        { 
            get
            {
                return GetInt(ColumnNames.UploadStatusId);
            }
            set
            {
                SetInt(ColumnNames.UploadStatusId, value);
            }
        }
        /// <summary>
        /// Integer column, read and written as a nullable Int32.
        /// </summary>
        public System.Nullable<System.Int32> EventId 
        { 
            get
            {
                return GetInt(ColumnNames.EventId);
            }
            set
            {
                SetInt(ColumnNames.EventId, value);
            }
        }
        /// <summary>
        /// Integer column, read and written as a nullable Int32. It is the last of the eighteen
        /// value properties, one for each ColumnNames entry.
        /// </summary>
        public System.Nullable<System.Int32> StockitemId 
        { 
            get
            {
                return GetInt(ColumnNames.StockitemId);
            }
            set
            {
                SetInt(ColumnNames.StockitemId, value);
            }
        }
        /// <summary>
        /// Built on first use and then reused, so every condition set through Where lands in the
        /// same clause until FlushData clears it.
        /// </summary>
        public WhereClause Where
        {
            get 
            {
                if(whereClause == null)
                {
                    // The clause is handed this entity so that its tear-off can later reach
                    // ConnectionString and Query. Nothing is added to the query until a column
                    // property of the clause is read.
                    whereClause = new WhereClause(this);
                }
                
                return whereClause;
            }
        }
        /// <summary>
        /// Built on first use and reused, like Where, until FlushData clears it.
        /// </summary>
        public AggregateClause Aggregate
        {
            get
            {
                if(aggregateClause == null)
                {
                    // Built the same way as the where clause; no aggregate entry reaches the query
                    // until a column property is read.
                    aggregateClause = new AggregateClause(this);
                }	
                
                return aggregateClause;
            }
        }
        /// <summary>
        /// Built on first use and reused, like Where, until FlushData clears it.
        /// </summary>
        public HavingClause Having
        {
            get
            {
                if(havingClause == null)
                {
                    // Built the same way as the where clause; no having entry reaches the query
                    // until a column property is read.
                    havingClause = new HavingClause(this);
                }	
                
                return havingClause;
            }
        }

        /// <summary>
        /// Drops the cached clause builders before the base class clears its data. Without this,
        /// the next Where, Aggregate or Having access would hand back parameters that belong to the
        /// old query.
        /// </summary>
        public override void FlushData()
        {
            // With the three fields cleared, the next access to Where, Aggregate or Having builds
            // a new clause whose column properties start with no cached parameter.
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
            // The base class clears its own state after the clause fields are dropped. This
            // override adds nothing beyond that.
            base.FlushData();
        }

        /// <summary>
        /// Maps a database column name to its friendly name by reading the property of that name on
        /// ColumnDBNames. The lookup is case-sensitive: "CATALOGUEID" gives "CatalogueId", while
        /// "CatalogueId" finds no property.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {	
            // Type.GetProperty throws ArgumentNullException for a null name, so colName must not
            // be null. An unknown name gives null instead and ends in the empty-string branch.
            PropertyInfo props = typeof(ColumnDBNames).GetProperty(colName);
            // An empty string means the name is unknown. SetCodeColumns relies on this to leave
            // such columns unrenamed.
            if(props == null)
            {
                return string.Empty;
            }
            else
            {
                // GetValue with a null target works because every ColumnDBNames property is
                // static, and the cast holds because each of them returns a string.
                string colFriendlyName = (string)props.GetValue(null, null);
                return colFriendlyName;
            }
        }

        /// <summary>
        /// Does the reverse of GetColumnFriendlyName by reading ColumnNames: "CatalogueId" gives
        /// "CATALOGUEID". An unknown name returns an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {	
            // The same lookup against ColumnNames. For example, "UploadStatus" yields
            // "UPLOADSTATUS", and "UPLOADSTATUS" yields an empty string because ColumnNames has no
            // property of that name.
            PropertyInfo props = typeof(ColumnNames).GetProperty(colName);
            if(props == null)
            {
                return string.Empty;
            }
            else
            {
                // ColumnNames properties are static strings, so the null target and the cast both
                // hold.
                string colDBName = (string)props.GetValue(null, null);
                return colDBName;
            }
        }

        /// <summary>
        /// Returns the code-to-description map for a property name, or an empty dictionary.
        /// _SruTransactionsViewCodes declares no properties, so the lookup finds nothing even when
        /// CodeColumns is on.
        /// </summary>
        public Dictionary<string,string> GetCodeColumn(string colName)
        {	
            // A new dictionary is returned on every path and never null, so GetTable and
            // GetCodeColumnData can read Count without a null check.
            var codeValue = new Dictionary<string,string>();
            // CodeColumns is still false from the constructor unless a caller changed it. In that
            // case the block is skipped and the empty dictionary comes back.
            if (base.CodeColumns == true)
            {
                PropertyInfo props = typeof(_SruTransactionsViewCodes).GetProperty(colName);
                if(props != null)
                {
                    // A property of any type other than Dictionary<string,string> would make this
                    // cast throw InvalidCastException.
                    codeValue = (Dictionary<string,string>)props.GetValue(null, null);
                }
            }
            return codeValue;
        }
        /// <summary>
        /// Describes the view from the OleDb parameter definitions, one Column per Parameters
        /// property. Code descriptions are left empty, so this needs no database connection.
        /// </summary>
        public Table GetTable()
        {
            // Filled in the order GetProperties returns, one Column per Parameters property, which
            // gives eighteen columns for this view.
            var columns = new List<Column>();
            // GetProperties does not promise declaration order, so callers should find columns by
            // name rather than by position.
            var props = typeof(Parameters).GetProperties();

            // The length check only guards the loop. With no properties the table is still built,
            // with an empty column list.
            if (props.Length > 0)
            {
                // Each GetValue(null, null) call runs a static getter that builds a new
                // OleDbParameter, so the metadata read in this loop comes from a fresh object each
                // time and nothing is shared between columns.
                for (int i = 0; i < props.Length; i++)
                {
                    // the property name
                    var propName = props[i].Name;
                    // Relies on Parameters and ColumnNames having properties with the same names.
                    // A Parameters property without a match gets an empty database name.
                    var colDBName = GetColumnDBName(propName);
                    // the database object for this property
                    var dbColumn = ((OleDbParameter)props[i].GetValue(null, null));
                    // the equivant DOM type
                    var colDataType = dbColumn.DbType.ToString();
                    // the column length for Char and VarChar
                    var colLength = dbColumn.Size;
                    // the precision of a decimal type
                    var colPrecision = dbColumn.Precision;
                    // the scale or numbers right of the decimal point
                    var colScale = dbColumn.Scale;
                    // the code values if any
                    var codes = GetCodeColumn(propName);
                    // now just the code definititions
                    var codeValues = new CodeValues();
                    // make the column
                    var col = new Column(colDBName, propName, colDataType, colLength, colPrecision, colScale, codes, codeValues);
                    // At this point colDataType is the DbType name derived from the OleDbType in
                    // Parameters, for example "Int32" for the Integer columns. colPrecision and
                    // colScale are 0 because no definition sets them.
                    columns.Add(col);
                }
            }

            // make the table
            var tbl = new Table("SruTransactionsView", "SRUTRANSACTIONSVIEW", TalratixDatabase.LOCAL.ToString(), false, columns);
            // The result does not depend on DataTable or on any query state, so it can be built
            // before the entity has loaded anything.
            return tbl;
        }

        /// <summary>
        /// Does the same as GetTable, but also loads code descriptions through the four connection
        /// strings. It is used by SetCodeColumns when no table is passed in.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            var columns = new List<Column>();
            // Reflects over the OleDb Parameters set even when the entity talks to Oracle, so
            // column metadata never comes from ParametersOracle.
            var props = typeof(Parameters).GetProperties();

            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {
                    // the property name
                    var propName = props[i].Name;
                    var colDBName = GetColumnDBName(propName);
                    // the database object for this property
                    var dbColumn = ((OleDbParameter)props[i].GetValue(null, null));
                    // the equivant DOM type
                    var colDataType = dbColumn.DbType.ToString();
                    // the column length for Char and VarChar
                    var colLength = dbColumn.Size;
                    // the precision of a decimal type
                    var colPrecision = dbColumn.Precision;
                    // the scale or numbers right of the decimal point
                    var colScale = dbColumn.Scale;
                    // the code values if any
                    var codes = GetCodeColumn(propName);
                    // now just the code definititions
                    var codeValues = GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    // make the column
                    var col = new Column(colDBName, propName, colDataType, colLength, colPrecision, colScale, codes, codeValues);
                    // The only difference from GetTable is the codeValues argument. Because
                    // GetCodeColumn only finds a map if _SruTransactionsViewCodes declares a
                    // property, codes is empty here, GetCodeColumnData returns an empty
                    // CodeValues, and the connection strings go unused.
                    columns.Add(col);
                }
            }

            // make the table
            var tbl = new Table("SruTransactionsView", "SRUTRANSACTIONSVIEW", TalratixDatabase.LOCAL.ToString(), false, columns);
            return tbl;
        }

        /// <summary>
        /// Loads description data for one column. It only does work when code columns are on and
        /// the column has codes; otherwise it returns an empty CodeValues without touching the
        /// database.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string,string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {	
            // This empty object is what the method returns whenever the guard below is false.
            var codeValue = new CodeValues();
            // The && stops the evaluation when CodeColumns is off, so codes is only read when code
            // columns are on. It must not be null then; GetCodeColumn never returns null, so the
            // calls from GetTableAndCodeValues meet this.
            if (base.CodeColumns == true && codes.Count > 0)
            {
                // t serves only to find the nested type. The property lookup further down uses
                // typeof directly.
                Type t = typeof(_SruTransactionsView);
                // The nested code-values type is found by name, so renaming
                // _SruTransactionsViewCodeValues breaks this lookup at run time and not at compile
                // time.
                Type v = t.GetNestedType("_SruTransactionsViewCodeValues");
                // The argument array and the type array must stay in step: four strings in the
                // order CAT, LIB, LOCAL, STATS, matching the constructor's parameter order.
                object[] args = new object[]{ connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] types = new Type[4] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // This relies on the four-string constructor. With any other signature
                // GetConstructor returns null and the call fails.
                var obj = v.GetConstructor(types).Invoke(args);
                // GetProperty returns null when colName names no public property found on the
                // code-values type, and the GetValue on the next line then throws.
                PropertyInfo props = typeof(_SruTransactionsViewCodeValues).GetProperty(colName);
                // The property is read from the object just built, so any use it makes of the
                // connection strings happens during this call. The cast requires a
                // Dictionary<object, object>.
                var val = (Dictionary<object, object>)props.GetValue(obj, null);
                // A column whose lookup yields no entries is left out, so it later gets no
                // description column.
                if (val.Count > 0)
                {
                    // The entry is keyed by the property name passed in, which is the friendly
                    // column name and not the database name.
                    codeValue.Add(colName, val);
                }
            }
            return codeValue;
        }

        /// <summary>
        /// Renames the result columns to friendly names and, when code columns and addCodes are
        /// both on, adds a "&lt;Name&gt;Desc" text column filled from the code lookups. It returns
        /// the number of rows.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            // set the friendly column names
            string colFriendlyName = string.Empty;
            // Renaming has to come first, because the later check matches on FriendlyName.
            // Skipping this step would mean no description column is ever added.
            for(int cols = 0; cols < DataTable.Columns.Count; cols++)
            {
                // For a result column named "UPLOADSTATUS" this returns "UploadStatus". A column
                // spelled in any other case, or one not in the view such as a computed column,
                // gives an empty string and keeps its name.
                colFriendlyName = GetColumnFriendlyName(DataTable.Columns[cols].ColumnName);
                if (colFriendlyName != string.Empty)
                {
                    // DataTable comes from the base class. With no columns this loop does nothing,
                    // and with no rows the method later returns 0.
                    DataTable.Columns[cols].ColumnName = colFriendlyName;
                }
            }
            // now set code value description columns
            if(CodeColumns == true)
            {
                // Both switches are needed: CodeColumns on the entity and addCodes on this call.
                // If either is off, only the renaming above takes effect.
                if (addCodes == true)
                {
                    // A table the caller already loaded is reused to avoid another round of code
                    // lookups. Only a null argument triggers a fresh load.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    // Collects one CodeValues per description column added, for the fill pass
                    // below.
                    var columns = new List<CodeValues>();
                    // first determine which columns have code value descriptions
                    for(int ds = 0; ds < seletedTable.Columns.Count; ds++)
                    {
                        // The columns come from the Table description, so their FriendlyName
                        // values match the property names the rename step has just applied to
                        // DataTable.
                        Column c = seletedTable.Columns[ds];
                        bool codeValueExists = false;
                        // A column without codes is passed over at once.
                        if(c.CodeValues.Codes.Count > 0)
                        {
                            // A description column is added only when the result actually holds
                            // the source column, so a query that selected fewer columns gets no
                            // description column without a source.
                            if (DataTable.Columns.Contains(seletedTable.Columns[ds].FriendlyName) == true)
                            {
                                codeValueExists = false;
                                // Example: codes {"A": "A", "B": "Bravo"} stop at "B" and the
                                // column is added, while {"A": "A", "B": "B"} leave
                                // codeValueExists false and nothing is added.
                                foreach(KeyValuePair<string, string> e in c.CodeValues.Codes)
                                {
                                    // this makes sure that if all the code key values and code values are the same this column is not added.
                                    if (!(e.Key.Equals(e.Value)))
                                    {
                                        codeValueExists = true;
                                        break;
                                    }
                                }
                                if (codeValueExists == true)
                                {
                                    // Example: a column named UploadStatus gets an
                                    // "UploadStatusDesc" column. The four-letter suffix is taken
                                    // off again further down.
                                    DataColumn colDesc = new DataColumn(c.FriendlyName + "Desc", Type.GetType("System.String"));
                                    // DataColumnCollection throws if a column of this name is
                                    // already present, so this path expects one call per loaded
                                    // result.
                                    DataTable.Columns.Add(colDesc);
                                    var codeVal = new CodeValues();
                                    // The description column's name is passed first so that the
                                    // fill pass can match this entry against column names.
                                    codeVal.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
                                    columns.Add(codeVal);
                                }
                            }
                        }	
                    }
                    // now set code value description columns
                    if(columns.Count > 0)
                    {
                        // Working variables reused across cells; a value left over from one cell
                        // carries no meaning for the next.
                        string cn = string.Empty;
                        string colDesc = string.Empty;
                        string key = string.Empty;
                        // Walks every cell of every row, but only columns whose names end in
                        // "Desc" and have an entry in the list are filled. A source column that
                        // happens to end in "Desc" is skipped because Find returns null for it.
                        for(int cnt = 0; cnt < DataTable.Rows.Count; cnt ++)
                        {
                            // Only rows present on entry are visited, and none are added or
                            // removed.
                            DataRow r = DataTable.Rows[cnt];
                            // Columns.Count now includes the description columns just added, so
                            // each new column is reached in every row.
                            for (int cols = 0; cols < DataTable.Columns.Count; cols++)
                            {
                                colDesc = DataTable.Columns[cols].ColumnName;
                                if(colDesc.EndsWith("Desc"))
                                {
                                    // The name match ignores case.
                                    CodeValues codeVal = columns.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    // A null result means this "Desc" column has no entry in the
                                    // list, so the cell is left as it is.
                                    if(codeVal != null)
                                    {
                                        // Removing the last four characters takes "Desc" off, so
                                        // "UploadStatusDesc" becomes "UploadStatus", which is the
                                        // source column.
                                        cn = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The string cast throws when the cell holds DBNull or
                                            // a value that is not a string, and the dictionary
                                            // indexer throws KeyNotFoundException for an unknown
                                            // key. Both go to the catch below.
                                            key = (string)r[cn];
                                            r[colDesc] = codeVal.Codes[key];
                                        }
                                        catch
                                        {
                                            // On any failure the raw source value is copied. A
                                            // code with no entry, say "Z" when only "A" and "B"
                                            // are mapped, shows as "Z" in the description column,
                                            // and an empty source cell leaves DBNull there too.
                                            r[colDesc] = r[cn];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }            
            }
            // The count is taken after the changes to the columns. Rows are never added or
            // removed, so it matches the row count on entry.
            return DataTable.Rows.Count;
        }

        /// <summary>
        /// Represents the parameters of this entity engine.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Holds only the entity reference. The per-column parameters are created when they are
            /// first asked for.
            /// </summary>
            public WhereClause(DataEntity entity)
            {
                // Through this entity the tear-off gets both the connection string for the
                // provider test and the Query that collects the parameters.
                this.entity = entity;
            }
            
            /// <summary>
            /// The first read creates the parameter through TearOff, which also adds it to the
            /// query. Later reads return the same object, so setting a value on it again changes
            /// one condition rather than adding a second one.
            /// </summary>
            public WhereParameter CatalogueId
            {
                get
                {
                    if(catalogueId == null)
                    {
                        catalogueId = TearOff.CatalogueId;
                    }
                    return catalogueId;
                }
            }

            /// <summary>
            /// Cached like CatalogueId. The condition targets column "CATALOGUELINE1".
            /// </summary>
            public WhereParameter CatalogueLine1
            {
                get
                {
                    if(catalogueLine1 == null)
                    {
                        catalogueLine1 = TearOff.CatalogueLine1;
                    }
                    return catalogueLine1;
                }
            }

            /// <summary>
            /// Cached like CatalogueId. The condition targets column "CATALOGUELINE2".
            /// </summary>
            public WhereParameter CatalogueLine2
            {
                get
                {
                    if(catalogueLine2 == null)
                    {
                        catalogueLine2 = TearOff.CatalogueLine2;
                    }
                    return catalogueLine2;
                }
            }

            /// <summary>
            /// Cached like CatalogueId. The condition targets column "CATALOGUELINE3".
            /// </summary>
            public WhereParameter CatalogueLine3
            {
                get
                {
                    if(catalogueLine3 == null)
                    {
                        catalogueLine3 = TearOff.CatalogueLine3;
                    }
                    return catalogueLine3;
                }
            }

            /// <summary>
            /// Cached like CatalogueId. The condition targets column "CATALOGUELINE4".
            /// </summary>
            public WhereParameter CatalogueLine4
            {
                get
                {
                    if(catalogueLine4 == null)
                    {
                        catalogueLine4 = TearOff.CatalogueLine4;
                    }
                    return catalogueLine4;
                }
            }

            /// <summary>
            /// Cached like CatalogueId. The condition targets the one-character column
            /// "MARCRECORDSTATUS".
            /// </summary>
            public WhereParameter MarcRecordStatus
            {
                get
                {
                    if(marcRecordStatus == null)
                    {
                        marcRecordStatus = TearOff.MarcRecordStatus;
                    }
                    return marcRecordStatus;
                }
            }

            /// <summary>
            /// Cached like CatalogueId. The condition targets the integer column "SRUTARGETID".
            /// </summary>
            public WhereParameter SruTargetId
            {
                get
                {
                    if(sruTargetId == null)
                    {
                        sruTargetId = TearOff.SruTargetId;
                    }
                    return sruTargetId;
                }
            }

            public WhereParameter Target
            {
                get
                {
                    if(target == null)
                    {
                        target = TearOff.Target;
                    }
                    return target;
                }
            }

            /// <summary>
            /// Cached like CatalogueId. For a second condition on the same column, for example a
            /// range, a caller has to go through TearOff.UploadStatus, since this property always
            /// returns the first one.
            /// </summary>
            public WhereParameter UploadStatus
            {
                get
                {
                    if(uploadStatus == null)
                    {
                        uploadStatus = TearOff.UploadStatus;
                    }
                    return uploadStatus;
                }
            }

            public WhereParameter TryCount
            {
                get
                {
                    if(tryCount == null)
                    {
                        tryCount = TearOff.TryCount;
                    }
                    return tryCount;
                }
            }

            public WhereParameter Locked
            {
                get
                {
                    if(locked == null)
                    {
                        locked = TearOff.Locked;
                    }
                    return locked;
                }
            }

            public WhereParameter ActionUri
            {
                get
                {
                    if(actionUri == null)
                    {
                        actionUri = TearOff.ActionUri;
                    }
                    return actionUri;
                }
            }

            /// <summary>
            /// Cached like the others. Reading Where.Id and then Where.TearOff.Id leaves two ID
            /// conditions in the query.
            /// </summary>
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

            public WhereParameter SourceTable
            {
                get
                {
                    if(sourceTable == null)
                    {
                        sourceTable = TearOff.SourceTable;
                    }
                    return sourceTable;
                }
            }

            /// <summary>
            /// Cached like the others. Depending on the provider, the parameter behind it is
            /// DBTimeStamp or OracleDbType.Date.
            /// </summary>
            public WhereParameter StatusDate
            {
                get
                {
                    if(statusDate == null)
                    {
                        statusDate = TearOff.StatusDate;
                    }
                    return statusDate;
                }
            }

            public WhereParameter UploadStatusId
            {
                get
                {
                    if(uploadStatusId == null)
                    {
                        uploadStatusId = TearOff.UploadStatusId;
                    }
                    return uploadStatusId;
                }
            }

            public WhereParameter EventId
            {
                get
                {
                    if(eventId == null)
                    {
                        eventId = TearOff.EventId;
                    }
                    return eventId;
                }
            }

            /// <summary>
            /// The last cached where property. Each of the eighteen has its own field below and
            /// shares the single TearOff.
            /// </summary>
            public WhereParameter StockitemId
            {
                get
                {
                    if(stockitemId == null)
                    {
                        stockitemId = TearOff.StockitemId;
                    }
                    return stockitemId;
                }
            }

            /// <summary>
            /// Shared by all properties of this clause. Its own properties do not cache, unlike the
            /// clause properties above.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    // Created once per clause, so every tear-off read on this clause goes through
                    // one WhereParameterTearOff that points back here.
                    if(tearOff == null)
                    {
                        tearOff = new WhereParameterTearOff(this);
                    }
                    return tearOff;
                }
            }

        #region WhereParameterTearOff

            /// <summary>
            /// Each property here creates a new WhereParameter and adds it to the entity's query on
            /// every read. Reading one twice therefore adds two conditions.
            /// </summary>
            public class WhereParameterTearOff
            {
                /// <summary>
                /// Keeps the clause so each property can reach the clause's private entity field.
                /// </summary>
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                public WhereParameter CatalogueId
                {
                    get
                    {
                        WhereParameter param;
                        // An Oracle connection is recognised only by "CONNECT_DATA=" appearing in
                        // the connection string. Any other string gets the OleDb parameter
                        // definition. The same test is repeated in every property below.
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.CatalogueId, ParametersOracle.CatalogueId);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.CatalogueId, Parameters.CatalogueId);
                        }	
                        
                        // The parameter is added to the query before it is returned, so a value
                        // set on it afterwards still takes part in the query.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Oracle branch uses ParametersOracle.CatalogueLine1, NVarchar2 size 100.
                /// Otherwise Parameters.CatalogueLine1, VarWChar size 100.
                /// </summary>
                public WhereParameter CatalogueLine1
                {
                    get
                    {
                        WhereParameter param;
                        // A string containing "(CONNECT_DATA=(SERVICE_NAME=x))" takes the Oracle
                        // branch. One that spells it "connect_data=" in lower case does not,
                        // because Contains compares case-sensitively.
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.CatalogueLine1, ParametersOracle.CatalogueLine1);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.CatalogueLine1, Parameters.CatalogueLine1);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Provider choice as in CatalogueId, with size 100 text definitions in both sets.
                /// </summary>
                public WhereParameter CatalogueLine2
                {
                    get
                    {
                        WhereParameter param;
                        // ConnectionString must be set before the first read. A null value makes
                        // this Contains call throw NullReferenceException, and no parameter is
                        // added.
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.CatalogueLine2, ParametersOracle.CatalogueLine2);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.CatalogueLine2, Parameters.CatalogueLine2);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Provider choice as in CatalogueId, with size 100 text definitions in both sets.
                /// </summary>
                public WhereParameter CatalogueLine3
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.CatalogueLine3, ParametersOracle.CatalogueLine3);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.CatalogueLine3, Parameters.CatalogueLine3);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Provider choice as in CatalogueId, with size 100 text definitions in both sets.
                /// </summary>
                public WhereParameter CatalogueLine4
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.CatalogueLine4, ParametersOracle.CatalogueLine4);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.CatalogueLine4, Parameters.CatalogueLine4);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Oracle gets NVarchar2 size 1 and OleDb gets VarWChar size 1.
                /// </summary>
                public WhereParameter MarcRecordStatus
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.MarcRecordStatus, ParametersOracle.MarcRecordStatus);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.MarcRecordStatus, Parameters.MarcRecordStatus);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Oracle gets Int32 and OleDb gets Integer, both with size 0.
                /// </summary>
                public WhereParameter SruTargetId
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.SruTargetId, ParametersOracle.SruTargetId);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.SruTargetId, Parameters.SruTargetId);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Oracle gets NVarchar2 size 254 and OleDb gets VarWChar size 254.
                /// </summary>
                public WhereParameter Target
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Target, ParametersOracle.Target);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Target, Parameters.Target);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Oracle gets Varchar2 and OleDb gets VarChar, both with size 0. These are the
                /// non-Unicode types, unlike most text columns here.
                /// </summary>
                public WhereParameter UploadStatus
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.UploadStatus, ParametersOracle.UploadStatus);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.UploadStatus, Parameters.UploadStatus);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Oracle gets Int32 and OleDb gets Integer.
                /// </summary>
                public WhereParameter TryCount
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.TryCount, ParametersOracle.TryCount);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.TryCount, Parameters.TryCount);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Oracle gets NVarchar2 size 1 and OleDb gets VarWChar size 1.
                /// </summary>
                public WhereParameter Locked
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Locked, ParametersOracle.Locked);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Locked, Parameters.Locked);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Oracle gets NVarchar2 size 254 and OleDb gets VarWChar size 254.
                /// </summary>
                public WhereParameter ActionUri
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.ActionUri, ParametersOracle.ActionUri);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.ActionUri, Parameters.ActionUri);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Oracle gets Int32 and OleDb gets Integer.
                /// </summary>
                public WhereParameter Id
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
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
                
                /// <summary>
                /// Oracle gets Varchar2 and OleDb gets VarChar, both with size 0.
                /// </summary>
                public WhereParameter SourceTable
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.SourceTable, ParametersOracle.SourceTable);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.SourceTable, Parameters.SourceTable);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Oracle gets OracleDbType.Date and OleDb gets DBTimeStamp. This is the only date
                /// condition in the view.
                /// </summary>
                public WhereParameter StatusDate
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.StatusDate, ParametersOracle.StatusDate);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.StatusDate, Parameters.StatusDate);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Oracle gets Int32 and OleDb gets Integer.
                /// </summary>
                public WhereParameter UploadStatusId
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.UploadStatusId, ParametersOracle.UploadStatusId);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.UploadStatusId, Parameters.UploadStatusId);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Oracle gets Int32 and OleDb gets Integer.
                /// </summary>
                public WhereParameter EventId
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.EventId, ParametersOracle.EventId);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.EventId, Parameters.EventId);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Oracle gets Int32 and OleDb gets Integer.
                /// </summary>
                public WhereParameter StockitemId
                {
                    get
                    {
                        WhereParameter param;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.StockitemId, ParametersOracle.StockitemId);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.StockitemId, Parameters.StockitemId);
                        }	
                        
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// The back-reference through which every property reaches entity. It is public,
                /// while the matching field in the aggregate and having tear-offs is private.
                /// </summary>
                public WhereClause whereClause;
            }
        #endregion
            
            /// <summary>
            /// Private, but the nested tear-off can still read it, because C# gives nested types
            /// access to the private members of the type that contains them.
            /// </summary>
            private DataEntity entity;
            /// <summary>
            /// One cache field per column property. Each stays null until its property is first
            /// read and is never reset inside the clause, so dropping the whole clause through
            /// FlushData is the only way to clear them.
            /// </summary>
            private WhereParameter catalogueId;
            private WhereParameter catalogueLine1;
            private WhereParameter catalogueLine2;
            private WhereParameter catalogueLine3;
            private WhereParameter catalogueLine4;
            private WhereParameter marcRecordStatus;
            private WhereParameter sruTargetId;
            private WhereParameter target;
            private WhereParameter uploadStatus;
            private WhereParameter tryCount;
            private WhereParameter locked;
            private WhereParameter actionUri;
            private WhereParameter id;
            private WhereParameter sourceTable;
            private WhereParameter statusDate;
            private WhereParameter uploadStatusId;
            private WhereParameter eventId;
            private WhereParameter stockitemId;
            /// <summary>
            /// Holds the single tear-off built by the TearOff property.
            /// </summary>
            private WhereParameterTearOff tearOff;
        }

        /// <summary>
        /// Builds aggregate column entries. As with WhereClause, the properties cache the first
        /// parameter and TearOff adds a new one on each read.
        /// </summary>
        public class AggregateClause
        {
            /// <summary>
            /// Holds only the entity reference. The aggregate parameters are created on demand.
            /// </summary>
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            /// <summary>
            /// Caches the first AggregateParameter for "CATALOGUEID". Reading TearOff.CatalogueId
            /// instead adds another entry on each read.
            /// </summary>
            public AggregateParameter CatalogueId
            {
                get
                {
                    if(catalogueId == null)
                    {
                        catalogueId = TearOff.CatalogueId;
                    }	
                    return catalogueId;
                }
            }

            /// <summary>
            /// Cached like CatalogueId, for "CATALOGUELINE1".
            /// </summary>
            public AggregateParameter CatalogueLine1
            {
                get
                {
                    if(catalogueLine1 == null)
                    {
                        catalogueLine1 = TearOff.CatalogueLine1;
                    }	
                    return catalogueLine1;
                }
            }

            public AggregateParameter CatalogueLine2
            {
                get
                {
                    if(catalogueLine2 == null)
                    {
                        catalogueLine2 = TearOff.CatalogueLine2;
                    }	
                    return catalogueLine2;
                }
            }

            public AggregateParameter CatalogueLine3
            {
                get
                {
                    if(catalogueLine3 == null)
                    {
                        catalogueLine3 = TearOff.CatalogueLine3;
                    }	
                    return catalogueLine3;
                }
            }

            public AggregateParameter CatalogueLine4
            {
                get
                {
                    if(catalogueLine4 == null)
                    {
                        catalogueLine4 = TearOff.CatalogueLine4;
                    }	
                    return catalogueLine4;
                }
            }

            /// <summary>
            /// Cached like CatalogueId, for "MARCRECORDSTATUS".
            /// </summary>
            public AggregateParameter MarcRecordStatus
            {
                get
                {
                    if(marcRecordStatus == null)
                    {
                        marcRecordStatus = TearOff.MarcRecordStatus;
                    }	
                    return marcRecordStatus;
                }
            }

            public AggregateParameter SruTargetId
            {
                get
                {
                    if(sruTargetId == null)
                    {
                        sruTargetId = TearOff.SruTargetId;
                    }	
                    return sruTargetId;
                }
            }

            public AggregateParameter Target
            {
                get
                {
                    if(target == null)
                    {
                        target = TearOff.Target;
                    }	
                    return target;
                }
            }

            /// <summary>
            /// Cached like CatalogueId, for "UPLOADSTATUS". A second aggregate over the same column
            /// needs TearOff.UploadStatus.
            /// </summary>
            public AggregateParameter UploadStatus
            {
                get
                {
                    if(uploadStatus == null)
                    {
                        uploadStatus = TearOff.UploadStatus;
                    }	
                    return uploadStatus;
                }
            }

            public AggregateParameter TryCount
            {
                get
                {
                    if(tryCount == null)
                    {
                        tryCount = TearOff.TryCount;
                    }	
                    return tryCount;
                }
            }

            public AggregateParameter Locked
            {
                get
                {
                    if(locked == null)
                    {
                        locked = TearOff.Locked;
                    }	
                    return locked;
                }
            }

            public AggregateParameter ActionUri
            {
                get
                {
                    if(actionUri == null)
                    {
                        actionUri = TearOff.ActionUri;
                    }	
                    return actionUri;
                }
            }

            /// <summary>
            /// Cached like CatalogueId, for "ID".
            /// </summary>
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

            public AggregateParameter SourceTable
            {
                get
                {
                    if(sourceTable == null)
                    {
                        sourceTable = TearOff.SourceTable;
                    }	
                    return sourceTable;
                }
            }

            /// <summary>
            /// Cached like CatalogueId, for "STATUSDATE".
            /// </summary>
            public AggregateParameter StatusDate
            {
                get
                {
                    if(statusDate == null)
                    {
                        statusDate = TearOff.StatusDate;
                    }	
                    return statusDate;
                }
            }

            public AggregateParameter UploadStatusId
            {
                get
                {
                    if(uploadStatusId == null)
                    {
                        uploadStatusId = TearOff.UploadStatusId;
                    }	
                    return uploadStatusId;
                }
            }

            public AggregateParameter EventId
            {
                get
                {
                    if(eventId == null)
                    {
                        eventId = TearOff.EventId;
                    }	
                    return eventId;
                }
            }

            /// <summary>
            /// The last cached aggregate property. Each of the eighteen keeps its own field below.
            /// </summary>
            public AggregateParameter StockitemId
            {
                get
                {
                    if(stockitemId == null)
                    {
                        stockitemId = TearOff.StockitemId;
                    }	
                    return stockitemId;
                }
            }

            public AggregateParameterTearOff TearOff
            {
                get
                {
                    // Created once per clause and shared by every aggregate property on it.
                    if(tearOff == null)
                    {
                        tearOff = new AggregateParameterTearOff(this);
                    }
                    return tearOff;
                }
            }

        #region AggregateParameterTearOff

            /// <summary>
            /// Each read adds a new aggregate parameter to the query. Unlike the where parameters,
            /// these do not depend on the provider, so there is no Oracle test.
            /// </summary>
            public class AggregateParameterTearOff
            {
                /// <summary>
                /// Keeps the clause so each property can reach the clause's private entity field.
                /// </summary>
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                public AggregateParameter CatalogueId
                {
                    get
                    {
                        // Only the column name is passed. No provider-specific definition is
                        // attached, so the connection string is never read on this path and no
                        // null check on it is needed.
                        AggregateParameter param = new AggregateParameter(ColumnNames.CatalogueId);
                        // Added to the query before it is returned, like the where parameters, so
                        // settings made later on the returned object still apply.
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter CatalogueLine1
                {
                    get
                    {
                        // Same pattern as CatalogueId: a new entry for "CATALOGUELINE1" on each
                        // read.
                        AggregateParameter param = new AggregateParameter(ColumnNames.CatalogueLine1);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter CatalogueLine2
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.CatalogueLine2);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter CatalogueLine3
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.CatalogueLine3);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter CatalogueLine4
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.CatalogueLine4);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter MarcRecordStatus
                {
                    get
                    {
                        // Same pattern: a new entry for "MARCRECORDSTATUS" on each read.
                        AggregateParameter param = new AggregateParameter(ColumnNames.MarcRecordStatus);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter SruTargetId
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.SruTargetId);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter Target
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.Target);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter UploadStatus
                {
                    get
                    {
                        // Same pattern: a new entry for "UPLOADSTATUS" on each read.
                        AggregateParameter param = new AggregateParameter(ColumnNames.UploadStatus);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter TryCount
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.TryCount);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter Locked
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.Locked);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter ActionUri
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.ActionUri);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter Id
                {
                    get
                    {
                        // Same pattern: a new entry for "ID" on each read.
                        AggregateParameter param = new AggregateParameter(ColumnNames.Id);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter SourceTable
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.SourceTable);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter StatusDate
                {
                    get
                    {
                        // Same pattern: a new entry for "STATUSDATE" on each read.
                        AggregateParameter param = new AggregateParameter(ColumnNames.StatusDate);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter UploadStatusId
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.UploadStatusId);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter EventId
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.EventId);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter StockitemId
                {
                    get
                    {
                        // Same pattern: a new entry for "STOCKITEMID" on each read.
                        AggregateParameter param = new AggregateParameter(ColumnNames.StockitemId);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Set once by the constructor. It is private, and this nested class reaches the
                /// clause's entity through it.
                /// </summary>
                private AggregateClause aggregateClause;
            }
        #endregion
            
            /// <summary>
            /// Read by the nested tear-off through C#'s nested-type access to private members.
            /// </summary>
            private DataEntity entity;
            /// <summary>
            /// One cache field per column, null until the matching property is first read, and
            /// cleared only when FlushData drops the clause.
            /// </summary>
            private AggregateParameter catalogueId;
            private AggregateParameter catalogueLine1;
            private AggregateParameter catalogueLine2;
            private AggregateParameter catalogueLine3;
            private AggregateParameter catalogueLine4;
            private AggregateParameter marcRecordStatus;
            private AggregateParameter sruTargetId;
            private AggregateParameter target;
            private AggregateParameter uploadStatus;
            private AggregateParameter tryCount;
            private AggregateParameter locked;
            private AggregateParameter actionUri;
            private AggregateParameter id;
            private AggregateParameter sourceTable;
            private AggregateParameter statusDate;
            private AggregateParameter uploadStatusId;
            private AggregateParameter eventId;
            private AggregateParameter stockitemId;
            private AggregateParameterTearOff tearOff;
        }

        /// <summary>
        /// Builds having conditions. As with WhereClause, the properties cache the first parameter
        /// and TearOff adds a new one on each read.
        /// </summary>
        public class HavingClause
        {
            /// <summary>
            /// Holds only the entity reference. Having parameters are created on demand.
            /// </summary>
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            /// <summary>
            /// Caches the first HavingParameter for "CATALOGUEID". TearOff.CatalogueId adds another
            /// entry on each read.
            /// </summary>
            public HavingParameter CatalogueId
            {
                get
                {
                    if(catalogueId == null)
                    {
                        catalogueId = TearOff.CatalogueId;
                    }	
                    return catalogueId;
                }
            }

            /// <summary>
            /// Cached like CatalogueId, for "CATALOGUELINE1".
            /// </summary>
            public HavingParameter CatalogueLine1
            {
                get
                {
                    if(catalogueLine1 == null)
                    {
                        catalogueLine1 = TearOff.CatalogueLine1;
                    }	
                    return catalogueLine1;
                }
            }

            public HavingParameter CatalogueLine2
            {
                get
                {
                    if(catalogueLine2 == null)
                    {
                        catalogueLine2 = TearOff.CatalogueLine2;
                    }	
                    return catalogueLine2;
                }
            }

            public HavingParameter CatalogueLine3
            {
                get
                {
                    if(catalogueLine3 == null)
                    {
                        catalogueLine3 = TearOff.CatalogueLine3;
                    }	
                    return catalogueLine3;
                }
            }

            public HavingParameter CatalogueLine4
            {
                get
                {
                    if(catalogueLine4 == null)
                    {
                        catalogueLine4 = TearOff.CatalogueLine4;
                    }	
                    return catalogueLine4;
                }
            }

            /// <summary>
            /// Cached like CatalogueId, for "MARCRECORDSTATUS".
            /// </summary>
            public HavingParameter MarcRecordStatus
            {
                get
                {
                    if(marcRecordStatus == null)
                    {
                        marcRecordStatus = TearOff.MarcRecordStatus;
                    }	
                    return marcRecordStatus;
                }
            }

            public HavingParameter SruTargetId
            {
                get
                {
                    if(sruTargetId == null)
                    {
                        sruTargetId = TearOff.SruTargetId;
                    }	
                    return sruTargetId;
                }
            }

            public HavingParameter Target
            {
                get
                {
                    if(target == null)
                    {
                        target = TearOff.Target;
                    }	
                    return target;
                }
            }

            /// <summary>
            /// Cached like CatalogueId, for "UPLOADSTATUS". A second having condition on it needs
            /// TearOff.UploadStatus.
            /// </summary>
            public HavingParameter UploadStatus
            {
                get
                {
                    if(uploadStatus == null)
                    {
                        uploadStatus = TearOff.UploadStatus;
                    }	
                    return uploadStatus;
                }
            }

            public HavingParameter TryCount
            {
                get
                {
                    if(tryCount == null)
                    {
                        tryCount = TearOff.TryCount;
                    }	
                    return tryCount;
                }
            }

            public HavingParameter Locked
            {
                get
                {
                    if(locked == null)
                    {
                        locked = TearOff.Locked;
                    }	
                    return locked;
                }
            }

            public HavingParameter ActionUri
            {
                get
                {
                    if(actionUri == null)
                    {
                        actionUri = TearOff.ActionUri;
                    }	
                    return actionUri;
                }
            }

            /// <summary>
            /// Cached like CatalogueId, for "ID".
            /// </summary>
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

            public HavingParameter SourceTable
            {
                get
                {
                    if(sourceTable == null)
                    {
                        sourceTable = TearOff.SourceTable;
                    }	
                    return sourceTable;
                }
            }

            /// <summary>
            /// Cached like CatalogueId, for "STATUSDATE".
            /// </summary>
            public HavingParameter StatusDate
            {
                get
                {
                    if(statusDate == null)
                    {
                        statusDate = TearOff.StatusDate;
                    }	
                    return statusDate;
                }
            }

            public HavingParameter UploadStatusId
            {
                get
                {
                    if(uploadStatusId == null)
                    {
                        uploadStatusId = TearOff.UploadStatusId;
                    }	
                    return uploadStatusId;
                }
            }

            public HavingParameter EventId
            {
                get
                {
                    if(eventId == null)
                    {
                        eventId = TearOff.EventId;
                    }	
                    return eventId;
                }
            }

            /// <summary>
            /// The last cached having property. Each of the eighteen keeps its own field below.
            /// </summary>
            public HavingParameter StockitemId
            {
                get
                {
                    if(stockitemId == null)
                    {
                        stockitemId = TearOff.StockitemId;
                    }	
                    return stockitemId;
                }
            }

            public HavingParameterTearOff TearOff
            {
                get
                {
                    // Created once per clause and shared by every having property on it.
                    if(tearOff == null)
                    {
                        tearOff = new HavingParameterTearOff(this);
                    }
                    return tearOff;
                }
            }

        #region HavingParameterTearOff

            /// <summary>
            /// Each read adds a new having parameter to the query, with no provider test.
            /// </summary>
            public class HavingParameterTearOff
            {
                /// <summary>
                /// Keeps the clause so each property can reach the clause's private entity field.
                /// </summary>
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public HavingParameter CatalogueId
                {
                    get
                    {
                        // Only the column name is passed, so the connection string is not read and
                        // no provider test is made.
                        HavingParameter param = new HavingParameter(ColumnNames.CatalogueId);
                        // Added to the query before it is returned, so settings made later on the
                        // returned object still apply.
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter CatalogueLine1
                {
                    get
                    {
                        // Same pattern: a new entry for "CATALOGUELINE1" on each read.
                        HavingParameter param = new HavingParameter(ColumnNames.CatalogueLine1);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter CatalogueLine2
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.CatalogueLine2);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter CatalogueLine3
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.CatalogueLine3);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter CatalogueLine4
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.CatalogueLine4);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter MarcRecordStatus
                {
                    get
                    {
                        // Same pattern: a new entry for "MARCRECORDSTATUS" on each read.
                        HavingParameter param = new HavingParameter(ColumnNames.MarcRecordStatus);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter SruTargetId
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.SruTargetId);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter Target
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Target);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter UploadStatus
                {
                    get
                    {
                        // Same pattern: a new entry for "UPLOADSTATUS" on each read.
                        HavingParameter param = new HavingParameter(ColumnNames.UploadStatus);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter TryCount
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.TryCount);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter Locked
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Locked);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter ActionUri
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.ActionUri);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter Id
                {
                    get
                    {
                        // Same pattern: a new entry for "ID" on each read.
                        HavingParameter param = new HavingParameter(ColumnNames.Id);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter SourceTable
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.SourceTable);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter StatusDate
                {
                    get
                    {
                        // Same pattern: a new entry for "STATUSDATE" on each read.
                        HavingParameter param = new HavingParameter(ColumnNames.StatusDate);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter UploadStatusId
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.UploadStatusId);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter EventId
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.EventId);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter StockitemId
                {
                    get
                    {
                        // Same pattern: a new entry for "STOCKITEMID" on each read.
                        HavingParameter param = new HavingParameter(ColumnNames.StockitemId);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Set once by the constructor and private to the tear-off.
                /// </summary>
                private HavingClause havingClause;
            }
        #endregion
            
            /// <summary>
            /// Read by the nested tear-off through C#'s nested-type access to private members.
            /// </summary>
            private DataEntity entity;
            /// <summary>
            /// One cache field per column, null until the matching property is first read, and
            /// cleared only when FlushData drops the clause.
            /// </summary>
            private HavingParameter catalogueId;
            private HavingParameter catalogueLine1;
            private HavingParameter catalogueLine2;
            private HavingParameter catalogueLine3;
            private HavingParameter catalogueLine4;
            private HavingParameter marcRecordStatus;
            private HavingParameter sruTargetId;
            private HavingParameter target;
            private HavingParameter uploadStatus;
            private HavingParameter tryCount;
            private HavingParameter locked;
            private HavingParameter actionUri;
            private HavingParameter id;
            private HavingParameter sourceTable;
            private HavingParameter statusDate;
            private HavingParameter uploadStatusId;
            private HavingParameter eventId;
            private HavingParameter stockitemId;
            private HavingParameterTearOff tearOff;
        }
        
        /// <summary>
        /// Property name to database column name. The property names must stay identical to those
        /// in Parameters, because GetTable pairs them by reflection.
        /// </summary>
        public class ColumnNames
        {
            /// <summary>
            /// Each getter returns the same literal on every call. These strings are the keys given
            /// to GetInt, SetInt and the other accessors, and the column names for where, aggregate
            /// and having parameters.
            /// </summary>
            public static string CatalogueId {get{return "CATALOGUEID";}}
            public static string CatalogueLine1 {get{return "CATALOGUELINE1";}}
            public static string CatalogueLine2 {get{return "CATALOGUELINE2";}}
            public static string CatalogueLine3 {get{return "CATALOGUELINE3";}}
            public static string CatalogueLine4 {get{return "CATALOGUELINE4";}}
            public static string MarcRecordStatus {get{return "MARCRECORDSTATUS";}}
            public static string SruTargetId {get{return "SRUTARGETID";}}
            public static string Target {get{return "TARGET";}}
            public static string UploadStatus {get{return "UPLOADSTATUS";}}
            public static string TryCount {get{return "TRYCOUNT";}}
            public static string Locked {get{return "LOCKED";}}
            public static string ActionUri {get{return "ACTIONURI";}}
            /// <summary>
            /// The shortest key here. Result columns are matched against it case-sensitively in
            /// ColumnDBNames, so only "ID" maps back to "Id".
            /// </summary>
            public static string Id {get{return "ID";}}
            public static string SourceTable {get{return "SOURCETABLE";}}
            public static string StatusDate {get{return "STATUSDATE";}}
            public static string UploadStatusId {get{return "UPLOADSTATUSID";}}
            public static string EventId {get{return "EVENTID";}}
            public static string StockitemId {get{return "STOCKITEMID";}}
        }

        /// <summary>
        /// Database column name to friendly name. The property names are the upper-case column
        /// names, so GetColumnFriendlyName can look them up directly from a result column name.
        /// </summary>
        public class ColumnDBNames
        {
            /// <summary>
            /// Mirrors ColumnNames entry for entry. A new column needs a matching pair in both name
            /// classes, a definition in each parameter class and a tear-off property, or the
            /// reflection lookups return empty strings.
            /// </summary>
            public static string CATALOGUEID {get{return "CatalogueId";}}
            public static string CATALOGUELINE1 {get{return "CatalogueLine1";}}
            public static string CATALOGUELINE2 {get{return "CatalogueLine2";}}
            public static string CATALOGUELINE3 {get{return "CatalogueLine3";}}
            public static string CATALOGUELINE4 {get{return "CatalogueLine4";}}
            public static string MARCRECORDSTATUS {get{return "MarcRecordStatus";}}
            public static string SRUTARGETID {get{return "SruTargetId";}}
            public static string TARGET {get{return "Target";}}
            public static string UPLOADSTATUS {get{return "UploadStatus";}}
            public static string TRYCOUNT {get{return "TryCount";}}
            public static string LOCKED {get{return "Locked";}}
            public static string ACTIONURI {get{return "ActionUri";}}
            /// <summary>
            /// Maps "ID" back to "Id". A result column named "Id" or "id" finds no property and
            /// keeps its name during renaming.
            /// </summary>
            public static string ID {get{return "Id";}}
            public static string SOURCETABLE {get{return "SourceTable";}}
            public static string STATUSDATE {get{return "StatusDate";}}
            public static string UPLOADSTATUSID {get{return "UploadStatusId";}}
            public static string EVENTID {get{return "EventId";}}
            public static string STOCKITEMID {get{return "StockitemId";}}
        }

        /// <summary>
        /// OleDb definitions for each column. The type and size here become the column metadata in
        /// GetTable. A size of 0 is given for numeric, date and unsized text columns.
        /// </summary>
        protected class Parameters
        {
            /// <summary>
            /// Each getter builds a new parameter, so a caller that sets Value on one does not
            /// affect later reads. The class is protected, so only this class and its derived
            /// entities use it directly.
            /// </summary>
            public static OleDbParameter CatalogueId
            {
                get
                {
                    // The "@" prefix is part of the parameter name, and the Oracle set uses the
                    // same names.
                    OleDbParameter parameter = new OleDbParameter("@CATALOGUEID", OleDbType.Integer, 0);
                    return parameter;
                }
            }

            public static OleDbParameter CatalogueLine1
            {
                get
                {
                    // VarWChar size 100. The same definition is repeated for CatalogueLine2 to
                    // CatalogueLine4, and GetTable reports 100 as their length.
                    OleDbParameter parameter = new OleDbParameter("@CATALOGUELINE1", OleDbType.VarWChar, 100);
                    return parameter;
                }
            }

            public static OleDbParameter CatalogueLine2
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@CATALOGUELINE2", OleDbType.VarWChar, 100);
                    return parameter;
                }
            }

            public static OleDbParameter CatalogueLine3
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@CATALOGUELINE3", OleDbType.VarWChar, 100);
                    return parameter;
                }
            }

            public static OleDbParameter CatalogueLine4
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@CATALOGUELINE4", OleDbType.VarWChar, 100);
                    return parameter;
                }
            }

            public static OleDbParameter MarcRecordStatus
            {
                get
                {
                    // The size of 1 limits this parameter to a single character. Locked has the
                    // same limit.
                    OleDbParameter parameter = new OleDbParameter("@MARCRECORDSTATUS", OleDbType.VarWChar, 1);
                    return parameter;
                }
            }

            public static OleDbParameter SruTargetId
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@SRUTARGETID", OleDbType.Integer, 0);
                    return parameter;
                }
            }

            public static OleDbParameter Target
            {
                get
                {
                    // VarWChar size 254. ActionUri has the same definition, and GetTable reports
                    // 254 for both.
                    OleDbParameter parameter = new OleDbParameter("@TARGET", OleDbType.VarWChar, 254);
                    return parameter;
                }
            }

            public static OleDbParameter UploadStatus
            {
                get
                {
                    // Unlike the other text columns this one is non-Unicode VarChar with no size.
                    // SourceTable is defined the same way.
                    OleDbParameter parameter = new OleDbParameter("@UPLOADSTATUS", OleDbType.VarChar, 0);
                    return parameter;
                }
            }

            public static OleDbParameter TryCount
            {
                get
                {
                    // Integer with size 0, like every other integer column here. The 0 is the size
                    // GetTable reports for it.
                    OleDbParameter parameter = new OleDbParameter("@TRYCOUNT", OleDbType.Integer, 0);
                    return parameter;
                }
            }

            public static OleDbParameter Locked
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@LOCKED", OleDbType.VarWChar, 1);
                    return parameter;
                }
            }

            public static OleDbParameter ActionUri
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@ACTIONURI", OleDbType.VarWChar, 254);
                    return parameter;
                }
            }

            public static OleDbParameter Id
            {
                get
                {
                    // Integer with size 0. GetTable reports its DbType from this definition.
                    OleDbParameter parameter = new OleDbParameter("@ID", OleDbType.Integer, 0);
                    return parameter;
                }
            }

            public static OleDbParameter SourceTable
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@SOURCETABLE", OleDbType.VarChar, 0);
                    return parameter;
                }
            }

            public static OleDbParameter StatusDate
            {
                get
                {
                    // The only date definition. GetTable reports its DbType and a size of 0.
                    OleDbParameter parameter = new OleDbParameter("@STATUSDATE", OleDbType.DBTimeStamp, 0);
                    return parameter;
                }
            }

            public static OleDbParameter UploadStatusId
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@UPLOADSTATUSID", OleDbType.Integer, 0);
                    return parameter;
                }
            }

            public static OleDbParameter EventId
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@EVENTID", OleDbType.Integer, 0);
                    return parameter;
                }
            }

            public static OleDbParameter StockitemId
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@STOCKITEMID", OleDbType.Integer, 0);
                    // The last of the eighteen definitions, matching the eighteen ColumnNames
                    // entries by name.
                    return parameter;
                }
            }

        }
        /// <summary>
        /// Oracle counterparts of Parameters, chosen when the connection string contains
        /// "CONNECT_DATA=". Types and sizes follow the OleDb set; the dates use OracleDbType.Date.
        /// </summary>
        protected class ParametersOracle
        {
            /// <summary>
            /// OracleDbType.Int32 with size 0 mirrors the OleDb Integer definition. Like the OleDb
            /// getters, each read builds a new object.
            /// </summary>
            public static OracleParameter CatalogueId
            {
                get
                {
                    // The "@" prefix is kept here as in the OleDb set.
                    OracleParameter parameter = new OracleParameter("@CATALOGUEID", OracleDbType.Int32, 0);
                    return parameter;
                }
            }

            public static OracleParameter CatalogueLine1
            {
                get
                {
                    // NVarchar2 size 100, the Oracle match for VarWChar size 100. The same holds
                    // for CatalogueLine2 to CatalogueLine4.
                    OracleParameter parameter = new OracleParameter("@CATALOGUELINE1", OracleDbType.NVarchar2, 100);
                    return parameter;
                }
            }

            public static OracleParameter CatalogueLine2
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@CATALOGUELINE2", OracleDbType.NVarchar2, 100);
                    return parameter;
                }
            }

            public static OracleParameter CatalogueLine3
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@CATALOGUELINE3", OracleDbType.NVarchar2, 100);
                    return parameter;
                }
            }

            public static OracleParameter CatalogueLine4
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@CATALOGUELINE4", OracleDbType.NVarchar2, 100);
                    return parameter;
                }
            }

            public static OracleParameter MarcRecordStatus
            {
                get
                {
                    // NVarchar2 size 1, as for Locked.
                    OracleParameter parameter = new OracleParameter("@MARCRECORDSTATUS", OracleDbType.NVarchar2, 1);
                    return parameter;
                }
            }

            public static OracleParameter SruTargetId
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@SRUTARGETID", OracleDbType.Int32, 0);
                    return parameter;
                }
            }

            public static OracleParameter Target
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@TARGET", OracleDbType.NVarchar2, 254);
                    return parameter;
                }
            }

            public static OracleParameter UploadStatus
            {
                get
                {
                    // Varchar2 with size 0, the Oracle match for the OleDb VarChar definition.
                    // SourceTable is defined the same way.
                    OracleParameter parameter = new OracleParameter("@UPLOADSTATUS", OracleDbType.Varchar2, 0);
                    return parameter;
                }
            }

            public static OracleParameter TryCount
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@TRYCOUNT", OracleDbType.Int32, 0);
                    return parameter;
                }
            }

            public static OracleParameter Locked
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@LOCKED", OracleDbType.NVarchar2, 1);
                    return parameter;
                }
            }

            public static OracleParameter ActionUri
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@ACTIONURI", OracleDbType.NVarchar2, 254);
                    return parameter;
                }
            }

            public static OracleParameter Id
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@ID", OracleDbType.Int32, 0);
                    return parameter;
                }
            }

            public static OracleParameter SourceTable
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@SOURCETABLE", OracleDbType.Varchar2, 0);
                    return parameter;
                }
            }

            public static OracleParameter StatusDate
            {
                get
                {
                    // OracleDbType.Date is the Oracle match for the OleDb DBTimeStamp definition
                    // of the same column.
                    OracleParameter parameter = new OracleParameter("@STATUSDATE", OracleDbType.Date, 0);
                    return parameter;
                }
            }

            public static OracleParameter UploadStatusId
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@UPLOADSTATUSID", OracleDbType.Int32, 0);
                    return parameter;
                }
            }

            public static OracleParameter EventId
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@EVENTID", OracleDbType.Int32, 0);
                    return parameter;
                }
            }

            public static OracleParameter StockitemId
            {
                get
                {
                    // The last Oracle definition. Only the where tear-off reads this class, by
                    // explicit name and not by reflection.
                    OracleParameter parameter = new OracleParameter("@STOCKITEMID", OracleDbType.Int32, 0);
                    return parameter;
                }
            }

        }

        /// <summary>
        /// Declares no properties, so GetCodeColumn never finds a code map for this view.
        /// </summary>
        public class _SruTransactionsViewCodes
        {
        }
        /// <summary>
        /// Created by reflection in GetCodeColumnData through the four-string constructor. It
        /// declares no column properties of its own.
        /// </summary>
        public class _SruTransactionsViewCodeValues : DataEntityCodes
        {
            private string connectString = string.Empty;
            /// <summary>
            /// Leaves the four base connection strings as the base class sets them.
            /// GetCodeColumnData does not use this constructor, because it asks for the four-string
            /// signature.
            /// </summary>
            public _SruTransactionsViewCodeValues()
            {
                connectString = string.Empty;
            }
            /// <summary>
            /// The four connection strings are handed to the base class for any code lookups it
            /// performs.
            /// </summary>
            public _SruTransactionsViewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                connectString = string.Empty;
                // Assigned in the order CAT, LIB, LOCAL, STATS, the same order GetCodeColumnData
                // uses for its argument array.
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
        }
    }
}
