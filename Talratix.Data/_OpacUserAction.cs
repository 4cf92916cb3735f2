/*
 * Maps rows of the OPACUSERACTION table in the LIB database to typed properties, and builds
 * insert, update and delete commands for them in two forms: one for an OleDb provider and one for
 * the Oracle managed provider. Property accessors read and write row values through base-class
 * helpers, keyed by the database column names in ColumnNames. The Where, Aggregate and Having
 * builders create parameter objects on first use and register them with the entity's Query.
 * FlushData drops those builders, so the next use registers fresh parameters. Reflection over the
 * nested name, parameter and code classes describes the table, renames DataTable columns to
 * friendly names and can add description columns for coded values.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

#endregion

namespace Talratix.Data
{
    /// <summary>
    /// This is an auto generated class used to hold rows in the OPACUSERACTION table
    /// Maintain methodes in this class with non auto generated code methods
    /// </summary>
    public abstract class _OpacUserAction : DataEntity
    {
        #region Constructor

        /// <summary>
        /// Sets the table identity that the base class works from, so every instance of a derived
        /// entity starts pointed at OPACUSERACTION.
        /// </summary>
        public _OpacUserAction()
        {
            // Table is also concatenated directly into the SQL text of the insert, update and
            // delete commands below.
            Table = "OPACUSERACTION";
            IsView = false;
            // The Table descriptions built by GetTable and GetTableAndCodeValues use the same LIB
            // value, so both places agree on the database.
            DatabaseValue = TalratixDatabase.LIB;
            // With CodeColumns false, GetCodeColumn returns an empty map, GetCodeColumnData
            // returns an empty CodeValues, and SetCodeColumns only renames columns and adds no
            // description columns.
            CodeColumns = false;
        }

        #endregion

        #region Data Properties

        /// <summary>
        /// Reads and writes the OUCA_ACTION column of the current row by way of the base helpers
        /// and the ColumnNames mapping.
        /// </summary>
        public string Action
        {
            get { return GetString(ColumnNames.Action); }
            set { SetString(ColumnNames.Action, value); }
        }

        /// <summary>
        /// Nullable, so a row whose OUCA_DATE has no value can be read as null through GetDateTime.
        /// </summary>
        public DateTime? Date
        {
            get { return GetDateTime(ColumnNames.Date); }
            set { SetDateTime(ColumnNames.Date, value); }
        }

        /// <summary>
        /// Backed by OUCA_NO. This column is the key that the update and delete commands match in
        /// their WHERE clauses.
        /// </summary>
        public int? Id
        {
            get { return GetInt(ColumnNames.Id); }
            set { SetInt(ColumnNames.Id, value); }
        }

        /// <summary>
        /// Backed by OUCA_OPER. Its parameters declare a size of 25.
        /// </summary>
        public string User
        {
            get { return GetString(ColumnNames.User); }
            set { SetString(ColumnNames.User, value); }
        }

        #endregion

        #region Where Clause
        /// <summary>
        /// Filter builder for one entity. Each column property creates a WhereParameter the first
        /// time it is read, adds it to entity.Query, and returns that same instance on later reads.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Built lazily and kept. Its properties add a new WhereParameter on every read, so
            /// going through TearOff directly lets a caller put more than one condition on the same
            /// column.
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
            /// Creates a WhereParameter for a column and registers it with the owning entity's
            /// Query. Unlike the cached properties of WhereClause, it does this again on each read.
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
                        WhereParameter where;
                        // The provider is chosen from the connection string text. If the string
                        // contains "CONNECT_DATA=", the parameter gets an OracleParameter
                        // template; otherwise it gets an OleDbParameter template.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Action, _OpacUserAction.ParametersOracle.Action);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Action, _OpacUserAction.Parameters.Action);
                        }
                        // Registration happens inside the getter. Reading the property has the
                        // side effect of adding a condition to the query, even if the caller never
                        // sets a value on it.
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                public WhereParameter Date
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Date, _OpacUserAction.ParametersOracle.Date);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Date, _OpacUserAction.Parameters.Date);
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
                            where = new WhereParameter(ColumnNames.Id, _OpacUserAction.ParametersOracle.Id);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Id, _OpacUserAction.Parameters.Id);
                        }
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                public WhereParameter User
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.User, _OpacUserAction.ParametersOracle.User);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.User, _OpacUserAction.Parameters.User);
                        }
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Back reference through which the getters reach the entity's connection string
                /// and Query.
                /// </summary>
                public WhereClause whereClause;
            }
            #endregion

            /// <summary>
            /// Caches the first tear-off result. Reading Where.Action twice adds one parameter to
            /// the Query, not two.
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
            public WhereParameter Id
            {
                get
                {
                    if (id == null)
                    {
                        id = TearOff.Id;
                    }

                    return id;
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
            /// The entity whose Query receives the parameters. It is fixed at construction.
            /// </summary>
            private DataEntity entity;
            private WhereParameterTearOff tearOff;
            private WhereParameter action;
            private WhereParameter date;
            private WhereParameter id;
            private WhereParameter user;
        }

        /// <summary>
        /// Created on first access and cleared by FlushData. Until then, every condition built
        /// through Where goes into the same WhereClause.
        /// </summary>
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

        private WhereClause whereClause;
        #endregion

        #region Aggregate Clause
        /// <summary>
        /// Same lazy, register-on-read pattern as WhereClause, but it adds AggregateParameter
        /// objects. These are built from the column name alone, with no provider-specific parameter
        /// template.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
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
            /// Each property read creates and registers a new AggregateParameter, so reading it
            /// twice yields two aggregates over the same column.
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
                        // The parameter is added to Query before it is returned. Any settings the
                        // caller applies afterwards modify the object the Query already holds.
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Action);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter Date
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Date);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter Id
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Id);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter User
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.User);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                private AggregateClause aggregateClause;
            }
            #endregion

            /// <summary>
            /// Cached, so Aggregate.Action registers at most one aggregate for OUCA_ACTION until
            /// FlushData clears the clause.
            /// </summary>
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
            public AggregateParameter Id
            {
                get
                {
                    if (id == null)
                    {
                        id = TearOff.Id;
                    }

                    return id;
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

            private DataEntity entity;
            private AggregateParameterTearOff tearOff;
            private AggregateParameter action;
            private AggregateParameter date;
            private AggregateParameter id;
            private AggregateParameter user;
        }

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

        private AggregateClause aggregateClause;
        #endregion

        #region Having Clause
        /// <summary>
        /// Builder for HAVING conditions on the entity's Query. It follows the same first-use
        /// caching as the Where and Aggregate builders.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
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
            /// Each read creates a new HavingParameter from the column name and adds it to the
            /// owning entity's Query.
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

                public HavingParameter Action
                {
                    get
                    {
                        // No provider check is made here. The HavingParameter carries only the
                        // column name.
                        HavingParameter having = new HavingParameter(ColumnNames.Action);
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter Date
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.Date);
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter Id
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.Id);
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter User
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.User);
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                private HavingClause havingClause;
            }
            #endregion

            /// <summary>
            /// Returns the same HavingParameter on every read after the first, so repeated access
            /// does not stack conditions.
            /// </summary>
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
            public HavingParameter Id
            {
                get
                {
                    if (id == null)
                    {
                        id = TearOff.Id;
                    }

                    return id;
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

            private DataEntity entity;
            private HavingParameterTearOff tearOff;
            private HavingParameter action;
            private HavingParameter date;
            private HavingParameter id;
            private HavingParameter user;
        }

        /// <summary>
        /// Lazily created and cached on the entity, in the same way as Where and Aggregate.
        /// </summary>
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

        private HavingClause havingClause;
        #endregion

        /// <summary>
        /// Clears the three cached builders before the base class flushes its own data. Their
        /// cached parameters were registered with the old Query state, so the next access must
        /// build and register new ones.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
            base.FlushData();
        }

        /// <summary>
        /// Turns a database column name into its property name by looking for a static property of
        /// that name on ColumnDBNames. For example, "OUCA_NO" gives "Id". An unknown name gives an
        /// empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // GetProperty matches the name exactly, so the argument must carry the same case as
            // the database column name.
            PropertyInfo property = typeof(ColumnDBNames).GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
            else
            {
                // The target is null because the ColumnDBNames properties are static.
                return (string)property.GetValue(null, null);
            }
        }

        /// <summary>
        /// The reverse lookup, through ColumnNames. For example, "User" gives "OUCA_OPER", and an
        /// unknown name gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo property = typeof(ColumnNames).GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)property.GetValue(null, null);
            }
        }

        /// <summary>
        /// Returns the code-to-description map for a property name, taken from a static property of
        /// the same name on _OpacUserActionCodes. When CodeColumns is false or no such property
        /// exists, it returns a new empty dictionary rather than null.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> retval = new Dictionary<string, string>();
            // The flag is checked before reflecting, so an entity with code columns switched off
            // never looks at the codes class.
            if (CodeColumns)
            {
                PropertyInfo property = typeof(_OpacUserActionCodes).GetProperty(colName);
                if (property != null)
                {
                    retval = (Dictionary<string, string>)property.GetValue(null, null);
                }
            }
            return retval;
        }

        /// <summary>
        /// Builds a Table description with one Column per property of Parameters. It takes type,
        /// size, precision and scale from the OleDb parameter templates and leaves code values
        /// empty.
        /// </summary>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();
            // Parameters supplies the column list here. A property added to ColumnNames but not to
            // Parameters would not appear in the description.
            PropertyInfo[] props = typeof(Parameters).GetProperties();
            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {
                    string colName = props[i].Name;
                    string colDBName = GetColumnDBName(colName);
                    // Each getter returns a new OleDbParameter, so reading it here has no effect
                    // on the parameters used by the commands. The type string is the DbType
                    // derived from the OleDbType; for the VarWChar parameter User, for example, it
                    // is "String" with size 25.
                    OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int prec = param.Precision;
                    int scale = param.Scale;
                    // Looked up by the property name, for example "Action", not by the database
                    // name.
                    Dictionary<string, string> dict = GetCodeColumn(colName);
                    CodeValues cv = new CodeValues();
                    Column col = new Column(colDBName, colName, type, size, prec, scale, dict, cv);
                    cols.Add(col);
                }
            }
            // Gives the class-style name, the table name, the database name taken from the enum
            // and a false view flag, matching the constructor's settings.
            Table table = new Table("OpacUserAction", "OPACUSERACTION", TalratixDatabase.LIB.ToString(), false, cols);
            return table;
        }

        /// <summary>
        /// Same as GetTable, except that each column also gets the code values loaded through
        /// GetCodeColumnData with the four connection strings.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();
            PropertyInfo[] props = typeof(Parameters).GetProperties();
            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {
                    string colName = props[i].Name;
                    string colDBName = GetColumnDBName(colName);
                    OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int prec = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> dict = GetCodeColumn(colName);
                    // Receives the map just fetched for the column. An empty map makes
                    // GetCodeColumnData return an empty CodeValues without building anything.
                    CodeValues cv = GetCodeColumnData(colName, dict, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(colDBName, colName, type, size, prec, scale, dict, cv);
                    cols.Add(col);
                }
            }
            Table table = new Table("OpacUserAction", "OPACUSERACTION", TalratixDatabase.LIB.ToString(), false, cols);
            return table;
        }

        /// <summary>
        /// Loads the coded values of one column. When CodeColumns is on and codes is non-empty, it
        /// builds a _OpacUserActionCodeValues with the four connection strings and reads that
        /// object's property named after the column.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues cv = new CodeValues();
            // The test requires codes to be non-null, because Count is read on it. GetCodeColumn
            // never returns null.
            if (CodeColumns && codes.Count > 0)
            {
                Type t = typeof(_OpacUserAction);
                // The type is looked up by its string name, so renaming the nested class would
                // make GetNestedType return null.
                Type p = t.GetNestedType("_OpacUserActionCodeValues");
                object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] ctorTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Depends on the four-string constructor of _OpacUserActionCodeValues. The
                // argument order is CAT, LIB, LOCAL, STATS.
                object myClass = p.GetConstructor(ctorTypes).Invoke(args);
                PropertyInfo property = typeof(_OpacUserActionCodeValues).GetProperty(colName);
                // The property must exist and return a Dictionary<object, object>, or this cast
                // and call fail.
                Dictionary<object, object> dict = (Dictionary<object, object>)property.GetValue(myClass, null);
                if (dict.Count > 0)
                {
                    // Nothing is added for an empty dictionary, so callers can treat an empty
                    // CodeValues as "no codes".
                    cv.Add(colName, dict);
                }
            }
            return cv;
        }

        /// <summary>
        /// First renames every DataTable column that ColumnDBNames recognises to its friendly name.
        /// Then, if code columns are on and addCodes is set, it adds a "&lt;name&gt;Desc" column
        /// filled from the code maps. It returns the number of rows in the DataTable.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string columnFriendlyName = string.Empty;
            // The renaming happens before any code handling because the later steps look columns
            // up by friendly name. A column with no mapping keeps its name.
            for (int j = 0; j < DataTable.Columns.Count; j++)
            {
                columnFriendlyName = GetColumnFriendlyName(DataTable.Columns[j].ColumnName);
                if (!string.IsNullOrEmpty(columnFriendlyName))
                {
                    DataTable.Columns[j].ColumnName = columnFriendlyName;
                }
            }
            // Both flags must be true for description columns to be added. Otherwise only the
            // renaming above takes effect.
            if (CodeColumns)
            {
                if (addCodes)
                {
                    if (seletedTable == null)
                    {
                        // When the caller passes no table, it is built here with code values
                        // loaded. A caller that passes a table supplies code values that were
                        // already loaded.
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<CodeValues> cvList = new List<CodeValues>();
                    for (int j = 0; j < seletedTable.Columns.Count; j++)
                    {
                        Column c = seletedTable.Columns[j];
                        bool hasData = false;
                        // Columns without codes are skipped, as are columns whose friendly name is
                        // not present in the DataTable.
                        if (c.CodeValues.Codes.Count > 0)
                        {
                            if (DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
                            {
                                hasData = false;
                                // A description column is added only if at least one code differs
                                // from its description. A map in which every key equals its value
                                // would just copy the code, so no column is added for it.
                                foreach (KeyValuePair<string, string> kvp1 in c.CodeValues.Codes)
                                {
                                    if (!kvp1.Key.Equals(kvp1.Value))
                                    {
                                        hasData = true;
                                        break;
                                    }
                                }
                                if (hasData)
                                {
                                    // The new column is named after the friendly name with "Desc"
                                    // appended. The CodeValues recorded for it use the same name,
                                    // and the fill loop below matches on that name.
                                    DataColumn col = new DataColumn(c.FriendlyName + "Desc", Type.GetType("System.String"));
                                    DataTable.Columns.Add(col);
                                    CodeValues cv = new CodeValues();
                                    cv.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
                                    cvList.Add(cv);
                                }
                            }
                        }
                    }
                    // The fill loop runs only when at least one description column was added.
                    if (cvList.Count > 0)
                    {
                        string colName = string.Empty;
                        string colDesc = string.Empty;
                        string code = string.Empty;
                        for (int i = 0; i < DataTable.Rows.Count; i++)
                        {
                            DataRow row = DataTable.Rows[i];
                            for (int j = 0; j < DataTable.Columns.Count; j++)
                            {
                                colDesc = DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The match ignores case. Any column ending in "Desc" that has
                                    // no recorded CodeValues is left alone.
                                    CodeValues cv = cvList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cv != null)
                                    {
                                        // Strips the four characters of "Desc" to find the source
                                        // column. For example, "ActionDesc" gives "Action".
                                        colName = colDesc.Remove(colDesc.Length - 4);
                                        // The string cast fails on a null or non-string value, and
                                        // the dictionary lookup fails on a code missing from the
                                        // map. Either case lands in the catch.
                                        try
                                        {
                                            code = (string)row[colName];
                                            row[colDesc] = cv.Codes[code];
                                        }
                                        catch
                                        {
                                            // On any failure the raw code value is copied, so a
                                            // code that cannot be described still shows its value.
                                            row[colDesc] = row[colName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The row count comes back whether or not any columns were renamed or added.
            return DataTable.Rows.Count;
        }

        /// <summary>
        /// Builds the OleDb insert. Its ? placeholders are positional, so parameters must be added
        /// in the same order as the column list: ACTION, DATE, NO, OPER.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand insertcommand = new OleDbCommand();

            StringBuilder insertClause = new StringBuilder();
            insertClause.AppendLine("Insert Into " + Table);
            // The column order here fixes the order of the parameter additions below. Reordering
            // one without the other would bind values to the wrong columns.
            insertClause.AppendLine("(OUCA_ACTION, OUCA_DATE, OUCA_NO, OUCA_OPER)");
            insertClause.AppendLine("Values");
            insertClause.AppendLine("(?, ?, ?, ?)");
            insertcommand.CommandText = insertClause.ToString();

            OleDbParameter parameter = null;
            // SourceColumn uses the database column names. Rows saved through this command must
            // still have those names, not the friendly names that SetCodeColumns assigns.
            parameter = insertcommand.Parameters.Add(Parameters.Action);
            parameter.SourceColumn = ColumnNames.Action;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = insertcommand.Parameters.Add(Parameters.Date);
            parameter.SourceColumn = ColumnNames.Date;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = insertcommand.Parameters.Add(Parameters.Id);
            parameter.SourceColumn = ColumnNames.Id;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = insertcommand.Parameters.Add(Parameters.User);
            parameter.SourceColumn = ColumnNames.User;
            parameter.SourceVersion = DataRowVersion.Current;

            return insertcommand;
        }

        /// <summary>
        /// Builds the OleDb update. It sets all four columns from the row's current values and
        /// finds the row by its original key.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand updateCommand = new OleDbCommand();

            StringBuilder wc = new StringBuilder();
            wc.AppendLine("Update " + Table);
            wc.AppendLine("Set ");
            wc.AppendLine("OUCA_ACTION = ?,");
            wc.AppendLine("OUCA_DATE = ?,");
            wc.AppendLine("OUCA_NO = ?,");
            wc.AppendLine("OUCA_OPER = ?");
            wc.AppendLine("Where");
            // The fifth placeholder is the key match. It comes after the four SET placeholders, so
            // its parameter is added last.
            wc.AppendLine("OUCA_NO = ?");
            updateCommand.CommandText = wc.ToString();

            OleDbParameter parameter = null;
            parameter = updateCommand.Parameters.Add(Parameters.Action);
            parameter.SourceColumn = ColumnNames.Action;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = updateCommand.Parameters.Add(Parameters.Date);
            parameter.SourceColumn = ColumnNames.Date;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = updateCommand.Parameters.Add(Parameters.Id);
            parameter.SourceColumn = ColumnNames.Id;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = updateCommand.Parameters.Add(Parameters.User);
            parameter.SourceColumn = ColumnNames.User;
            parameter.SourceVersion = DataRowVersion.Current;

            // Id is bound twice: as Current for the SET list and as Original here. If a row's key
            // changed from 7 to 8, the statement sets OUCA_NO to 8 where OUCA_NO is 7, so the
            // stored row is still found.
            parameter = updateCommand.Parameters.Add(Parameters.Id);
            parameter.SourceColumn = ColumnNames.Id;
            parameter.SourceVersion = DataRowVersion.Original;

            return updateCommand;
        }

        /// <summary>
        /// Builds the OleDb delete, matching rows on the key column alone.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand deleteCommand = new OleDbCommand();

            StringBuilder wc = new StringBuilder();
            wc.AppendLine("Delete From " + Table);
            wc.AppendLine("Where");
            wc.AppendLine("OUCA_NO = ?");
            deleteCommand.CommandText = wc.ToString();

            OleDbParameter parameter = null;
            // The Original version is used because a deleted DataRow no longer has a Current
            // version to read.
            parameter = deleteCommand.Parameters.Add(Parameters.Id);
            parameter.SourceColumn = ColumnNames.Id;
            parameter.SourceVersion = DataRowVersion.Original;

            return deleteCommand;
        }
        /// <summary>
        /// Oracle form of the insert, with the same column order as the OleDb form. It is chosen
        /// elsewhere; this file does not show how.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand insertcommand = new OracleCommand();

            StringBuilder insertClause = new StringBuilder();
            insertClause.AppendLine("Insert Into " + Table);
            insertClause.AppendLine("(OUCA_ACTION, OUCA_DATE, OUCA_NO, OUCA_OPER)");
            insertClause.AppendLine("Values");
            // OracleCommand binds parameters by position by default. The Add order below must
            // therefore follow :1 to :4, and the "@" names on the parameters do not take part in
            // matching.
            insertClause.AppendLine("(:1, :2, :3, :4)");
            insertcommand.CommandText = insertClause.ToString();

            // The array only holds references to the added parameters so that SourceColumn and
            // SourceVersion can be set on them. The command's collection is what gets used.
            OracleParameter[] oraclePs = new OracleParameter[4];
            oraclePs[0] = insertcommand.Parameters.Add(ParametersOracle.Action);
            oraclePs[0].SourceColumn = ColumnNames.Action;
            oraclePs[0].SourceVersion = DataRowVersion.Current;
            oraclePs[1] = insertcommand.Parameters.Add(ParametersOracle.Date);
            oraclePs[1].SourceColumn = ColumnNames.Date;
            oraclePs[1].SourceVersion = DataRowVersion.Current;
            oraclePs[2] = insertcommand.Parameters.Add(ParametersOracle.Id);
            oraclePs[2].SourceColumn = ColumnNames.Id;
            oraclePs[2].SourceVersion = DataRowVersion.Current;
            oraclePs[3] = insertcommand.Parameters.Add(ParametersOracle.User);
            oraclePs[3].SourceColumn = ColumnNames.User;
            oraclePs[3].SourceVersion = DataRowVersion.Current;

            return insertcommand;
        }

        /// <summary>
        /// Oracle form of the update. It sets the four columns from current values and matches the
        /// row by its original key in :5.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand updateCommand = new OracleCommand();

            StringBuilder wc = new StringBuilder();
            wc.AppendLine("Update " + Table);
            wc.AppendLine("Set ");
            wc.AppendLine("OUCA_ACTION = :1,");
            wc.AppendLine("OUCA_DATE = :2,");
            wc.AppendLine("OUCA_NO = :3,");
            wc.AppendLine("OUCA_OPER = :4");
            wc.AppendLine("Where");
            wc.AppendLine("OUCA_NO = :5");
            updateCommand.CommandText = wc.ToString();

            OracleParameter[] oraclePs = new OracleParameter[5];
            oraclePs[0] = updateCommand.Parameters.Add(ParametersOracle.Action);
            oraclePs[0].SourceColumn = ColumnNames.Action;
            oraclePs[0].SourceVersion = DataRowVersion.Current;
            oraclePs[1] = updateCommand.Parameters.Add(ParametersOracle.Date);
            oraclePs[1].SourceColumn = ColumnNames.Date;
            oraclePs[1].SourceVersion = DataRowVersion.Current;
            oraclePs[2] = updateCommand.Parameters.Add(ParametersOracle.Id);
            oraclePs[2].SourceColumn = ColumnNames.Id;
            oraclePs[2].SourceVersion = DataRowVersion.Current;
            oraclePs[3] = updateCommand.Parameters.Add(ParametersOracle.User);
            oraclePs[3].SourceColumn = ColumnNames.User;
            oraclePs[3].SourceVersion = DataRowVersion.Current;

            // As in the OleDb update, the key is bound a second time with the Original version, so
            // a changed OUCA_NO still finds the stored row.
            oraclePs[4] = updateCommand.Parameters.Add(ParametersOracle.Id);
            oraclePs[4].SourceColumn = ColumnNames.Id;
            oraclePs[4].SourceVersion = DataRowVersion.Original;

            return updateCommand;
        }

        /// <summary>
        /// Oracle form of the delete. The only parameter is the original OUCA_NO, for the same
        /// reason as in the OleDb delete.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand deleteCommand = new OracleCommand();

            StringBuilder wc = new StringBuilder();
            wc.AppendLine("Delete From " + Table);
            wc.AppendLine("Where");
            wc.AppendLine("OUCA_NO = :1");
            deleteCommand.CommandText = wc.ToString();

            OracleParameter[] oraclePs = new OracleParameter[1];
            oraclePs[0] = deleteCommand.Parameters.Add(ParametersOracle.Id);
            oraclePs[0].SourceColumn = ColumnNames.Id;
            oraclePs[0].SourceVersion = DataRowVersion.Original;

            return deleteCommand;
        }
        /// <summary>
        /// Maps each property name to its database column. Its getters supply the keys for the row
        /// accessors, the WHERE, aggregate and HAVING builders, and SourceColumn. GetColumnDBName
        /// also reads it by reflection.
        /// </summary>
        public class ColumnNames
        {
            public static string Action
            {
                get { return "OUCA_ACTION"; }
            }
            public static string Date
            {
                get { return "OUCA_DATE"; }
            }
            public static string Id
            {
                get { return "OUCA_NO"; }
            }
            public static string User
            {
                get { return "OUCA_OPER"; }
            }
        }

        /// <summary>
        /// The inverse of ColumnNames. Its property names must equal the database column names
        /// exactly, because GetColumnFriendlyName finds them by reflection.
        /// </summary>
        public class ColumnDBNames
        {
            public static string OUCA_ACTION
            {
                get { return "Action"; }
            }
            public static string OUCA_DATE
            {
                get { return "Date"; }
            }
            public static string OUCA_NO
            {
                get { return "Id"; }
            }
            public static string OUCA_OPER
            {
                get { return "User"; }
            }
        }


        /// <summary>
        /// OleDb parameter templates. Each getter returns a new instance because one parameter
        /// object can belong to only one parameter collection. GetTable also reflects over these
        /// properties to list the table's columns.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Action
            {
                get { return new OleDbParameter("@OUCA_ACTION", OleDbType.LongVarWChar); }
            }
            public static OleDbParameter Date
            {
                get { return new OleDbParameter("@OUCA_DATE", OleDbType.DBTimeStamp); }
            }
            public static OleDbParameter Id
            {
                get { return new OleDbParameter("@OUCA_NO", OleDbType.Integer); }
            }
            public static OleDbParameter User
            {
                // The size of 25 given here is also the size that GetTable reports for the User
                // column.
                get { return new OleDbParameter("@OUCA_OPER", OleDbType.VarWChar, 25); }
            }
        }

        /// <summary>
        /// Oracle counterparts of the templates. Like the OleDb ones, they are created fresh on
        /// each read, and their types differ (Long, Date, Int32, NVarchar2).
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Action
            {
                get { return new OracleParameter("@OUCA_ACTION", OracleDbType.Long); }
            }
            public static OracleParameter Date
            {
                get { return new OracleParameter("@OUCA_DATE", OracleDbType.Date); }
            }
            public static OracleParameter Id
            {
                get { return new OracleParameter("@OUCA_NO", OracleDbType.Int32); }
            }
            public static OracleParameter User
            {
                get { return new OracleParameter("@OUCA_OPER", OracleDbType.NVarchar2, 25); }
            }
        }

        /// <summary>
        /// No properties are declared here. GetCodeColumn therefore finds no code map for any
        /// column name and returns an empty dictionary.
        /// </summary>
        public class _OpacUserActionCodes
        {
        }
        /// <summary>
        /// GetCodeColumnData creates this class by reflection and reads code-value properties from
        /// it by column name. The connection strings are stored in base-class properties.
        /// </summary>
        public class _OpacUserActionCodeValues : DataEntityCodes
        {
            private string db = string.Empty;
            public _OpacUserActionCodeValues()
            {
                db = string.Empty;
            }
            /// <summary>
            /// GetCodeColumnData looks up this exact four-string signature with GetConstructor.
            /// Changing the parameter count or types would make that lookup return null.
            /// </summary>
            public _OpacUserActionCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
            }

        }
    }
}
