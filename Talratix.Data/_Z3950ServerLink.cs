/*
 * Maps the Z3950_SERVER_LINK table of the LIB database onto a DataEntity with typed accessors,
 * query-clause builders and row-change commands; each row pairs a group number with a server
 * number. Column metadata is found by reflection: the property names of Parameters give the column
 * list, ColumnNames turns each one into its DB name, and ColumnDBNames turns DB names back into
 * friendly names. Insert, update and delete commands are built twice, once with positional ?
 * markers for OleDb and once with :n markers for Oracle, and each binds row values by column and
 * row version. Where, Aggregate and Having hand out lazily built clause objects that register
 * parameters with the entity's Query, and FlushData discards them. The constructor sets
 * CodeColumns to false, so the code-value paths return empty results unless it is later set to
 * true.
 */
namespace Talratix.Data
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using System.Reflection;
    using System.Collections.Generic;
    using Talratix.Data.Core;
    using Oracle.ManagedDataAccess.Client;

    public abstract class _Z3950ServerLink : Talratix.Data.Core.DataEntity
    {
        public _Z3950ServerLink()
        {
            // Every generated SQL statement takes its table name from this.Table, which is set
            // here.
            this.Table = "Z3950_SERVER_LINK";
            this.IsView = false;
            this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
            // With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results,
            // and SetCodeColumns only renames columns.
            this.CodeColumns = false;
        }

        /// <summary>
        /// Reads and writes the group number through the base GetInt/SetInt helpers, keyed by the
        /// DB column name from ColumnNames, so the value is nullable.
        /// </summary>
        public int? GroupId
        {
            get { return this.GetInt(ColumnNames.GroupId); }
            set { this.SetInt(ColumnNames.GroupId, value); }
        }

        /// <summary>
        /// Same as GroupId, keyed by the ZSL_SERVER_NO column.
        /// </summary>
        public int? ServerId
        {
            get { return this.GetInt(ColumnNames.ServerId); }
            set { this.SetInt(ColumnNames.ServerId, value); }
        }

        /// <summary>
        /// Created on first read of Where and kept until FlushData, so repeated use of Where reuses
        /// the same clause and its cached parameters.
        /// </summary>
        private WhereClause whereClause;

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
        /// Cached the same way as whereClause and cleared by FlushData.
        /// </summary>
        private AggregateClause aggregateClause = null;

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

        /// <summary>
        /// Cached the same way as whereClause and cleared by FlushData.
        /// </summary>
        private HavingClause havingClause = null;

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

        public override void FlushData()
        {
            // Clearing the cached clauses makes the next Where, Aggregate or Having read build new
            // objects. Their first property read then registers fresh parameters with Query,
            // instead of handing back parameters that were registered before the flush.
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }

        // Get column friendly name
        public string GetColumnFriendlyName(string colName)
        {
            // GetProperty is case-sensitive and finds public members only, so colName must exactly
            // match a ColumnDBNames property: "ZSL_GROUP_NO" yields "GroupId", while
            // "zsl_group_no" or an unknown name yields an empty string.
            PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);

            if (pi == null)
            {
                return string.Empty;
            }

            // The properties are static, so GetValue is given no instance.
            return (string)pi.GetValue(null, null);
        }


        // get DB columnName
        public string GetColumnDBName(string colName)
        {
            // Works in the reverse direction from GetColumnFriendlyName: "GroupId" yields
            // "ZSL_GROUP_NO", and a name with no ColumnNames property yields an empty string.
            PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);

            if (pi == null)
            {
                return string.Empty;
            }

            return (string)pi.GetValue(null, null);
        }

        // get code columns
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> columns = new Dictionary<string, string>();

            if (this.CodeColumns)
            {
                // _Z3950ServerLinkCodes declares no properties, so this lookup finds nothing and
                // the empty dictionary is returned even when CodeColumns is true.
                PropertyInfo pi = typeof(_Z3950ServerLinkCodes).GetProperty(colName);
                if (pi != null)
                {
                    columns = (Dictionary<string, string>)pi.GetValue(null, null);
                }
            }

            return columns;
        }

        // Get table structure
        public Table GetTable()
        {
            // Describes each column without querying the database; every column gets an empty
            // CodeValues, unlike in GetTableAndCodeValues.
            List<Column> tableColumns = new List<Column>();

            // get the list of params from the Parameters class
            PropertyInfo[] propertyinfo = typeof(Parameters).GetProperties();

            // Parameters acts as the column registry: each public static property is one column,
            // named by its friendly name. A new column therefore needs a property there and
            // matching entries in ColumnNames and ColumnDBNames, or its DB name resolves to an
            // empty string.
            if (propertyinfo.Length > 0)
            {
                for (int i = 0; i < propertyinfo.Length; i++)
                {
                    string colName = propertyinfo[i].Name;

                    // dbName receives the DB column name, e.g.
                    // "ZSL_GROUP_NO" for GroupId.
                    string dbName = GetColumnDBName(colName);

                    // Each getter builds a new OleDbParameter that carries only a name and an
                    // OleDbType. For these Integer columns DbType reads "Int32", and size,
                    // precision and scale stay at their defaults of zero.
                    OleDbParameter col = (OleDbParameter)propertyinfo[i].GetValue(null, null);

                    string dbDataType = col.DbType.ToString();
                    int size = col.Size;
                    int precision = col.Precision;
                    int scale = col.Scale;

                    Dictionary<string, string> codesList = this.GetCodeColumn(colName);
                    CodeValues codes = new CodeValues();

                    Column column = new Column(dbName, colName, dbDataType, size, precision, scale, codesList, codes);
                    tableColumns.Add(column);
                }
            }

            // The database argument is the enum member name, "LIB".
            Table selectedTable = new Table("Z3950ServerLink", "Z3950_SERVER_LINK", DataEntity.TalratixDatabase.LIB.ToString(), false, tableColumns);
            return selectedTable;
        }

        // Get table structure plus code values if codes colums are used
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Walks the same columns as GetTable, but loads each column's code values through
            // GetCodeColumnData using the four connection strings.
            List<Column> tableColumns = new List<Column>();

            // get the list of params from the Parameters class
            PropertyInfo[] propertyinfo = typeof(Parameters).GetProperties();

            if (propertyinfo.Length > 0)
            {
                for (int i = 0; i < propertyinfo.Length; i++)
                {
                    string colName = propertyinfo[i].Name;
                    string dbName = this.GetColumnDBName(colName);

                    // get the parameter for the values
                    OleDbParameter col = (OleDbParameter)propertyinfo[i].GetValue(null, null);

                    string dbDataType = col.DbType.ToString();
                    int size = col.Size;
                    int precision = col.Precision;
                    int scale = col.Scale;

                    Dictionary<string, string> codesList = this.GetCodeColumn(colName);
                    // An empty codesList short-circuits GetCodeColumnData, so a column with no
                    // declared codes never causes a lookup object to be built.
                    CodeValues codes = this.GetCodeColumnData(colName, codesList, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column column = new Column(dbName, colName, dbDataType, size, precision, scale, codesList, codes);
                    tableColumns.Add(column);
                }
            }

            Table selectedTable = new Table("Z3950ServerLink", "Z3950_SERVER_LINK", DataEntity.TalratixDatabase.LIB.ToString(), false, tableColumns);
            return selectedTable;
        }

        // Get the code values data
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            // Both conditions must hold; if CodeColumns is false or the column has no codes, an
            // empty CodeValues is returned.
            if (this.CodeColumns && codes.Count > 0)
            {
                // get the codes for the selected column
                Type type = typeof(_Z3950ServerLink);
                // The nested lookup type is found by name and built through its four-string
                // constructor. That constructor must keep the (string, string, string, string)
                // signature, with arguments passed in the order CAT, LIB, LOCAL, STATS.
                Type tCode = type.GetNestedType("_Z3950ServerLinkCodeValues");
                object[] constructorParams = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] constructorTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                var instance = tCode.GetConstructor(constructorTypes).Invoke(constructorParams);

                // colName must name a property of _Z3950ServerLinkCodeValues that returns
                // Dictionary<object, object>, because the result is cast to that type.
                PropertyInfo pi = typeof(_Z3950ServerLinkCodeValues).GetProperty(colName);
                Dictionary<object, object> codesList = (Dictionary<object, object>)pi.GetValue(instance, null);

                // Only non-empty lookups are stored, so a column whose lookup yields no entries
                // gets no entry here.
                if (codesList.Count > 0)
                {
                    codeValues.Add(colName, codesList);
                }
            }

            return codeValues;
        }

        /// <param name="addCodes">Flag to determine id all lookups are added</param>
        /// <param name="seletedTable">The selected table for lookups neded</param>
        /// <returns>number of rows</returns>
        public Int32 SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            // Works in two phases: it renames the DataTable's columns to friendly names, then,
            // when codes are requested, adds description columns and fills them from the code
            // lookups.
            string friendlyColName = string.Empty;

            // normalise the column names
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // Renaming must come first, because the Contains check and the Desc naming below
                // both use friendly names. For example, ZSL_GROUP_NO becomes GroupId, and a column
                // with no ColumnDBNames entry keeps its name.
                friendlyColName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyColName))
                {
                    this.DataTable.Columns[i].ColumnName = friendlyColName;
                }
            }

            // find the lookup values
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller can pass a Table built earlier to avoid reloading code values on
                    // every call; null triggers a full load.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // used to store the code values
                    List<CodeValues> codeValues = new List<CodeValues>();

                    for (int i=0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];
                        bool addValues = false;
                        // A description column is added only for a column that has codes and is
                        // present in the loaded result.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            //check all the keys are the same as the value i.e. ?? = '??'...like 'SD' = 'SD'

                            // if there are some codes then it needs to be added
                            addValues = false;
                            // If every code maps to itself, as in 'SD' = 'SD', a description would
                            // just repeat the code, so no column is added; a single differing pair
                            // is enough to add one.
                            foreach (KeyValuePair<string, string> codes in col.CodeValues.Codes)
                            {
                                if (!codes.Key.Equals(codes.Value))
                                {
                                    addValues = true;
                                    break;
                                }
                            }

                            // to add the value the column needs to be added to the datatable
                            // we also need to store the column description
                            if (addValues == true)
                            {
                                // For example, a GroupId column with codes gets a string column
                                // GroupIdDesc, and its codes are recorded under that same name so
                                // the fill loop below can find them.
                                DataColumn descColumn = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
                                this.DataTable.Columns.Add(descColumn);
                                CodeValues codesValues = new CodeValues();
                                codesValues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                codeValues.Add(codesValues);
                            }
                        }
                    }

                    // we need to populate the new datacolumns with the description
                    if (codeValues.Count > 0)
                    {
                        DataRow dr;
                        string codeKey = string.Empty;
                        string colDesc = string.Empty;
                        string codeName = string.Empty;
                        // Visits every cell of every row, but fills only columns ending in "Desc"
                        // that match a recorded CodeValues. Any other column whose name happens to
                        // end in "Desc" is left untouched.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            dr = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;

                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Upper-casing both names makes this match ignore case.
                                    CodeValues codeVal = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (codeVal != null)
                                    {
                                        // Removing the four-character suffix recovers the source
                                        // column: GroupIdDesc gives GroupId.
                                        codeKey = colDesc.Remove(colDesc.Length - 4);

                                        // If the value is not a string, for example DBNull, or the
                                        // code is missing from the dictionary, the catch copies
                                        // the raw source value into the description instead.
                                        try
                                        {
                                            codeName = (string)dr[codeKey];
                                            dr[colDesc] = codeVal.Codes[codeName];
                                        }
                                        catch
                                        {
                                            dr[colDesc] = dr[codeKey];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The row count is returned whether or not any lookups were applied.
            return this.DataTable.Rows.Count;
        }

        /// <summary>
        /// OleDb binds ? markers by position, so parameters must be added in the same order as the
        /// column list: group first, then server.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand insertCommand = new OleDbCommand();

            StringBuilder sqlInsert = new StringBuilder();
            sqlInsert.AppendLine("Insert Into " + this.Table);
            sqlInsert.AppendLine("(ZSL_GROUP_NO, ZSL_SERVER_NO)");
            sqlInsert.AppendLine("Values");
            sqlInsert.AppendLine("(?, ?)");

            insertCommand.CommandText = sqlInsert.ToString();

            OleDbParameter param = null;
            param = insertCommand.Parameters.Add(Parameters.GroupId);
            param.SourceColumn = ColumnNames.GroupId;
            // The Current version supplies the row's present values when the row is inserted.
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(Parameters.ServerId);
            param.SourceColumn = ColumnNames.ServerId;
            param.SourceVersion = DataRowVersion.Current;
            return insertCommand;
        }

        /// <summary>
        /// SET takes the Current values and WHERE takes the Original values, so a row whose key
        /// columns were edited is still found by the values it was loaded with.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand updateCommand = new OleDbCommand();

            StringBuilder sqlUpdate = new StringBuilder();
            sqlUpdate.AppendLine("Update " + this.Table);
            sqlUpdate.AppendLine("Set ");
            sqlUpdate.AppendLine("ZSL_GROUP_NO = ?,");
            sqlUpdate.AppendLine("ZSL_SERVER_NO = ?");
            sqlUpdate.AppendLine("Where");
            sqlUpdate.AppendLine("ZSL_GROUP_NO = ? and");

            sqlUpdate.AppendLine("ZSL_SERVER_NO = ?");
            updateCommand.CommandText = sqlUpdate.ToString();

            OleDbParameter param = null;
            // Parameters.GroupId builds a new object on each read, so the two GroupId entries
            // added to this collection are distinct objects.
            param = updateCommand.Parameters.Add(Parameters.GroupId);
            param.SourceColumn = ColumnNames.GroupId;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(Parameters.ServerId);
            param.SourceColumn = ColumnNames.ServerId;
            param.SourceVersion = DataRowVersion.Current;

            // The third and fourth parameters match the WHERE markers, again in group-then-server
            // order.
            param = updateCommand.Parameters.Add(Parameters.GroupId);
            param.SourceColumn = ColumnNames.GroupId;
            param.SourceVersion = DataRowVersion.Original;


            param = updateCommand.Parameters.Add(Parameters.ServerId);
            param.SourceColumn = ColumnNames.ServerId;
            param.SourceVersion = DataRowVersion.Original;
            return updateCommand;
        }

        /// <summary>
        /// A deleted row keeps only its Original values, so both key parameters read that version.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand deleteCommand = new OleDbCommand();

            StringBuilder sqlDelete = new StringBuilder();
            sqlDelete.AppendLine("Delete From " + this.Table);
            sqlDelete.AppendLine("Where");
            sqlDelete.AppendLine("ZSL_GROUP_NO = ? and");
            sqlDelete.AppendLine("ZSL_SERVER_NO = ?");
            deleteCommand.CommandText = sqlDelete.ToString();

            OleDbParameter param = null;
            param = deleteCommand.Parameters.Add(Parameters.GroupId);
            param.SourceColumn = ColumnNames.GroupId;
            // This parameter fills the first ? marker, so it must stay first, ahead of the server
            // parameter.
            param.SourceVersion = DataRowVersion.Original;

            param = deleteCommand.Parameters.Add(Parameters.ServerId);
            param.SourceColumn = ColumnNames.ServerId;
            param.SourceVersion = DataRowVersion.Original;
            return deleteCommand;
        }

        /// <summary>
        /// Binding relies on the order in which parameters are added, which must match the :1 and
        /// :2 markers.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand insertCommand = new OracleCommand();

            StringBuilder sqlInsert = new StringBuilder();
            sqlInsert.AppendLine("Insert Into " + this.Table);
            sqlInsert.AppendLine("(ZSL_GROUP_NO, ZSL_SERVER_NO)");
            sqlInsert.AppendLine("Values");
            sqlInsert.AppendLine("(:1, :2)");

            insertCommand.CommandText = sqlInsert.ToString();

            // Both parameters are added inside the array initializer in marker order, so
            // params1[0] and params1[1] line up with :1 and :2.
            OracleParameter[] params1 = { insertCommand.Parameters.Add(ParametersOracle.GroupId),
 insertCommand.Parameters.Add(ParametersOracle.ServerId)};

            params1[0].SourceColumn = ColumnNames.GroupId;
            params1[0].SourceVersion = DataRowVersion.Current;

            params1[1].SourceColumn = ColumnNames.ServerId;
            params1[1].SourceVersion = DataRowVersion.Current;

            return insertCommand;
        }

        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand updateCommand = new OracleCommand();

            StringBuilder sqlUpdate = new StringBuilder();
            sqlUpdate.AppendLine("Update " + this.Table);
            sqlUpdate.AppendLine("Set ");
            sqlUpdate.AppendLine("ZSL_GROUP_NO = :1,");
            sqlUpdate.AppendLine("ZSL_SERVER_NO = :2");
            sqlUpdate.AppendLine("Where");
            sqlUpdate.AppendLine("ZSL_GROUP_NO = :3 and");
            sqlUpdate.AppendLine("ZSL_SERVER_NO = :4");
            updateCommand.CommandText = sqlUpdate.ToString();

            // :1 and :2 take Current values for SET, while :3 and :4 take Original values to
            // locate the row.
            OracleParameter[] params1 = { updateCommand.Parameters.Add(ParametersOracle.GroupId),
 updateCommand.Parameters.Add(ParametersOracle.ServerId),
 updateCommand.Parameters.Add(ParametersOracle.GroupId),
 updateCommand.Parameters.Add(ParametersOracle.ServerId)};

            params1[0].SourceColumn = ColumnNames.GroupId;
            params1[0].SourceVersion = DataRowVersion.Current;

            params1[1].SourceColumn = ColumnNames.ServerId;
            params1[1].SourceVersion = DataRowVersion.Current;

            params1[2].SourceColumn = ColumnNames.GroupId;
            params1[2].SourceVersion = DataRowVersion.Original;

            params1[3].SourceColumn = ColumnNames.ServerId;
            params1[3].SourceVersion = DataRowVersion.Original;

            return updateCommand;
        }

        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand deleteCommand = new OracleCommand();

            StringBuilder sqlDelete = new StringBuilder();
            sqlDelete.AppendLine("Delete From " + this.Table);
            sqlDelete.AppendLine("Where");
            sqlDelete.AppendLine("ZSL_GROUP_NO = :1 and");
            sqlDelete.AppendLine("ZSL_SERVER_NO = :2");
            deleteCommand.CommandText = sqlDelete.ToString();

            // Both markers read the Original version, for the same reason as in the OleDb delete
            // command.
            OracleParameter[] params1 = { deleteCommand.Parameters.Add(ParametersOracle.GroupId),
 deleteCommand.Parameters.Add(ParametersOracle.ServerId)};

            params1[0].SourceColumn = ColumnNames.GroupId;
            params1[0].SourceVersion = DataRowVersion.Original;

            params1[1].SourceColumn = ColumnNames.ServerId;
            params1[1].SourceVersion = DataRowVersion.Original;

            return deleteCommand;
        }


        /// <summary>
        /// Hands out one cached WhereParameter per column. The first read goes through TearOff,
        /// which registers the parameter with the entity's Query; later reads return the same
        /// object without registering it again.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public WhereParameter GroupId
            {
                get
                {
                    if (this.groupId == null)
                    {
                        this.groupId = this.TearOff.GroupId;
                    }

                    return this.groupId;
                }
            }

            public WhereParameter ServerId
            {
                get
                {
                    if (this.serverId == null)
                    {
                        this.serverId = this.TearOff.ServerId;
                    }

                    return this.serverId;
                }
            }

            private WhereParameterTearOff tearOff;

            public WhereParameterTearOff TearOff
            {
                get
                {
                    if (this.tearOff == null)
                    {
                        this.tearOff = new WhereParameterTearOff(this);
                    }

                    return this.tearOff;
                }
            }

            /// <summary>
            /// Unlike WhereClause, every property read here builds and registers a new parameter,
            /// so reading GroupId twice registers two parameters.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }


                public WhereParameter GroupId
                {

                    get
                    {
                        WhereParameter param = null;
                        // A connection string containing "CONNECT_DATA=" selects the Oracle
                        // parameter type; any other string gets the OleDb one.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_Z3950ServerLink.ColumnNames.GroupId, ParametersOracle.GroupId);
                        }
                        else
                        {
                            param = new WhereParameter(_Z3950ServerLink.ColumnNames.GroupId, Parameters.GroupId);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
                         return param;
                    }
                }

                public WhereParameter ServerId
                {

                    get
                    {
                        WhereParameter param = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_Z3950ServerLink.ColumnNames.ServerId, ParametersOracle.ServerId);
                        }
                        else
                        {
                            param = new WhereParameter(_Z3950ServerLink.ColumnNames.ServerId, Parameters.ServerId);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);
                         return param;
                    }
                }

                public WhereClause whereClause;
            }

            private DataEntity entity;
            private WhereParameter groupId;
            private WhereParameter serverId;
        }

        /// <summary>
        /// Caches parameters in the same way as WhereClause but registers AggregateParameter
        /// objects built from the DB column name alone, so no provider choice is made.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public AggregateParameter GroupId
            {
                get
                {
                    if (this.groupId == null)
                    {
                        this.groupId = this.TearOff.GroupId;
                    }

                    return this.groupId;
                }
            }

            public AggregateParameter ServerId
            {
                get
                {
                    if (this.serverId == null)
                    {
                        this.serverId = this.TearOff.ServerId;
                    }

                    return this.serverId;
                }
            }

            private AggregateParameterTearOff tearOff;

            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if (this.tearOff == null)
                    {
                        this.tearOff = new AggregateParameterTearOff(this);
                    }

                    return this.tearOff;
                }
            }

            /// <summary>
            /// Each read creates and registers a new AggregateParameter; the caching happens only
            /// in the enclosing clause.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                public AggregateParameter GroupId
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.GroupId);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter ServerId
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.ServerId);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                private AggregateClause aggregateClause;
            }

            private DataEntity entity;
            private AggregateParameter groupId;
            private AggregateParameter serverId;
        }

        /// <summary>
        /// Caches parameters in the same way as AggregateClause, registering HavingParameter
        /// objects with the entity's Query.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public HavingParameter GroupId
            {
                get
                {
                    if (this.groupId == null)
                    {
                        this.groupId = this.TearOff.GroupId;
                    }

                    return this.groupId;
                }
            }

            public HavingParameter ServerId
            {
                get
                {
                    if (this.serverId == null)
                    {
                        this.serverId = this.TearOff.ServerId;
                    }

                    return this.serverId;
                }
            }

            private HavingParameterTearOff tearOff;

            public HavingParameterTearOff TearOff
            {
                get
                {
                    if (this.tearOff == null)
                    {
                        this.tearOff = new HavingParameterTearOff(this);
                    }

                    return this.tearOff;
                }
            }

            /// <summary>
            /// Each read creates and registers a new HavingParameter; the caching happens only in
            /// the enclosing clause.
            /// </summary>
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public HavingParameter GroupId
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.GroupId);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter ServerId
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.ServerId);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                private HavingClause havingClause;
            }

            private DataEntity entity;
            private HavingParameter groupId;
            private HavingParameter serverId;
        }

        /// <summary>
        /// Maps friendly names to DB names for GetColumnDBName and for the SourceColumn of every
        /// command parameter. Property names must equal those in Parameters so that GetTable can
        /// resolve each column.
        /// </summary>
        public class ColumnNames
        {
            public static string GroupId
            {
                get
                {
                    return "ZSL_GROUP_NO";
                }
            }

            public static string ServerId
            {
                get
                {
                    return "ZSL_SERVER_NO";
                }
            }


        }

        // column friendly names by DB column name
        public class ColumnDBNames
        {
            /// <summary>
            /// Property names must be the exact DB column names that appear in loaded results,
            /// because GetColumnFriendlyName looks them up by name.
            /// </summary>
            public static string ZSL_GROUP_NO
            {
                get
                {
                    return "GroupId";
                }
            }

            public static string ZSL_SERVER_NO
            {
                get
                {
                    return "ServerId";
                }
            }


        }

        /// <summary>
        /// Each getter returns a new parameter, so every command gets its own objects. Since OleDb
        /// binds ? markers by position, the "@" names play no part in binding.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter GroupId
            {
                get
                {
                    return new OleDbParameter("@ZSL_GROUP_NO", OleDbType.Integer);
                }
            }

            public static OleDbParameter ServerId
            {
                get
                {
                    return new OleDbParameter("@ZSL_SERVER_NO", OleDbType.Integer);
                }
            }


        }

        /// <summary>
        /// Oracle parameter types used by the O-suffixed commands, and by WhereParameterTearOff
        /// when the connection string marks an Oracle connection.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter GroupId
            {
                get
                {
                    return new OracleParameter("@ZSL_GROUP_NO", OracleDbType.Int32);
                }
            }

            public static OracleParameter ServerId
            {
                get
                {
                    return new OracleParameter("@ZSL_SERVER_NO", OracleDbType.Int32);
                }
            }


        }


        // list of code columns ot the values
        public class _Z3950ServerLinkCodes
        {

        }

        /// <summary>
        /// GetCodeColumnData builds this type by reflection through its four-string constructor,
        /// and reads lookups from it as properties named after columns; the class declares no such
        /// properties of its own.
        /// </summary>
        public class _Z3950ServerLinkCodeValues : DataEntityCodes
        {
            string db = string.Empty;
            public _Z3950ServerLinkCodeValues()
            {
                this.db = string.Empty;
            }

            public _Z3950ServerLinkCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = string.Empty;
                // Stores the four connection strings on the DataEntityCodes base for any lookups
                // that need them.
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
    }
}
