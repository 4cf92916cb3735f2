/*
 * Maps the STK_STATS_GROUP table of the STATS database onto a data entity with three string
 * columns: a depreciation account, a group code and a group description. It also builds the OLE DB
 * and Oracle insert, update and delete commands that write row changes back, keyed on STK_GROUP.
 * Where, Aggregate and Having each lazily create a clause object whose tear-off registers a new
 * parameter with the entity's shared Query, while the clause caches that parameter so repeated
 * access adds it only once. ColumnNames and ColumnDBNames translate between property names and
 * database column names, and reflection over Parameters drives the column metadata built by
 * GetTable and GetTableAndCodeValues. SetCodeColumns renames the entity's DataTable columns to the
 * property names and, when code columns are enabled, adds and fills description columns. FlushData
 * drops the cached clauses so the next query starts with fresh parameters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
    /// <summary>
    /// Encapsulates the 'STK_STATS_GROUP' table
    /// </summary>

    public abstract class _StockitemStatsGroups : Talratix.Data.Core.DataEntity
    {
        #region Constructor
        /// <summary>
        /// Fixes the table identity the base entity works against. It names STK_STATS_GROUP in the
        /// STATS database and marks it as a table rather than a view. It also turns CodeColumns
        /// off, and GetCodeColumn, GetCodeColumnData and SetCodeColumns all test that flag before
        /// doing any code lookup.
        /// </summary>
        public _StockitemStatsGroups()
        {
            base.Table = "STK_STATS_GROUP";
            base.IsView = false;
            // Convert.ToString of this same value is what GetTable and GetTableAndCodeValues
            // report as the table's database, so the two stay consistent.
            base.DatabaseValue = TalratixDatabase.STATS;

            // With this false, GetCodeColumn returns an empty dictionary, GetCodeColumnData
            // returns empty CodeValues, and SetCodeColumns only renames columns, unless the flag
            // is set to true later.
            base.CodeColumns = false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Reads and writes the STK_DEPR_ACCOUNT value through the base entity, keyed by the
        /// database column name from ColumnNames rather than the property name.
        /// </summary>
        public string DepreciationAccount
        {
            get { return base.GetString(ColumnNames.DepreciationAccount); }
            set { base.SetString(ColumnNames.DepreciationAccount, value); }
        }

        /// <summary>
        /// Maps STK_GROUP, the column the update and delete commands use in their WHERE clause to
        /// find the row, so it acts as the row key when changes are written back.
        /// </summary>
        public string Code
        {
            get { return base.GetString(ColumnNames.Code); }
            set { base.SetString(ColumnNames.Code, value); }
        }

        /// <summary>
        /// Maps STK_GROUP_DESC. Its OLE DB and Oracle parameters are declared with size 50, against
        /// 8 for the account and 3 for the code.
        /// </summary>
        public string Name
        {
            get { return base.GetString(ColumnNames.Name); }
            set { base.SetString(ColumnNames.Name, value); }
        }

        #endregion

        #region Where Clause
        /// <summary>
        /// Holds the entity the filters apply to and hands out WhereParameter objects for the three
        /// columns. Each one is added to that entity's Query the first time it is requested through
        /// this clause.
        /// </summary>
        public class WhereClause
        {
            private DataEntity entity;

            #region Constructors
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
            #endregion

            #region WhereParameter TearOff's
            /// <summary>
            /// Builds a fresh WhereParameter on every property access and registers it immediately.
            /// Reading the same tear-off property twice therefore adds two filters to the query.
            /// The cached properties on WhereClause are the way to get a single one.
            /// </summary>
            public class WhereParameterTearOff
            {
                public _StockitemStatsGroups.WhereClause whereClause;

                public WhereParameterTearOff(_StockitemStatsGroups.WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                public Talratix.Data.Core.WhereParameter DepreciationAccount
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;

                        // A connection string containing CONNECT_DATA= is an Oracle connect
                        // descriptor, so the filter is paired with an OracleParameter (Varchar2).
                        // Any other connection gets the OleDbParameter (VarWChar) with the same
                        // name and size.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new Talratix.Data.Core.WhereParameter(_StockitemStatsGroups.ColumnNames.DepreciationAccount, _StockitemStatsGroups.ParametersOracle.DepreciationAccount);
                        else
                            where = new Talratix.Data.Core.WhereParameter(_StockitemStatsGroups.ColumnNames.DepreciationAccount, _StockitemStatsGroups.Parameters.DepreciationAccount);

                        // Registering here, before the parameter is returned, means a caller that
                        // only reads the property and never sets a value still adds the filter to
                        // the query.
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public Talratix.Data.Core.WhereParameter Code
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;

                        // Same provider test as for DepreciationAccount. The Code filter gets a
                        // size-3 parameter in either provider.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new Talratix.Data.Core.WhereParameter(_StockitemStatsGroups.ColumnNames.Code, _StockitemStatsGroups.ParametersOracle.Code);
                        else
                            where = new Talratix.Data.Core.WhereParameter(_StockitemStatsGroups.ColumnNames.Code, _StockitemStatsGroups.Parameters.Code);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public Talratix.Data.Core.WhereParameter Name
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;

                        // Same provider test. The Name filter gets a size-50 parameter in either
                        // provider.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new Talratix.Data.Core.WhereParameter(_StockitemStatsGroups.ColumnNames.Name, _StockitemStatsGroups.ParametersOracle.Name);
                        else
                            where = new Talratix.Data.Core.WhereParameter(_StockitemStatsGroups.ColumnNames.Name, _StockitemStatsGroups.Parameters.Name);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            }
            #endregion

            #region WhereParameter Properties

            /// <summary>
            /// Caches the first parameter produced by the tear-off. Where.DepreciationAccount then
            /// always returns the same object and registers it with Query only on the first read.
            /// </summary>
            public Talratix.Data.Core.WhereParameter DepreciationAccount
            {
                get
                {
                    if (depreciationAccount == null)
                    {
                        depreciationAccount = TearOff.DepreciationAccount;
                    }
                    return depreciationAccount;
                }
            }

            /// <summary>
            /// Lazy cache for the group-code filter. The tear-off, and therefore the
            /// AddWhereParameter call, runs only while the field is null.
            /// </summary>
            public Talratix.Data.Core.WhereParameter Code
            {
                get
                {
                    if (code == null)
                    {
                        code = TearOff.Code;
                    }
                    return code;
                }
            }

            /// <summary>
            /// Lazy cache for the description filter, following the same once-only registration as
            /// the other two columns.
            /// </summary>
            public Talratix.Data.Core.WhereParameter Name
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


            private Talratix.Data.Core.WhereParameter depreciationAccount;
            private Talratix.Data.Core.WhereParameter code;
            private Talratix.Data.Core.WhereParameter name;

            #endregion

            /// <summary>
            /// Created once per WhereClause and kept, so all cached filters and any direct tear-off
            /// calls go through the same instance bound to this clause's entity.
            /// </summary>
            public _StockitemStatsGroups.WhereClause.WhereParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new _StockitemStatsGroups.WhereClause.WhereParameterTearOff(this);
                    }
                    return tearOff;
                }
            }

            private _StockitemStatsGroups.WhereClause.WhereParameterTearOff tearOff;
        }

        /// <summary>
        /// Creates the WhereClause on first use, bound to this entity. FlushData sets the field
        /// back to null, so the next access after a flush gets a new clause with empty caches.
        /// </summary>
        public _StockitemStatsGroups.WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    whereClause = new _StockitemStatsGroups.WhereClause(this);
                }

                return whereClause;
            }
        }

        private _StockitemStatsGroups.WhereClause whereClause;
        #endregion

        #region Aggregate Clause
        /// <summary>
        /// Mirrors WhereClause for aggregate expressions. It has no provider switch because an
        /// AggregateParameter is built from the column name alone.
        /// </summary>
        public class AggregateClause
        {
            private DataEntity entity;

            #region Constructors
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
            #endregion

            #region AggregateParameter TearOff's
            /// <summary>
            /// Each property read constructs a new AggregateParameter for the column's database
            /// name and adds it to the entity's Query before returning it.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(_StockitemStatsGroups.AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                public Talratix.Data.Core.AggregateParameter DepreciationAccount
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(ColumnNames.DepreciationAccount);
                        // Adds the parameter to the entity's Query at the moment it is created, so
                        // even an unused read leaves an aggregate registered.
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public Talratix.Data.Core.AggregateParameter Code
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(ColumnNames.Code);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public Talratix.Data.Core.AggregateParameter Name
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(ColumnNames.Name);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                private _StockitemStatsGroups.AggregateClause aggregateClause;
            }
            #endregion

            #region AggregateParameter Properties

            /// <summary>
            /// Caches the first aggregate for the column so Aggregate.DepreciationAccount registers
            /// only one aggregate per clause instance.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter DepreciationAccount
            {
                get
                {
                    if (depreciationAccount == null)
                    {
                        depreciationAccount = TearOff.DepreciationAccount;
                    }
                    return depreciationAccount;
                }
            }

            /// <summary>
            /// Once-only cache for the group-code aggregate. A second aggregate on the same column
            /// has to come through TearOff.Code directly.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter Code
            {
                get
                {
                    if (code == null)
                    {
                        code = TearOff.Code;
                    }
                    return code;
                }
            }

            /// <summary>
            /// Once-only cache for the description aggregate, reset only when FlushData discards
            /// the whole clause.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter Name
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


            private Talratix.Data.Core.AggregateParameter depreciationAccount;
            private Talratix.Data.Core.AggregateParameter code;
            private Talratix.Data.Core.AggregateParameter name;

            #endregion

            /// <summary>
            /// Lazily creates the single tear-off that this aggregate clause's cached properties
            /// draw from.
            /// </summary>
            public _StockitemStatsGroups.AggregateClause.AggregateParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new _StockitemStatsGroups.AggregateClause.AggregateParameterTearOff(this);
                    }
                    return tearOff;
                }
            }

            private _StockitemStatsGroups.AggregateClause.AggregateParameterTearOff tearOff;
        }

        /// <summary>
        /// Creates the AggregateClause on first use. FlushData clears the field so the following
        /// query gets fresh aggregate caches.
        /// </summary>
        public _StockitemStatsGroups.AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                {
                    aggregateClause = new _StockitemStatsGroups.AggregateClause(this);
                }

                return aggregateClause;
            }
        }
        private _StockitemStatsGroups.AggregateClause aggregateClause;

        #endregion

        #region HavingClause 
        /// <summary>
        /// Same lazy-clause pattern for HAVING conditions. Parameters are keyed only by database
        /// column name and are added to the entity's Query as they are made.
        /// </summary>
        public class HavingClause
        {
            private DataEntity entity;
            #region Constructors
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
            #endregion

            #region HavingParameter TearOff's
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(_StockitemStatsGroups.HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                /// <summary>
                /// Every read creates and registers another HavingParameter. Go through
                /// HavingClause's cached properties to get one condition per column.
                /// </summary>
                public Talratix.Data.Core.HavingParameter DepreciationAccount
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(ColumnNames.DepreciationAccount);
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public Talratix.Data.Core.HavingParameter Code
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(ColumnNames.Code);
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public Talratix.Data.Core.HavingParameter Name
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(ColumnNames.Name);
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                private _StockitemStatsGroups.HavingClause havingClause;
            }
            #endregion

            #region HavingParameter Properties

            /// <summary>
            /// Caches the first having condition on the account column so repeated reads return it
            /// without re-registering.
            /// </summary>
            public Talratix.Data.Core.HavingParameter DepreciationAccount
            {
                get
                {
                    if (depreciationAccount == null)
                    {
                        depreciationAccount = TearOff.DepreciationAccount;
                    }
                    return depreciationAccount;
                }
            }

            /// <summary>
            /// Once-only cache for the having condition on the group code.
            /// </summary>
            public Talratix.Data.Core.HavingParameter Code
            {
                get
                {
                    if (code == null)
                    {
                        code = TearOff.Code;
                    }
                    return code;
                }
            }

            /// <summary>
            /// Once-only cache for the having condition on the description.
            /// </summary>
            public Talratix.Data.Core.HavingParameter Name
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


            private Talratix.Data.Core.HavingParameter depreciationAccount;
            private Talratix.Data.Core.HavingParameter code;
            private Talratix.Data.Core.HavingParameter name;

            #endregion

            /// <summary>
            /// Single tear-off per HavingClause, created on first access and kept with the clause.
            /// </summary>
            public _StockitemStatsGroups.HavingClause.HavingParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new _StockitemStatsGroups.HavingClause.HavingParameterTearOff(this);
                    }
                    return tearOff;
                }
            }
            private _StockitemStatsGroups.HavingClause.HavingParameterTearOff tearOff;
        }

        /// <summary>
        /// Creates the HavingClause on first use. Like Where and Aggregate, it is reset by
        /// FlushData.
        /// </summary>
        public _StockitemStatsGroups.HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    havingClause = new _StockitemStatsGroups.HavingClause(this);
                }

                return havingClause;
            }
        }
        private _StockitemStatsGroups.HavingClause havingClause;
        #endregion

        /// <summary>
        /// Drops all three cached clause objects before the base flush runs. Afterwards, reading
        /// Where, Aggregate or Having builds new clause objects, and their cached parameters are
        /// added again to the entity's Query instead of old references being reused.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;
            havingClause = null;

            base.FlushData();
        }

        #region Column Data

        /// <summary>
        /// Turns a database column name into its property name by looking up a static property of
        /// that name on ColumnDBNames. For example, STK_GROUP returns "Code". The lookup is
        /// case-sensitive, and any name that is not a property, such as "Code" itself, returns
        /// string.Empty.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            Type t = typeof(_StockitemStatsGroups.ColumnDBNames);
            System.Reflection.PropertyInfo info = t.GetProperty(colName);

            if (info == null)
                return string.Empty;

            return (string)info.GetValue(null, null);
        }

        /// <summary>
        /// Reverse of GetColumnFriendlyName, reading ColumnNames by property name. For example,
        /// "Name" returns "STK_GROUP_DESC", and an unknown name returns string.Empty.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            Type t = typeof(_StockitemStatsGroups.ColumnNames);
            System.Reflection.PropertyInfo info = t.GetProperty(colName);

            if (info == null)
                return string.Empty;

            return (string)info.GetValue(null, null);
        }

        /// <summary>
        /// Always returns a dictionary, never null. It is empty unless CodeColumns is true and
        /// _StockitemStatsGroupsCodes has a static property named colName that holds the
        /// code-to-description map.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string,string> codes = new Dictionary<string,string>();

            if (CodeColumns == true)
            {
                Type t = typeof(_StockitemStatsGroups._StockitemStatsGroupsCodes);
                // _StockitemStatsGroupsCodes declares no properties, so for this table the lookup
                // finds nothing and the empty dictionary is returned.
                System.Reflection.PropertyInfo info = t.GetProperty(colName);

                if (info != null)
                    codes = (Dictionary<string, string>)info.GetValue(null, null);
            }

            return codes;
        }

        /// <summary>
        /// Builds column metadata by reflecting over the public static properties of Parameters.
        /// Each property name is the friendly column name, and its OleDbParameter supplies type and
        /// size. CodeValues stay empty here, unlike in GetTableAndCodeValues, so no database is
        /// touched.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();

            // Parameters is the source of truth for which columns appear. A column without a
            // matching property in Parameters is left out of the table description.
            System.Reflection.PropertyInfo[] piList = typeof(Parameters).GetProperties();

            if (piList.Length > 0)
            {
                for (int i = 0; i < piList.Length; i++)
                {
                    string colName = piList[i].Name;
                    string colDBName = GetColumnDBName(colName);
                    // Each getter returns a new OleDbParameter, so reading it here has no side
                    // effect on the commands. For Code this gives DbType String (from VarWChar),
                    // Size 3, and Precision and Scale 0 because none are set.
                    OleDbParameter param = (OleDbParameter) piList[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int dataLength = param.Size;
                    int dataPrecision = param.Precision;
                    int dataScale = param.Scale;

                    // Empty for this table while CodeColumns is false or
                    // _StockitemStatsGroupsCodes has no property for the column.
                    Dictionary<string, string> codes = GetCodeColumn(colName);

                    CodeValues valData = new CodeValues();
                        
                    Column col = new Column(colDBName, colName, dataType, dataLength, dataPrecision, dataScale,
                                            codes,valData);
                    columns.Add(col);
                }
            }


            // Describes the entity under its class-style name and its database table name, with
            // the database identifier converted to a string and a fixed false flag alongside the
            // column list.
            Table tbl = new Table("StockitemStatsGroups",                    "STK_STATS_GROUP",    Convert.ToString( TalratixDatabase.STATS),
                                  false,                columns);

            return tbl;
        }


        /// <summary>
        /// Same column walk as GetTable, but each column's CodeValues come from GetCodeColumnData.
        /// The four connection strings are passed on so code descriptions can be loaded from
        /// whichever database holds them.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            System.Reflection.PropertyInfo[] piList = typeof(Parameters).GetProperties();

            if (piList.Length > 0)
            {
                for (int i = 0; i < piList.Length; i++)
                {
                    string colName = piList[i].Name;
                    string colDBName = GetColumnDBName(colName);
                    OleDbParameter param = (OleDbParameter)piList[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int dataLength = param.Size;
                    int dataPrecision = param.Precision;
                    int dataScale = param.Scale;

                    Dictionary<string, string> codes = GetCodeColumn(colName);

                    // Returns empty CodeValues without using the connection strings unless
                    // CodeColumns is true and the column has codes.
                    CodeValues valData = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(colDBName, colName, dataType, dataLength, dataPrecision, dataScale,
                                            codes, valData);
                    columns.Add(col);
                }
            }


            Table tbl = new Table("StockitemStatsGroups", "STK_STATS_GROUP", Convert.ToString(TalratixDatabase.STATS),
                                  false, columns);

            return tbl;
        }

        /// <summary>
        /// Loads display values for one code column. It builds a _StockitemStatsGroupsCodeValues
        /// through its four-string constructor, then reads a property named after the column as a
        /// Dictionary&lt;object, object&gt;. The result is added only if that dictionary has
        /// entries. Otherwise, or when the guard fails, an empty CodeValues is returned.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            // The codes.Count test skips reflection and any database work for columns that
            // GetCodeColumn found no codes for.
            if (CodeColumns == true && codes.Count > 0)
            {
                Type t = typeof(_StockitemStatsGroups);

                Type codeValuesClasses = t.GetNestedType("_StockitemStatsGroupsCodeValues");
                object[] arguments = new object[] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
                Type[] argumentTypes = new Type[] {typeof(string), typeof(string), typeof(string), typeof(string)};

                // Reflection picks the constructor that takes exactly four strings, so the
                // connection strings reach the DataEntityCodes base properties before any property
                // is read.
                object obj = codeValuesClasses.GetConstructor(argumentTypes).Invoke(arguments);

                System.Reflection.PropertyInfo info = typeof(_StockitemStatsGroups._StockitemStatsGroupsCodeValues).GetProperty(colName);

                Dictionary<object, object> data = (Dictionary<object, object>)info.GetValue(obj, null);

                if (data.Count > 0)
                {
                    codeValues.Add(colName, data);
                }
            }

            return codeValues;
        }

        /// <summary>
        /// Returns the number of rows in DataTable. Columns are first renamed from database names
        /// to property names, so STK_GROUP becomes Code. When code columns are on and addCodes is
        /// true, a "&lt;name&gt;Desc" text column is added next to each coded column and filled
        /// with the description for each row's code. If seletedTable is null, it is built by
        /// GetTableAndCodeValues.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            string newColName = string.Empty;
            
            for (int i = 0; i < DataTable.Columns.Count; i++)
            {
                // Columns with no entry in ColumnDBNames, such as computed or already renamed
                // ones, get string.Empty and keep their names.
                newColName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                // This renaming must come before the Desc step, because that step looks columns up
                // by FriendlyName.
                if (!string.IsNullOrEmpty(newColName))
                    DataTable.Columns[i].ColumnName = newColName;
            }

            //Create the new desc columns
            if (CodeColumns == true)
            {
                if (addCodes == true)
                {
                    if (seletedTable == null)
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    List<CodeValues> colCodesToFill = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column col = seletedTable.Columns[i];
                        bool addColumn = false;
                        if (col.CodeValues.Codes.Count > 0)
                        {
                            // Only columns actually present in the loaded DataTable, under their
                            // friendly name, can get a description column.
                            if (DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                addColumn = false;

                                // A Desc column is added only if at least one code differs from
                                // its description. For example, {"A":"A","B":"B"} adds nothing,
                                // while {"A":"Alpha"} adds CodeDesc.
                                foreach (KeyValuePair<string, string> values in col.CodeValues.Codes)
                                {
                                    if (!values.Key.Equals(values.Value))
                                    {
                                        addColumn = true;
                                        break;
                                    }
                                }

                                if (addColumn == true)
                                {
                                    DataColumn newCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    DataTable.Columns.Add(newCol);

                                    CodeValues codeVal = new CodeValues();
                                    // The description column name is stored as the CodeColumn key
                                    // so the fill loop can find its code map from the column name
                                    // alone.
                                    codeVal.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                    colCodesToFill.Add(codeVal);
                                }
                            }

                        }
                    }
                        //Fill the desc columns
                    if (colCodesToFill.Count > 0)
                    {
                        string newData = string.Empty;
                        string colDesc = string.Empty;
                        string newDataDesc = string.Empty;

                        // Walks every row and every column. Only columns whose names end in "Desc"
                        // and match an entry in colCodesToFill, compared ignoring case, are
                        // filled.
                        for (int i = 0; i < DataTable.Rows.Count; i++)
                        {
                            DataRow r = DataTable.Rows[i];

                            for (int j = 0; j < DataTable.Columns.Count; j++)
                            {
                                colDesc = DataTable.Columns[j].ColumnName;

                                // Any existing column whose name happens to end in Desc is skipped
                                // by the Find below unless it was registered in colCodesToFill.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues codeValuesToFind = colCodesToFill.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (codeValuesToFind != null)
                                    {
                                        // Strips the four-character "Desc" suffix to get back the
                                        // source column. For example, "CodeDesc" becomes "Code".
                                        newData = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // Looks up the row's code in the map. For example,
                                            // with {"A1":"Alpha"}, a Code of "A1" gives CodeDesc
                                            // "Alpha".
                                            newDataDesc = (string)r[newData];
                                            r[colDesc] = codeValuesToFind.Codes[newDataDesc];
                                        }
                                        catch
                                        {
                                            // Any failure, such as a code not in the map or a null
                                            // value that cannot be cast to string, copies the raw
                                            // value instead. For example, a Code of "B2" with no
                                            // entry leaves CodeDesc "B2".
                                            r[colDesc] = r[newData];
                                        }
                                    }
                                }
                            }
                            
                        }
                    }

                }
            }

            return DataTable.Rows.Count;
        }

        #endregion
        #region Columns Struct
        /// <summary>
        /// Maps each property name to its database column. The static properties are found by name
        /// through reflection in GetColumnDBName, so the property names have to match those on
        /// Parameters.
        /// </summary>
        public class ColumnNames
        {
            public static string DepreciationAccount { get { return "STK_DEPR_ACCOUNT"; } }
            public static string Code { get { return "STK_GROUP"; } }
            public static string Name { get { return "STK_GROUP_DESC"; } }
        }
        #endregion
        #region ColumnDBNames Struct
        /// <summary>
        /// Inverse of ColumnNames, with property names equal to the database column names.
        /// GetColumnFriendlyName uses it to rename DataTable columns.
        /// </summary>
        public class ColumnDBNames
        {
            public static string STK_DEPR_ACCOUNT { get { return "DepreciationAccount"; } }
            public static string STK_GROUP { get { return "Code"; } }
            public static string STK_GROUP_DESC { get { return "Name"; } }
        }
        #endregion

        #region Parameters
        /// <summary>
        /// Each getter returns a new OleDbParameter, so every command gets its own instance and
        /// none is shared between commands. The property names also define the column list for
        /// GetTable.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter DepreciationAccount
            {
                get { return new OleDbParameter("@STK_DEPR_ACCOUNT", OleDbType.VarWChar, 8); }
            }

            public static OleDbParameter Code
            {
                get { return new OleDbParameter("@STK_GROUP", OleDbType.VarWChar, 3); }
            }

            public static OleDbParameter Name
            {
                get { return new OleDbParameter("@STK_GROUP_DESC", OleDbType.VarWChar, 50); }
            }

        }
        #endregion

        #region ParametersOracle
        /// <summary>
        /// Oracle counterparts of Parameters with matching names and sizes, typed Varchar2. They
        /// are used by the Oracle commands and by Where filters on Oracle connections.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter DepreciationAccount
            {
                get { return new OracleParameter("@STK_DEPR_ACCOUNT", OracleDbType.Varchar2, 8); }
            }

            public static OracleParameter Code
            {
                get { return new OracleParameter("@STK_GROUP", OracleDbType.Varchar2, 3); }
            }

            public static OracleParameter Name
            {
                get { return new OracleParameter("@STK_GROUP_DESC", OracleDbType.Varchar2, 50); }
            }

        }
        #endregion

        #region _StockitemStatsGroupsCodes
        /// <summary>
        /// Reflection target for GetCodeColumn. With no properties, it gives no column a code list.
        /// </summary>
        public class _StockitemStatsGroupsCodes
        {
        }
        #endregion
        #region _StockitemStatsGroupsCodeValues
        /// <summary>
        /// Reflection target for GetCodeColumnData, which reads a property named after a column as
        /// a Dictionary&lt;object, object&gt; of code values.
        /// </summary>
        public class _StockitemStatsGroupsCodeValues : DataEntityCodes
        {
            public _StockitemStatsGroupsCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// The constructor that GetCodeColumnData invokes by reflection. It copies the four
            /// connection strings into the inherited ConnectString properties.
            /// </summary>
            public _StockitemStatsGroupsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;

                ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
            }

            private string db = string.Empty;
        }
        #endregion

        #region Commands

        #region Insert, Update and Delete
        #region OleDB
        /// <summary>
        /// The INSERT uses positional ? markers, which OLE DB binds by order of addition. The three
        /// parameters must therefore be added in the same order as the column list. Each takes the
        /// row's Current value from its database column.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Insert Into " + Table);
            sb.AppendLine("(STK_DEPR_ACCOUNT, STK_GROUP, STK_GROUP_DESC)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?, ?)");

            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;

            param = cmd.Parameters.Add(Parameters.DepreciationAccount);
            param.SourceColumn = ColumnNames.DepreciationAccount;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Name);
            param.SourceColumn = ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Sets all three columns from the row's Current values, then matches the row with a fourth
        /// parameter bound to the Original STK_GROUP. This lets an edited code still locate the row
        /// by its old key. For example, changing Code from "A" to "B" runs SET STK_GROUP = 'B'
        /// WHERE STK_GROUP = 'A'.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Update " + Table);
            sb.AppendLine("Set ");
            sb.AppendLine("STK_DEPR_ACCOUNT = ?,");
            sb.AppendLine("STK_GROUP = ?,");
            sb.AppendLine("STK_GROUP_DESC = ?");
            sb.AppendLine("Where");
            sb.AppendLine("STK_GROUP = ?");

            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;

            param = cmd.Parameters.Add(Parameters.DepreciationAccount);
            param.SourceColumn = ColumnNames.DepreciationAccount;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Name);
            param.SourceColumn = ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;

            // This is the second parameter built from Parameters.Code. It is a separate new
            // instance, so setting its SourceVersion to Original does not affect the Current-bound
            // one added above.
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Deletes by the Original STK_GROUP, so the row can still be matched after the value has
        /// been edited in the DataTable.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Delete From " + Table);
            sb.AppendLine("Where");
            sb.AppendLine("STK_GROUP = ?");

            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;

            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Original;
            return cmd;
        }
        #endregion

        #region OracleDB
        /// <summary>
        /// Oracle INSERT with :1 to :3 placeholders. OracleCommand binds by position unless
        /// BindByName is set, so the add order below is what matches the values to the columns. The
        /// array only holds the added parameters so their source settings can be applied.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Insert Into " + Table);
            sb.AppendLine("(STK_DEPR_ACCOUNT, STK_GROUP, STK_GROUP_DESC)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2, :3)");

            cmd.CommandText = sb.ToString();

            OracleParameter[] param = new OracleParameter[3];

            param[0] = cmd.Parameters.Add(_StockitemStatsGroups.ParametersOracle.DepreciationAccount);
            param[0].SourceColumn = ColumnNames.DepreciationAccount;
            param[0].SourceVersion = DataRowVersion.Current;

            param[1] = cmd.Parameters.Add(_StockitemStatsGroups.ParametersOracle.Code);
            param[1].SourceColumn = ColumnNames.Code;
            param[1].SourceVersion = DataRowVersion.Current;

            param[2] = cmd.Parameters.Add(_StockitemStatsGroups.ParametersOracle.Name);
            param[2].SourceColumn = ColumnNames.Name;
            param[2].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Oracle form of the update. Positions 1 to 3 carry the Current values, and position 4
        /// carries the Original STK_GROUP used to find the row.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Update " + Table);
            sb.AppendLine("Set ");
            sb.AppendLine("STK_DEPR_ACCOUNT = :1,");
            sb.AppendLine("STK_GROUP = :2,");
            sb.AppendLine("STK_GROUP_DESC = :3");
            sb.AppendLine("Where");
            sb.AppendLine("STK_GROUP = :4");

            cmd.CommandText = sb.ToString();

            OracleParameter[] param = new OracleParameter[4];

            param[0] = cmd.Parameters.Add(_StockitemStatsGroups.ParametersOracle.DepreciationAccount);
            param[0].SourceColumn = ColumnNames.DepreciationAccount;
            param[0].SourceVersion = DataRowVersion.Current;

            param[1] = cmd.Parameters.Add(_StockitemStatsGroups.ParametersOracle.Code);
            param[1].SourceColumn = ColumnNames.Code;
            param[1].SourceVersion = DataRowVersion.Current;

            param[2] = cmd.Parameters.Add(_StockitemStatsGroups.ParametersOracle.Name);
            param[2].SourceColumn = ColumnNames.Name;
            param[2].SourceVersion = DataRowVersion.Current;

            param[3] = cmd.Parameters.Add(_StockitemStatsGroups.ParametersOracle.Code);
            param[3].SourceColumn = ColumnNames.Code;
            param[3].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Oracle form of the delete, matching the row by its Original STK_GROUP bound to :1.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Delete From " + Table);
            sb.AppendLine("Where");
            sb.AppendLine("STK_GROUP = :1");

            cmd.CommandText = sb.ToString();

            OracleParameter[] param = new OracleParameter[1];

            param[0] = cmd.Parameters.Add(_StockitemStatsGroups.ParametersOracle.Code);
            param[0].SourceColumn = ColumnNames.Code;
            param[0].SourceVersion = DataRowVersion.Original;
            return cmd;
        }
        #endregion
        #endregion 

        #endregion
    }
}
