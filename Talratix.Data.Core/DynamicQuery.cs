/*
 * Builds a SELECT statement for one table from queued query pieces and runs it, then loads the
 * rows into the entity's Data table. It uses the Oracle managed provider when the entity's
 * connection string contains a CONNECT_DATA descriptor, and OLE DB otherwise. Callers queue select
 * columns, WHERE conditions with parentheses and conjunctions, ORDER BY columns, aggregates, GROUP
 * BY columns and HAVING conditions. Load then writes Select, From, Where, Group By, Having and
 * Order By in that order, adding parameters in placeholder order. The select and having builders
 * also set the entity's CanSave flag, and the queued pieces round-trip to XML through Serialise
 * and Deserialise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data.Core
{
    /// <summary>
    /// The data contract names fix the XML element names, so renaming a field does not change the
    /// serialized form. Only fields marked DataMember are written, so the entity, timeout and
    /// actualSql never travel through Serialise and Deserialise.
    /// </summary>
    [DataContract(Name = "DynamicQuery")]
    public class DynamicQuery
    {
        //--- properties --
        private DataEntity entity;
        /// <summary>
        /// Command text with the parameter values spliced in, kept for display. The LoadByCommand
        /// methods set it before the query runs, so it is filled even when execution then throws.
        /// </summary>
        private string actualSql;
        /// <summary>
        /// Command timeout in seconds, copied onto each command just before it runs.
        /// </summary>
        private int timeout;

        /// <summary>
        /// Extra select-list expressions, created on first add. Neither Flush method clears them;
        /// only ClearCustomSelectColumns does.
        /// </summary>
        [DataMember(Name = "CustomSelectColumns")]
        private List<string> customSelectColumns;
        /// <summary>
        /// Ordered mix of WhereParameter objects and raw strings for parentheses and conjunctions.
        /// The where builders emit the items in list order, so insertion order is the SQL order.
        /// </summary>
        [DataMember(Name = "WhereParameters")]
        private List<object> whereParameters;
        /// <summary>
        /// Each entry already carries its direction suffix, added by AddOrderBy.
        /// </summary>
        [DataMember(Name = "OrderByColumns")]
        private List<string> orderByColumns;
        /// <summary>
        /// GetAggregateColumns skips any entry that is not an AggregateParameter.
        /// </summary>
        [DataMember(Name = "AggregateParameters")]
        private List<object> aggregateParameters;
        [DataMember(Name = "GroupByColumns")]
        private List<string> groupByColumns;
        /// <summary>
        /// Same mix of condition objects and parenthesis or conjunction strings as whereParameters,
        /// read by the having builders.
        /// </summary>
        [DataMember(Name = "HavingParameters")]
        private List<object> havingParameters;
        [DataMember(Name = "Distinct")]
        private bool distinct;
        /// <summary>
        /// When set, the select list is a bare Count(*), and aggregates, custom columns and
        /// Distinct are ignored.
        /// </summary>
        [DataMember(Name = "CountAll")]
        private bool countAll;
        [DataMember(Name = "CountAllAlias")]
        private string countAllAlias;

        /// <summary>
        /// All lists start null and are created lazily by the Add methods. The two Flush calls here
        /// therefore only reset the flags and the alias, and every builder checks a list for null
        /// before reading it.
        /// </summary>
        public DynamicQuery(DataEntity entity)
        {
            this.entity = entity;
            actualSql = string.Empty;
            timeout = 30;
            FlushWhereParameters();
            FlushAggregateParameters();
        }

        /// <summary>
        /// Empty until the first load, and afterwards it holds the text of the most recent command.
        /// </summary>
        public string ActualSql
        {
            get { return actualSql; }
        }

        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        public bool CountAll
        {
            get { return countAll; }
            set { countAll = value; }
        }

        public string CountAllAlias
        {
            get { return countAllAlias; }
            // Trimming means a null value throws NullReferenceException. An empty or all-space
            // alias gives an unaliased Count(*).
            set { countAllAlias = value.Trim(); }
        }

        public bool Distinct
        {
            get { return distinct; }
            set { distinct = value; }
        }

        /// <summary>
        /// Returns the live list, so callers can edit the queued conditions directly. It is null
        /// until the first where condition, parenthesis or conjunction is added.
        /// </summary>
        public List<object> WhereParameters
        {
            get { return whereParameters; }
        }

        public List<string> OrderByColumns
        {
            get { return orderByColumns; }
        }

        public List<object> AggregateParameters
        {
            get { return aggregateParameters; }
        }

        public List<string> GroupByColumns
        {
            get { return groupByColumns; }
        }

        public List<object> HavingParameters
        {
            get { return havingParameters; }
        }

        //--- methods ---
        public void FlushWhereParameters()
        {
            // Resets the WHERE side of the query, and Distinct and ORDER BY are reset with it. The
            // lists are emptied rather than set to null, so references already taken from the
            // properties stay attached to the query.
            distinct = false;
            if (whereParameters != null)
                whereParameters.Clear();

            if (orderByColumns != null)
                orderByColumns.Clear();
        }

        public void FlushAggregateParameters()
        {
            // Resets the aggregate side: CountAll, its alias, aggregates, GROUP BY and HAVING.
            countAll = false;
            countAllAlias = string.Empty;

            if (aggregateParameters != null)
                aggregateParameters.Clear();

            if (groupByColumns != null)
                groupByColumns.Clear();

            if (havingParameters != null)
                havingParameters.Clear();
        }

        /// <summary>
        /// Skips exact duplicates using default string equality, so 'Name' and 'name' are both
        /// kept.
        /// </summary>
        public void AddCustomSelectColumn(string columnName)
        {
            if (customSelectColumns == null)
                customSelectColumns = new List<string>();

            if (!customSelectColumns.Contains(columnName))
                customSelectColumns.Add(columnName);
        }

        public void ClearCustomSelectColumns()
        {
            if (customSelectColumns != null)
                customSelectColumns.Clear();
        }

        /// <summary>
        /// The where builders read this list together with the strings added by the parenthesis and
        /// conjunction methods, in one sequence.
        /// </summary>
        public void AddWhereParameter(WhereParameter where)
        {
            if (whereParameters == null)
                whereParameters = new List<object>();

            whereParameters.Add(where);
        }

        /// <summary>
        /// The builder suppresses the automatic conjunction of the condition right after '('. No
        /// conjunction is written before the '(' itself, so call AddWhereConjunction first when the
        /// group is not the first item.
        /// </summary>
        public void OpenWhereParenthesis()
        {
            if (whereParameters == null)
                whereParameters = new List<object>();

            whereParameters.Add("(");
        }

        public void CloseWhereParenthesis()
        {
            if (whereParameters == null)
                whereParameters = new List<object>();

            whereParameters.Add(")");
        }

        public void AddWhereConjunction(WhereParameter.ConjunctionType conjunction)
        {
            if (whereParameters == null)
                whereParameters = new List<object>();

            // Stored lowercased and padded with spaces, e.g. ' or ', and appended to the SQL
            // verbatim.
            whereParameters.Add(" " + conjunction.ToString().ToLower() + " ");
        }

        /// <summary>
        /// The direction is built into the stored text: 'Name' with DESC becomes 'Name DESC'. Any
        /// other direction value leaves the bare column, so the database's default ordering
        /// applies.
        /// </summary>
        public void AddOrderBy(string columnName, WhereParameter.DirectionType direction)
        {
            if (orderByColumns == null)
                orderByColumns = new List<string>();

            if (direction == WhereParameter.DirectionType.ASC)
                columnName += " ASC";
            else if (direction == WhereParameter.DirectionType.DESC)
                columnName += " DESC";

            orderByColumns.Add(columnName);
        }

        public void AddAggregateParameter(AggregateParameter aggregate)
        {
            if (aggregateParameters == null)
                aggregateParameters = new List<object>();

            aggregateParameters.Add(aggregate);
        }

        /// <summary>
        /// Unlike custom select columns, duplicates are not filtered here.
        /// </summary>
        public void AddGroupBy(string columnName)
        {
            if (groupByColumns == null)
                groupByColumns = new List<string>();

            groupByColumns.Add(columnName);
        }

        public void AddHavingParameter(HavingParameter having)
        {
            if (havingParameters == null)
                havingParameters = new List<object>();

            havingParameters.Add(having);
        }

        /// <summary>
        /// Works like OpenWhereParenthesis: the next having condition gets no automatic
        /// conjunction, and none is written before the '('.
        /// </summary>
        public void OpenHavingParenthesis()
        {
            if (havingParameters == null)
                havingParameters = new List<object>();

            havingParameters.Add("(");
        }

        public void CloseHavingParenthesis()
        {
            if (havingParameters == null)
                havingParameters = new List<object>();

            havingParameters.Add(")");
        }

        public void AddHavingConjunction(HavingParameter.ConjunctionType conjunction)
        {
            if (havingParameters == null)
                havingParameters = new List<object>();

            havingParameters.Add(" " + conjunction.ToString().ToLower() + " ");
        }

        /// <summary>
        /// Load data from a table with filter
        /// </summary>
        public bool Load()
        {
            // Chooses the Oracle path when the connection string contains CONNECT_DATA=, which
            // appears in an Oracle connect descriptor. The test is a case-sensitive substring
            // check, and any other string goes through OLE DB.
            if (entity.ConnectionString.Contains("CONNECT_DATA="))
            {
                return LoadByCommandOracle(GetSelectCommandOracle());
            }
            else
            {
                return LoadByCommand(GetSelectCommand());
            }
        }

        /// <summary>
        /// Load data from SQL
        /// </summary>
        /// <param name="sql">sql string</param>
        /// <param name="parameters">sql parameters</param>
        /// <returns>true on success</returns>
        public bool LoadFromSql(string sql, params object[] parameters)
        {
            if (entity.ConnectionString.Contains("CONNECT_DATA="))
            {
                var cnt = 0;
                // Turns each ? placeholder into an Oracle bind name numbered from 0 in text order,
                // so 'a = ? and b = ?' becomes 'a = :0 and b = :1'. Every ? is rewritten,
                // including one inside a quoted literal.
                if (sql.Contains("?"))
                {
                    var place = 0;
                    do
                    {
                        // Finds the first remaining ?, inserts the bind name just after it, then
                        // removes the ?. The loop stops once no ? is left.
                        place = sql.IndexOf("?");
                        sql = sql.Insert(place + 1, ":" + cnt.ToString());
                        sql = sql.Remove(place, 1);
                        cnt++;
                    }
                    while (sql.Contains("?"));
                }
                var command = new OracleCommand(sql);

                // Parameters are added in argument order, so the caller passes one value per
                // placeholder in text order.
                var i = 0;
                foreach (var parameter in parameters)
                {
                    var param = new OracleParameter("@param" + i.ToString(), parameter);
                    command.Parameters.Add(param);
                    i++;
                }
                // Hand-written SQL can return any shape, so the loaded rows are marked as not
                // savable.
                entity.CanSave = false;
                return LoadByCommandOracle(command);
            }
            else
            {
                // OLE DB binds ? placeholders by position, so these parameter names are only
                // labels and argument order must match placeholder order.
                var command = new OleDbCommand(sql);

                var i = 0;
                foreach (var parameter in parameters)
                {
                    var param = new OleDbParameter("@param" + i.ToString(), parameter);
                    command.Parameters.Add(param);
                    i++;
                }
                entity.CanSave = false;
                return LoadByCommand(command);
            }
        }

        /// <summary>
        /// Runs the command on a new connection and replaces entity.Data with the filled table,
        /// named after entity.Table. It returns true only if at least one row came back, but an
        /// empty result still replaces Data with an empty table.
        /// </summary>
        private bool LoadByCommand(OleDbCommand command)
        {
            actualSql = GetActualSql(command);
            OleDbConnection connection = new OleDbConnection(entity.ConnectionString);
            DataTable dt = new DataTable(entity.Table);
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            // The timeout is applied here, so changing Timeout affects only later loads.
            command.CommandTimeout = timeout;

            try
            {
                connection.Open();
                command.Connection = connection;
                adapter.SelectCommand = command;
                adapter.Fill(dt);
                // Assigned only after Fill succeeds, so after an error entity.Data keeps its
                // previous table.
                entity.Data = dt;
            }
            catch
            {
                // Rethrows with the original stack trace, and the finally block still releases the
                // command, adapter and connection.
                throw;
            }
            finally
            {
                // The command is disposed here, so a command passed in cannot be run again
                // afterwards.
                if (command != null) command.Dispose();
                if (adapter != null) adapter.Dispose();

                if (connection != null)
                {
                    if (connection.State == ConnectionState.Open) connection.Close();
                    connection.Dispose();
                }
            }

            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// Same flow as LoadByCommand, with the Oracle provider classes and the Oracle display
        /// text.
        /// </summary>
        private bool LoadByCommandOracle(OracleCommand command)
        {
            actualSql = GetActualSqlOracle(command);
            OracleConnection connection = new OracleConnection(entity.ConnectionString);
            DataTable dt = new DataTable(entity.Table);
            OracleDataAdapter adapter = new OracleDataAdapter();
            command.CommandTimeout = timeout;

            try
            {
                connection.Open();
                command.Connection = connection;
                adapter.SelectCommand = command;
                adapter.Fill(dt);
                entity.Data = dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                if (command != null) command.Dispose();
                if (adapter != null) adapter.Dispose();

                if (connection != null)
                {
                    if (connection.State == ConnectionState.Open) connection.Close();
                    connection.Dispose();
                }
            }

            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// Writes the clauses in SQL order. WHERE parameters must reach the command before HAVING
        /// ones, because OLE DB matches ? marks to parameters by their order in the collection.
        /// </summary>
        private OleDbCommand GetSelectCommand()
        {
            OleDbCommand command = new OleDbCommand();

            // For table Orders with one Equal condition on Id and nothing else queued, the text is
            // 'Select *', 'From Orders ' and 'Where Id = ? ' on successive lines.
            StringBuilder sql = new StringBuilder();
            AddSelectClause(sql);
            // The table name comes from the entity and is written into the text unquoted.
            sql.AppendLine("From " + entity.Table + " ");
            AddWhereClause(sql, command);

            // The bare AppendLine ends the where line, which the where builder leaves open.
            if (groupByColumns != null && groupByColumns.Count > 0)
            {
                sql.AppendLine();
                sql.AppendLine("Group By " + ListToCSV(groupByColumns));
            }

            // Sits between Group By and Order By, and writes nothing when no HAVING conditions are
            // queued.
            AddHavingClause(sql, command);

            if (orderByColumns != null && orderByColumns.Count > 0)
            {
                sql.AppendLine();
                sql.AppendLine("Order By " + ListToCSV(orderByColumns));
            }

            command.CommandText = sql.ToString();
            return command;
        }

        /// <summary>
        /// Same layout as GetSelectCommand, but conditions use ':' bind names instead of ? marks.
        /// </summary>
        private OracleCommand GetSelectCommandOracle()
        {
            OracleCommand command = new OracleCommand();
            // Sets how much LONG column data the provider retrieves in the initial fetch.
            command.InitialLONGFetchSize = 2000;
            StringBuilder sql = new StringBuilder();
            AddSelectClause(sql);
            sql.AppendLine("From " + entity.Table + " ");
            AddWhereClauseOracle(sql, command);

            if (groupByColumns != null && groupByColumns.Count > 0)
            {
                sql.AppendLine();
                sql.AppendLine("Group By " + ListToCSV(groupByColumns));
            }

            AddHavingClauseOracle(sql, command);

            if (orderByColumns != null && orderByColumns.Count > 0)
            {
                sql.AppendLine();
                sql.AppendLine("Order By " + ListToCSV(orderByColumns));
            }

            command.CommandText = sql.ToString();
            return command;
        }

        /// <summary>
        /// Writes the select list and sets entity.CanSave. It stays true only for Select * or
        /// Select Distinct *, and is false for Count(*), aggregates or custom columns; the having
        /// builder can still turn it off afterwards.
        /// </summary>
        private void AddSelectClause(StringBuilder sql)
        {
            // Runs before the branches, so it clears CanSave whenever custom columns exist, even
            // in the Count(*) branch that does not use its result.
            string customColumns = GetCustomSelectColumns();

            sql.Append("Select ");
            // With CountAll set, aggregates, custom columns and Distinct are all ignored.
            if (countAll)
            {
                entity.CanSave = false;
                if (string.IsNullOrEmpty(countAllAlias))
                {
                    sql.AppendLine("Count(*)");
                }
                else
                {
                    sql.AppendLine("Count(*) as " + countAllAlias);
                }
            }
            else if (aggregateParameters != null && aggregateParameters.Count > 0)
            {
                entity.CanSave = false;
                if (distinct) sql.Append("Distinct ");
                // Aggregates come first, then any custom columns, e.g. 'SUM(Amount) AS Total,
                // Region'.
                sql.Append(GetAggregateColumns());

                if (!string.IsNullOrEmpty(customColumns))
                {
                    sql.Append(", " + customColumns);
                }
            }
            else
            {
                if (distinct) sql.Append("Distinct ");

                if (string.IsNullOrEmpty(customColumns))
                {
                    sql.Append("*");
                    // Setting true here lets saving work again after an earlier aggregate or
                    // custom query on the same entity.
                    entity.CanSave = true;
                }
                else
                {
                    entity.CanSave = false;
                    sql.Append(customColumns);
                }
            }

            sql.AppendLine();
        }

        /// <summary>
        /// Joins the queued aggregates as FUNCTION(column) plus an optional alias. For example, Sum
        /// of Amount with alias Total and Count of Id give 'SUM(Amount) AS Total, COUNT(Id)'.
        /// </summary>
        private string GetAggregateColumns()
        {
            StringBuilder sb = new StringBuilder();
            AggregateParameter aggregate;
            foreach (object param in aggregateParameters)
            {
                // Entries of other types are skipped, so commas fall only between real aggregates.
                aggregate = param as AggregateParameter;
                if (aggregate != null)
                {
                    if (sb.Length > 0) sb.Append(", ");

                    switch (aggregate.Function)
                    {
                        case AggregateParameter.FunctionType.Avg:
                            sb.Append("AVG(");
                            break;
                        case AggregateParameter.FunctionType.Count:
                            sb.Append("COUNT(");
                            break;
                        case AggregateParameter.FunctionType.Max:
                            sb.Append("MAX(");
                            break;
                        case AggregateParameter.FunctionType.Min:
                            sb.Append("MIN(");
                            break;
                        case AggregateParameter.FunctionType.Sum:
                            sb.Append("SUM(");
                            break;
                    }
                    sb.Append(aggregate.Column + ")");
                    // Only an alias that is not the empty string is written.
                    if (aggregate.Alias != string.Empty)
                        sb.Append(" AS " + aggregate.Alias);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns an empty string when no custom columns exist. When any exist, it also marks the
        /// entity as not savable.
        /// </summary>
        private string GetCustomSelectColumns()
        {
            string columns = string.Empty;

            if (customSelectColumns != null && customSelectColumns.Count > 0)
            {
                entity.CanSave = false;
                columns = ListToCSV(customSelectColumns);
            }

            return columns;
        }

        /// <summary>
        /// Joins with ', ', so [Name, Age DESC] gives 'Name, Age DESC'. An empty list gives an
        /// empty string.
        /// </summary>
        private string ListToCSV(List<string> list)
        {
            StringBuilder sb = new StringBuilder();

            foreach (string item in list)
            {
                if (sb.Length > 0) sb.Append(", ");
                sb.Append(item);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Appends 'Where ' and each queued item to sql, and adds one parameter to the command for
        /// each ? written, in the same order.
        /// </summary>
        private void AddWhereClause(StringBuilder sql, OleDbCommand command)
        {
            if (whereParameters != null && whereParameters.Count > 0)
            {
                sql.Append("Where ");

                bool isFirst = true;
                // Records whether the previous item was '('. The condition that follows it gets no
                // automatic conjunction, and neither does the very first item.
                bool isOpenParen = false;
                foreach (object param in whereParameters)
                {
                    // Strings are appended verbatim. With conditions A and B on Equal, C on Equal
                    // with its conjunction named Or, and the list A, ' and ', '(', B, C, ')', the
                    // text is 'Where A = ?  and (B = ?  or C = ? )'. A is first and B follows '(',
                    // so only C gets its own conjunction.
                    if (param is string)
                    {
                        if (param.ToString().Trim().Equals("("))
                        {
                            isOpenParen = true;
                        }
                        else
                        {
                            isOpenParen = false;
                        }

                        sql.Append(param.ToString());
                    }
                    else if (param is WhereParameter)
                    {
                        WhereParameter where = param as WhereParameter;
                        if (where != null)
                        {
                            if (!isFirst && !isOpenParen)
                            {
                                sql.Append(" " + where.Conjunction.ToString().ToLower() + " ");
                            }
                            string column = where.Column;

                            // Every operator except In, NotIn, IsNull and IsNotNull reads this
                            // parameter object, so those conditions need it set. The same object
                            // is given the condition's value and added to the command.
                            OleDbParameter prm = where.Parameter;
                            object value = where.Value;
                            bool addParam = true;

                            switch (where.Operator)
                            {
                                case WhereParameter.OperatorType.Equal:
                                    sql.Append(column + " = ? ");
                                    break;
                                case WhereParameter.OperatorType.NotEqual:
                                    sql.Append(column + " != ? ");
                                    break;
                                case WhereParameter.OperatorType.GreaterThan:
                                    sql.Append(column + " > ? ");
                                    break;
                                case WhereParameter.OperatorType.GreaterThanOrEqualTo:
                                    sql.Append(column + " >= ? ");
                                    break;
                                case WhereParameter.OperatorType.LessThan:
                                    sql.Append(column + " < ? ");
                                    break;
                                case WhereParameter.OperatorType.LessThanOrEqualTo:
                                    sql.Append(column + " <= ? ");
                                    break;
                                case WhereParameter.OperatorType.Like:
                                    sql.Append(column + " like ? ");
                                    break;
                                case WhereParameter.OperatorType.NotLike:
                                    sql.Append(column + " not like ? ");
                                    break;
                                // The value goes into the text inside parentheses, so '1,2,3'
                                // gives 'Id in (1,2,3) '. Nothing is bound and no ? is written.
                                case WhereParameter.OperatorType.In:
                                    sql.Append(column + " in (" + value + ") ");
                                    addParam = false;
                                    break;
                                case WhereParameter.OperatorType.NotIn:
                                    sql.Append(column + " not in (" + value + ") ");
                                    addParam = false;
                                    break;
                                // Null tests take no value, so no placeholder or parameter is
                                // added.
                                case WhereParameter.OperatorType.IsNull:
                                    sql.Append(column + " is null ");
                                    addParam = false;
                                    break;
                                case WhereParameter.OperatorType.IsNotNull:
                                    sql.Append(column + " is not null ");
                                    addParam = false;
                                    break;
                                case WhereParameter.OperatorType.Between:
                                    OleDbParameter startParam = null, endParam = null;

                                    string paramName = prm.ParameterName;
                                    OleDbType dbType = (OleDbType)prm.DbType;

                                    if (dbType == OleDbType.VarWChar)
                                    {
                                        startParam = new OleDbParameter(paramName + "S", dbType, prm.Size);
                                        endParam = new OleDbParameter(paramName + "E", dbType, prm.Size);
                                    }
                                    else
                                    {
                                        startParam = new OleDbParameter(paramName + "S", dbType);
                                        endParam = new OleDbParameter(paramName + "E", dbType);
                                    }

                                    sql.Append(column + " between ? and ? ");

                                    startParam.Value = where.BetweenStartValue;
                                    endParam.Value = where.BetweenEndValue;

                                    // Adds two values, start then end, to match the two ? marks,
                                    // named after the condition's parameter with S and E appended.
                                    command.Parameters.Add(new OleDbParameter(paramName + "S", where.BetweenStartValue));
                                    command.Parameters.Add(new OleDbParameter(paramName + "E", where.BetweenEndValue));
                                    addParam = false;
                                    break;
                            }

                            // Reached only by single-placeholder operators, which bind the
                            // condition's value through its own parameter object.
                            if (addParam)
                            {
                                prm.Value = value;
                                command.Parameters.Add(prm);
                            }
                            // Clears the flag so the next condition gets its conjunction again.
                            isOpenParen = false;
                        }
                    }
                    // Set after every item, strings included. A condition after a leading '('
                    // therefore relies on the parenthesis flag rather than on isFirst to skip its
                    // conjunction.
                    isFirst = false;
                }
            }
        }

        /// <summary>
        /// Follows the same rules as AddWhereClause, but each bind name is ':' plus the item's
        /// index in whereParameters, with the strings counted. For the list A, ' and ', '(', B,
        /// ')', A binds as :0 and B as :3.
        /// </summary>
        private void AddWhereClauseOracle(StringBuilder sql, OracleCommand command)
        {
            if (whereParameters != null && whereParameters.Count > 0)
            {
                sql.Append("Where ");

                bool isFirst = true;
                bool isOpenParen = false;
                for (int i = 0; i < whereParameters.Count; i++)
                {
                    object param = whereParameters[i];
                    if (param is string)
                    {
                        if (param.ToString().Trim().Equals("("))
                        {
                            isOpenParen = true;
                        }
                        else
                        {
                            isOpenParen = false;
                        }

                        sql.Append(param.ToString());
                    }
                    else if (param is WhereParameter)
                    {
                        WhereParameter where = param as WhereParameter;
                        if (where != null)
                        {
                            if (!isFirst && !isOpenParen)
                            {
                                sql.Append(" " + where.Conjunction.ToString().ToLower() + " ");
                            }
                            string column = where.Column;

                            // Uses the condition's Oracle parameter object, which must be set for
                            // the same operators as in the OLE DB builder.
                            OracleParameter prm = where.OParameter;
                            object value = where.Value;
                            bool addParam = true;

                            switch (where.Operator)
                            {
                                case WhereParameter.OperatorType.Equal:
                                    // No space follows the bind name. The next conjunction or
                                    // literal string supplies any separator.
                                    sql.Append(column + " = :" + i.ToString());
                                    break;
                                case WhereParameter.OperatorType.NotEqual:
                                    sql.Append(column + " != :" + i.ToString());
                                    break;
                                case WhereParameter.OperatorType.GreaterThan:
                                    sql.Append(column + " > :" + i.ToString());
                                    break;
                                case WhereParameter.OperatorType.GreaterThanOrEqualTo:
                                    sql.Append(column + " >= :" + i.ToString());
                                    break;
                                case WhereParameter.OperatorType.LessThan:
                                    sql.Append(column + " < :" + i.ToString());
                                    break;
                                case WhereParameter.OperatorType.LessThanOrEqualTo:
                                    sql.Append(column + " <= :" + i.ToString());
                                    break;
                                case WhereParameter.OperatorType.Like:
                                    sql.Append(column + " like :" + i.ToString());
                                    break;
                                case WhereParameter.OperatorType.NotLike:
                                    sql.Append(column + " not like :" + i.ToString());
                                    break;
                                case WhereParameter.OperatorType.In:
                                    sql.Append(column + " in (" + value + ") ");
                                    addParam = false;
                                    break;
                                case WhereParameter.OperatorType.NotIn:
                                    sql.Append(column + " not in (" + value + ") ");
                                    addParam = false;
                                    break;
                                case WhereParameter.OperatorType.IsNull:
                                    sql.Append(column + " is null ");
                                    addParam = false;
                                    break;
                                case WhereParameter.OperatorType.IsNotNull:
                                    sql.Append(column + " is not null ");
                                    addParam = false;
                                    break;
                                case WhereParameter.OperatorType.Between:
                                    OracleParameter startParam = null, endParam = null;

                                    string paramName = prm.ParameterName;
                                    OracleDbType dbType = prm.OracleDbType;

                                    if (dbType == OracleDbType.NVarchar2)
                                    {
                                        startParam = new OracleParameter(paramName + "S", dbType, prm.Size);
                                        endParam = new OracleParameter(paramName + "E", dbType, prm.Size);
                                    }
                                    else
                                    {
                                        startParam = new OracleParameter(paramName + "S", dbType);
                                        endParam = new OracleParameter(paramName + "E", dbType);
                                    }

                                    sql.Append(column + " between :" + i.ToString());
                                    sql.Append(" and :" + (i + 1).ToString());

                                    startParam.Value = where.BetweenStartValue;
                                    endParam.Value = where.BetweenEndValue;

                                    // Adds the start and end values in that order, named after the
                                    // condition's parameter with S and E appended.
                                    command.Parameters.Add(new OracleParameter(paramName + "S", where.BetweenStartValue));
                                    command.Parameters.Add(new OracleParameter(paramName + "E", where.BetweenEndValue));
                                    addParam = false;
                                    break;
                            }

                            // The single value is set on the condition's Oracle parameter object
                            // before it is added.
                            if (addParam)
                            {
                                prm.Value = value;
                                command.Parameters.Add(prm);
                            }
                            isOpenParen = false;
                        }
                    }
                    isFirst = false;
                }
            }
        }

        /// <summary>
        /// Writes each condition as FUNCTION(column), an operator and a ?, with the same
        /// parenthesis and conjunction rules as the where builder. Any HAVING condition makes the
        /// loaded rows not savable.
        /// </summary>
        private void AddHavingClause(StringBuilder sql, OleDbCommand command)
        {
            if (havingParameters != null && havingParameters.Count > 0)
            {
                entity.CanSave = false;
                sql.Append("Having ");

                bool isFirst = true;
                bool isOpenParen = false;
                foreach (object param in havingParameters)
                {
                    if (param is string)
                    {
                        if (param.ToString().Trim().Equals("("))
                        {
                            isOpenParen = true;
                        }
                        else
                        {
                            isOpenParen = false;
                        }

                        sql.Append(param.ToString());
                    }
                    else if (param is HavingParameter)
                    {
                        HavingParameter having = param as HavingParameter;
                        if (having != null)
                        {
                            if (!isFirst && !isOpenParen)
                            {
                                sql.Append(" " + having.Conjunction.ToString().ToLower() + " ");
                            }
                            string column = having.Column;
                            // A label built from the column: Amount gives '@AmountHaving', with S
                            // and E added for Between. OLE DB binds by position, so only the order
                            // of adding matters.
                            string paramName = "@" + column + "Having";

                            bool addParam = true;

                            // Sum of Amount with GreaterThan and value 100 gives 'SUM(Amount) > ?
                            // ' and one parameter holding 100.
                            switch (having.Function)
                            {
                                case HavingParameter.FunctionType.Avg:
                                    sql.Append("AVG(");
                                    break;
                                case HavingParameter.FunctionType.Count:
                                    sql.Append("COUNT(");
                                    break;
                                case HavingParameter.FunctionType.Max:
                                    sql.Append("MAX(");
                                    break;
                                case HavingParameter.FunctionType.Min:
                                    sql.Append("MIN(");
                                    break;
                                case HavingParameter.FunctionType.Sum:
                                    sql.Append("SUM(");
                                    break;
                            }
                            sql.Append(column + ") ");

                            // Only the comparison operators and Between are handled for having
                            // conditions.
                            switch (having.Operator)
                            {
                                case HavingParameter.OperatorType.Equal:
                                    sql.Append("= ? ");
                                    break;
                                case HavingParameter.OperatorType.NotEqual:
                                    sql.Append("!= ? ");
                                    break;
                                case HavingParameter.OperatorType.GreaterThan:
                                    sql.Append("> ? ");
                                    break;
                                case HavingParameter.OperatorType.GreaterThanOrEqualTo:
                                    sql.Append(">= ? ");
                                    break;
                                case HavingParameter.OperatorType.LessThan:
                                    sql.Append("< ? ");
                                    break;
                                case HavingParameter.OperatorType.LessThanOrEqualTo:
                                    sql.Append("<= ? ");
                                    break;
                                case HavingParameter.OperatorType.Between:
                                    sql.Append("between ? and ? ");

                                    OleDbParameter startParam = null;
                                    startParam = new OleDbParameter(paramName + "S", OleDbType.Integer);
                                    startParam.Value = having.BetweenStartValue;
                                    // Start is added before end, matching the order of the two ?
                                    // marks.
                                    command.Parameters.Add(new OleDbParameter(paramName + "S", having.BetweenStartValue));

                                    OleDbParameter endParam = null;
                                    endParam = new OleDbParameter(paramName + "E", OleDbType.Integer);
                                    endParam.Value = having.BetweenEndValue;
                                    command.Parameters.Add(new OleDbParameter(paramName + "E", having.BetweenEndValue));
                                    addParam = false;
                                    break;
                            }

                            if (addParam)
                            {
                                // Built from the value alone, so the provider infers the parameter
                                // type from it.
                                OleDbParameter prm = new OleDbParameter(paramName, having.Value);
                                command.Parameters.Add(prm);
                            }

                            isOpenParen = false;
                        }
                    }

                    isFirst = false;
                }
            }
        }

        /// <summary>
        /// Oracle form of AddHavingClause. Single-value operators use ':' plus the item's index in
        /// havingParameters as the bind name.
        /// </summary>
        private void AddHavingClauseOracle(StringBuilder sql, OracleCommand command)
        {
            if (havingParameters != null && havingParameters.Count > 0)
            {
                entity.CanSave = false;
                sql.Append("Having ");

                bool isFirst = true;
                bool isOpenParen = false;
                for (int i = 0; i < havingParameters.Count; i++)
                {
                    object param = havingParameters[i];
                    if (param is string)
                    {
                        if (param.ToString().Trim().Equals("("))
                        {
                            isOpenParen = true;
                        }
                        else
                        {
                            isOpenParen = false;
                        }

                        sql.Append(param.ToString());
                    }
                    else if (param is HavingParameter)
                    {
                        HavingParameter having = param as HavingParameter;
                        if (having != null)
                        {
                            if (!isFirst && !isOpenParen)
                            {
                                sql.Append(" " + having.Conjunction.ToString().ToLower() + " ");
                            }
                            string column = having.Column;
                            // Same label scheme as the OLE DB builder, e.g. '@AmountHaving' for
                            // column Amount.
                            string paramName = "@" + column + "Having";

                            bool addParam = true;

                            switch (having.Function)
                            {
                                case HavingParameter.FunctionType.Avg:
                                    sql.Append("AVG(");
                                    break;
                                case HavingParameter.FunctionType.Count:
                                    sql.Append("COUNT(");
                                    break;
                                case HavingParameter.FunctionType.Max:
                                    sql.Append("MAX(");
                                    break;
                                case HavingParameter.FunctionType.Min:
                                    sql.Append("MIN(");
                                    break;
                                case HavingParameter.FunctionType.Sum:
                                    sql.Append("SUM(");
                                    break;
                            }
                            sql.Append(column + ") ");

                            switch (having.Operator)
                            {
                                case HavingParameter.OperatorType.Equal:
                                    sql.Append("= :" + i.ToString());
                                    break;
                                case HavingParameter.OperatorType.NotEqual:
                                    sql.Append("!= :" + i.ToString());
                                    break;
                                case HavingParameter.OperatorType.GreaterThan:
                                    sql.Append("> :" + i.ToString());
                                    break;
                                case HavingParameter.OperatorType.GreaterThanOrEqualTo:
                                    sql.Append(">= :" + i.ToString());
                                    break;
                                case HavingParameter.OperatorType.LessThan:
                                    sql.Append("< :" + i.ToString());
                                    break;
                                case HavingParameter.OperatorType.LessThanOrEqualTo:
                                    sql.Append("<= :" + i.ToString());
                                    break;
                                case HavingParameter.OperatorType.Between:
                                    sql.Append("between :0 and :1 ");

                                    OracleParameter startParam = null;
                                    startParam = new OracleParameter(paramName + "S", OracleDbType.Int32);
                                    startParam.Value = having.BetweenStartValue;
                                    command.Parameters.Add(new OracleParameter(paramName + "S", having.BetweenStartValue));

                                    OracleParameter endParam = null;
                                    endParam = new OracleParameter(paramName + "E", OracleDbType.Int32);
                                    endParam.Value = having.BetweenEndValue;
                                    command.Parameters.Add(new OracleParameter(paramName + "E", having.BetweenEndValue));
                                    addParam = false;
                                    break;
                            }

                            // The parameter takes its type from having.Value and is added in the
                            // same order its bind name appears.
                            if (addParam)
                            {
                                OracleParameter prm = new OracleParameter(paramName, having.Value);
                                command.Parameters.Add(prm);
                            }

                            isOpenParen = false;
                        }
                    }

                    isFirst = false;
                }
            }
        }

        /// <summary>
        /// Builds the display text for ActualSql by replacing each ? with the value of the
        /// parameter at the same position, while the command itself still runs with bound
        /// parameters. Text 'Where Name = ? ' with a VarWChar parameter holding Bob becomes 'Where
        /// Name = 'Bob' '.
        /// </summary>
        private string GetActualSql(OleDbCommand command)
        {
            int cnt = 0;
            StringBuilder sb = new StringBuilder();
            char c;
            string sql = command.CommandText;
            object val;
            for (int i = 0; i < sql.Length; i++)
            {
                c = sql[i];
                // Each ? consumes the next parameter in collection order. If there are more ?
                // marks than parameters, the indexer throws.
                if (c.ToString().Equals("?"))
                {
                    val = command.Parameters[cnt].Value;
                    switch (command.Parameters[cnt].OleDbType)
                    {
                        case OleDbType.VarWChar:
                        case OleDbType.LongVarWChar:
                            // String types are wrapped in single quotes, and the value is appended
                            // as it is.
                            sb.Append("'" + val.ToString() + "'");
                            break;
                        case OleDbType.DBTimeStamp:
                            // Date types are cast to DateTime, so a value of another type throws
                            // InvalidCastException. Timestamps keep milliseconds, while DBDate
                            // prints the date part only.
                            sb.AppendFormat("{0:yyyy-MM-dd HH:mm:ss.fff}", (DateTime)val);
                            break;
                        case OleDbType.DBDate:
                            sb.AppendFormat("{0:yyyy-MM-dd}", (DateTime)val);
                            break;
                        default:
                            // Other types print through their default string form, and a null
                            // value appends nothing.
                            sb.Append(val);
                            break;
                    }
                    // Advances to the next parameter only when a ? was replaced.
                    cnt++;
                }
                else
                {
                    sb.Append(c);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Walks the command text the same way as GetActualSql, replacing each ? with the next
        /// parameter's value.
        /// </summary>
        private string GetActualSqlOracle(OracleCommand command)
        {
            int cnt = 0;
            StringBuilder sb = new StringBuilder();
            char c;
            string sql = command.CommandText;
            object val;
            for (int i = 0; i < sql.Length; i++)
            {
                c = sql[i];
                if (c.ToString().Equals("?"))
                {
                    val = command.Parameters[cnt].Value;
                    // Long and NVarchar2 values are quoted, TimeStamp keeps milliseconds, Date
                    // prints the date part, and other types print as they are.
                    switch (command.Parameters[cnt].OracleDbType)
                    {
                        case OracleDbType.Long:
                        case OracleDbType.NVarchar2:
                            sb.Append("'" + val.ToString() + "'");
                            break;
                        case OracleDbType.TimeStamp:
                            sb.AppendFormat("{0:yyyy-MM-dd HH:mm:ss.fff}", (DateTime)val);
                            break;
                        case OracleDbType.Date:
                            sb.AppendFormat("{0:yyyy-MM-dd}", (DateTime)val);
                            break;
                        default:
                            sb.Append(val);
                            break;
                    }
                    cnt++;
                }
                else
                {
                    sb.Append(c);
                }
            }

            return sb.ToString();
        }

        public string Serialise()
        {
            // The known types are needed because the condition lists are List<object> holding
            // WhereParameter, AggregateParameter or HavingParameter objects alongside plain
            // strings.
            List<Type> knownType = new List<Type>();
            knownType.Add(typeof(WhereParameter));
            knownType.Add(typeof(AggregateParameter));
            knownType.Add(typeof(HavingParameter));

            DataContractSerializer serializer = new DataContractSerializer(typeof(DynamicQuery), knownType);
            string stream = string.Empty;
            using (MemoryStream ms = new MemoryStream())
            {
                serializer.WriteObject(ms, this);
                ms.Position = 0;
                // WriteObject on a stream writes UTF-8, so the bytes are decoded as UTF-8. ToArray
                // returns the whole buffer whatever the stream position is.
                stream = Encoding.UTF8.GetString(ms.ToArray());
            }

            return stream;
        }

        /// <summary>
        /// Reads XML in the form Serialise writes and copies its data members into this instance.
        /// The current entity, timeout and actualSql are kept.
        /// </summary>
        public void Deserialise(string xml)
        {
            List<Type> knownType = new List<Type>();
            knownType.Add(typeof(WhereParameter));
            knownType.Add(typeof(AggregateParameter));
            knownType.Add(typeof(HavingParameter));

            DataContractSerializer serializer = new DataContractSerializer(typeof(DynamicQuery), knownType);
            // The string is encoded as UTF-16 and the reader is told the same encoding, so the XML
            // text is read back as given. Default reader quotas apply.
            using (MemoryStream ms = new MemoryStream(Encoding.Unicode.GetBytes(xml)))
            using (var xreader = System.Xml.XmlDictionaryReader.CreateTextReader(ms, Encoding.Unicode, new System.Xml.XmlDictionaryReaderQuotas(), null))
            {
                // ReadObject builds a separate instance without running its constructor, so that
                // instance has no entity. Only its serialized fields are copied below.
                var o = serializer.ReadObject(xreader) as DynamicQuery;

                // The lists are taken over by reference, replacing this instance's lists.
                // References obtained earlier from the list properties no longer reflect the
                // query.
                this.customSelectColumns = o.customSelectColumns;
                this.distinct = o.Distinct;
                this.whereParameters = o.whereParameters;
                this.orderByColumns = o.orderByColumns;
                this.countAll = o.CountAll;
                this.countAllAlias = o.CountAllAlias;
                this.aggregateParameters = o.aggregateParameters;
                this.havingParameters = o.havingParameters;
                this.groupByColumns = o.groupByColumns;
            }
        }
    }
}
