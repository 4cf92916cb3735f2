/*
 * Maps rows of the SIP2INSTANCEVALUES table to a data entity. Typed properties read and write its
 * six columns, and nested classes hold column names, parameter templates and settings for looking
 * up descriptions. Insert, update and delete commands are built twice: once for OLE DB with
 * positional "?" markers and once for Oracle with ":n" markers. Each takes SET values from current
 * row values and matches the four-column key on original values. Query conditions come from the
 * lazily built Where, Aggregate and Having clauses, whose tear-off objects register each new
 * parameter with the entity's query; FlushData drops those cached clauses. Reflection over the
 * nested name classes drives GetTable and SetCodeColumns, which rename result columns and add
 * "Desc" columns holding looked-up descriptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.Xml.Serialization;

using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so callers work through a derived type. The overrides below supply the OLE DB and
	/// Oracle commands to the base class. Every update and delete identifies a row by FIELDNAME,
	/// INSTANCEID, MESSAGENUMBER and SEQUENCE together.
	/// </summary>
	public abstract class _Sip2InstanceValues : DataEntity
	{
        /// <summary>
        /// Sets the table name that every generated statement concatenates, marks it as a table
        /// rather than a view, and targets the LOCAL database. It also turns on CodeColumns, which
        /// GetCodeColumn, GetCodeColumnData and SetCodeColumns each check before doing any lookup
        /// work.
        /// </summary>
        public _Sip2InstanceValues()
        {
            this.Table = "SIP2INSTANCEVALUES";
            this.IsView = false;
            this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
            this.CodeColumns = true;
        }

        /// <summary>
        /// Reads and writes the FIELDNAME column through the base helpers, addressed by its DB name
        /// from ColumnNames. It is the first of the four key columns used in every update and
        /// delete WHERE clause.
        /// </summary>
        public string FieldName
        {
            get
            {
                return this.GetString(_Sip2InstanceValues.ColumnNames.FieldName);
            }
            set
            {
                this.SetString(_Sip2InstanceValues.ColumnNames.FieldName, value);
            }
        }

        /// <summary>
        /// Nullable because the base GetInt returns Int32?. It is part of the row key and is also a
        /// code column whose descriptions come from the SIP2INSTANCES table.
        /// </summary>
        public System.Int32? InstanceID
        {
            get
            {
                return this.GetInt(_Sip2InstanceValues.ColumnNames.InstanceID);
            }
            set
            {
                this.SetInt(_Sip2InstanceValues.ColumnNames.InstanceID, value);
            }
        }

        /// <summary>
        /// Key column and code column; its descriptions are looked up in SIP2MASTERMESSAGES by
        /// MESSAGENUMBER.
        /// </summary>
        public System.Int32? MessageNumber
        {
            get
            {
                return this.GetInt(_Sip2InstanceValues.ColumnNames.MessageNumber);
            }
            set
            {
                this.SetInt(_Sip2InstanceValues.ColumnNames.MessageNumber, value);
            }
        }

        /// <summary>
        /// The property name differs from its column: it stores into SEQUENCE, the fourth key
        /// column. ColumnNames maps this name to SEQUENCE, and ColumnDBNames maps SEQUENCE back to
        /// this name.
        /// </summary>
        public System.Int32? FieldNameValueSequence
        {
            get
            {
                return this.GetInt(_Sip2InstanceValues.ColumnNames.FieldNameValueSequence);
            }
            set
            {
                this.SetInt(_Sip2InstanceValues.ColumnNames.FieldNameValueSequence, value);
            }
        }

        /// <summary>
        /// Not part of the key, so update statements overwrite it in SET but never match on it.
        /// </summary>
        public string Value
        {
            get
            {
                return this.GetString(_Sip2InstanceValues.ColumnNames.Value);
            }
            set
            {
                this.SetString(_Sip2InstanceValues.ColumnNames.Value, value);
            }
        }

        /// <summary>
        /// Like Value, it is written by insert and update but never appears in a WHERE clause.
        /// </summary>
        public System.Int32? ValueType
        {
            get
            {
                return this.GetInt(_Sip2InstanceValues.ColumnNames.ValueType);
            }
            set
            {
                this.SetInt(_Sip2InstanceValues.ColumnNames.ValueType, value);
            }
        }

        /// <summary>
        /// Cached until FlushData clears it, so between flushes every condition added through Where
        /// goes through one clause object and its cached parameters.
        /// </summary>
        private WhereClause whereClause;
        public WhereClause Where
        {
            get
            {
                // The clause is built on first use, and the same instance is returned after that.
                if(whereClause == null)
                {
                    whereClause = new WhereClause(this);
                }

                return whereClause;
            }
        }

        /// <summary>
        /// Cached the same way as whereClause and cleared by FlushData.
        /// </summary>
        private AggregateClause aggregateClause;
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
        /// Cached the same way as whereClause and cleared by FlushData.
        /// </summary>
        private HavingClause havingClause;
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
        /// Drops the three cached clauses before the base flush. The next read of Where, Aggregate
        /// or Having then builds a fresh clause and fresh parameters instead of returning
        /// parameters that were registered before the flush.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
            base.FlushData();
        }

        /// <summary>
        /// Turns a DB column name into its property name by reading the static property of that
        /// name on ColumnDBNames. For example, "SEQUENCE" gives "FieldNameValueSequence". The
        /// lookup is case-sensitive, so "Sequence" or an already friendly name such as "FieldName"
        /// finds nothing and returns an empty string, which SetCodeColumns reads as "keep this
        /// column name".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo info = typeof(_Sip2InstanceValues.ColumnDBNames).GetProperty(colName);
            if (info == null)
            {
                return string.Empty;
            }
            // Passing null as the target works because every property on ColumnDBNames is static.
            return (string)info.GetValue(null, null);
        }

		/// <summary>
		/// The reverse of GetColumnFriendlyName, resolved through ColumnNames:
		/// "FieldNameValueSequence" gives "SEQUENCE" and "InstanceID" gives "INSTANCEID". Any name
		/// that is not a property there, including a DB name, returns an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
            PropertyInfo info = typeof(_Sip2InstanceValues.ColumnNames).GetProperty(colName);
            if (info == null)
            {
                return string.Empty;
            }
            return (string)info.GetValue(null, null);
		}

        /// <summary>
        /// Returns the lookup settings for a column property name, read from
        /// _Sip2InstanceValuesCodes; only InstanceID and MessageNumber have entries there. Any
        /// other column, or CodeColumns being false, gives a new empty dictionary, and callers
        /// treat Count &gt; 0 as the test for a code column. Each call gets a new dictionary,
        /// because the static getters build one on every read.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo info = typeof(_Sip2InstanceValues._Sip2InstanceValuesCodes).GetProperty(colName);
                if (info != null)
                {
                    codes = (Dictionary<string, string>)info.GetValue(null, null);
                }
            }
            return codes;
        }

        /// <summary>
        /// Builds a schema description with one Column per property on Parameters, without touching
        /// the database. Code settings are included, but each CodeValues is left empty. Traced for
        /// FieldName: name "FieldName", DB name "FIELDNAME", type "String" (OleDbType.VarWChar maps
        /// to DbType.String), size 250, precision and scale 0. InstanceID gives type "Int32" and
        /// size 0.
        /// </summary>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();
            // GetProperties returns the public static properties of Parameters, so every column
            // with a parameter template becomes a Column. The column order is the order reflection
            // returns them in.
            PropertyInfo[] colParameters = typeof(_Sip2InstanceValues.Parameters).GetProperties();
            // With no properties the loop is skipped, and the table is built with an empty column
            // list.
            if (colParameters.Length > 0)
            {
                for (int i = 0; i < colParameters.Length; i++)
                {
                    string colName = colParameters[i].Name;
                    string colDBName = GetColumnDBName(colName);
                    // Reading the property runs its getter, which creates a new OleDbParameter
                    // here only to read its type, size, precision and scale.
                    OleDbParameter colparam = (OleDbParameter)colParameters[i].GetValue(null, null);
                    string colDBType = colparam.DbType.ToString();
                    int colAProperty = colparam.Size;
                    int colPProperty = colparam.Precision;
                    int colSProperty = colparam.Scale;
                    Dictionary<string, string> colCodes = GetCodeColumn(colName);
                    CodeValues colvalues = new CodeValues();
                    Column col = new Column(colDBName, colName, colDBType, colAProperty, colPProperty, colSProperty, colCodes, colvalues);
                    cols.Add(col);
                }
            }
            // The table carries both the friendly and the DB table name and is tagged with the
            // LOCAL database, matching what the constructor sets.
            Table table = new Table("Sip2InstanceValues", "SIP2INSTANCEVALUES", DataEntity.TalratixDatabase.LOCAL.ToString(), true, cols);
            return table;
        }
        /// <summary>
        /// Same walk as GetTable, but it also fills each Column's CodeValues through
        /// GetCodeColumnData, which runs a lookup query for each code column. All four connection
        /// strings are passed through, although the lookups in this class ask only for LOCAL.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();
            PropertyInfo[] colParameters = typeof(_Sip2InstanceValues.Parameters).GetProperties();
            if (colParameters.Length > 0)
            {
                for (int i = 0; i < colParameters.Length; i++)
                {
                    string colName = colParameters[i].Name;
                    string colDBName = GetColumnDBName(colName);
                    OleDbParameter colparam = (OleDbParameter)colParameters[i].GetValue(null, null);
                    string colDBType = colparam.DbType.ToString();
                    int colAProperty = colparam.Size;
                    int colPProperty = colparam.Precision;
                    int colSProperty = colparam.Scale;
                    Dictionary<string, string> colCodes = GetCodeColumn(colName);
                    // For a non-code column colCodes is empty, so GetCodeColumnData returns an
                    // empty CodeValues without any database work.
                    CodeValues colvalues = GetCodeColumnData(colName, colCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(colDBName, colName, colDBType, colAProperty, colPProperty, colSProperty, colCodes, colvalues);
                    cols.Add(col);
                }
            }
            Table table = new Table("Sip2InstanceValues", "SIP2INSTANCEVALUES", DataEntity.TalratixDatabase.LOCAL.ToString(), true, cols);
            return table;
        }

        /// <summary>
        /// Loads the code-to-description pairs for one column. It proceeds only when the column has
        /// a non-empty settings map. It then builds _Sip2InstanceValuesCodeValues through
        /// reflection using its four-string constructor and reads the property named like the
        /// column, which runs the lookup. The result is stored under the column name only when it
        /// has entries, so a lookup that returns no rows leaves the returned CodeValues empty.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues cvs = new CodeValues();
            if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type entitytype = typeof(_Sip2InstanceValues);
                    // The nested class is found by its name as a string, so renaming that class
                    // means changing this literal too.
                    Type tempType = entitytype.GetNestedType("_Sip2InstanceValuesCodeValues");
                    object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] argTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                    // A new instance is built on every call, so its cached lookups are not shared
                    // between columns or calls. GetTableAndCodeValues therefore runs one query per
                    // code column each time it is used.
                    object obj = tempType.GetConstructor(argTypes).Invoke(args);

                    // colName must match a property on the code-values class. For the two columns
                    // with settings, InstanceID and MessageNumber, it does.
                    PropertyInfo info = typeof(_Sip2InstanceValues._Sip2InstanceValuesCodeValues).GetProperty(colName);
                    Dictionary<object, object> cvalues = (Dictionary<object, object>)info.GetValue(obj, null);
                    if (cvalues.Count > 0)
                    {
                        cvs.Add(colName, cvalues);
                    }
                }
            }

            return cvs;
        }

        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. It first renames
        /// columns from DB names to friendly names. Then, when CodeColumns and addCodes are both
        /// true, it adds a string column named after each code column plus "Desc" and fills it row
        /// by row with the description of that row's code.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string colFName = string.Empty;
            // Renaming runs first because the later Contains test and the "Desc" suffix both use
            // friendly names. For example, INSTANCEID becomes InstanceID, and its description
            // column is InstanceIDDesc. Columns with no entry in ColumnDBNames keep their names.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colFName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colFName))
                {
                    DataTable.Columns[i].ColumnName = colFName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller can pass a Table built earlier by GetTableAndCodeValues to reuse
                    // its descriptions. When none is passed, the lookups run here against the
                    // database.
                    if (seletedTable ==  null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    // Holds one CodeValues per added description column, stored under that
                    // description column's name.
                    List<CodeValues> codes = new List<CodeValues>();
                    for (int c = 0; c < seletedTable.Columns.Count; c++)
                    {
                        Column col = seletedTable.Columns[c];
                        bool addCodeColumn = false;
                        // A column qualifies only if it has looked-up descriptions and its
                        // friendly name is a column of the current result. A query that did not
                        // select INSTANCEID therefore gets no InstanceIDDesc.
                        if ((col.CodeValues.Codes.Count > 0) && DataTable.Columns.Contains(seletedTable.Columns[c].FriendlyName))
                        {
                            addCodeColumn = false;
                            // The column is added only when at least one code differs from its
                            // description. If every pair maps a code to itself, for example "1" to
                            // "1", the new column would only repeat the code, so it is skipped.
                            foreach (KeyValuePair<string, string> pair in col.CodeValues.Codes)
                            {
                                if (!pair.Key.Equals(pair.Value))
                                {
                                    addCodeColumn = true;
                                    break;
                                }
                            }
                            if (addCodeColumn)
                            {
                                // DataTable rejects a duplicate column name, so a table that
                                // already holds InstanceIDDesc cannot go through this step a
                                // second time.
                                DataColumn colDesc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(colDesc);
                                CodeValues cvs = new CodeValues();
                                // The description map is stored under the new column's name, which
                                // is the name the fill loop below searches by.
                                cvs.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                codes.Add(cvs);
                            }
                        }
                    }
                    // When no description column was added, the row pass is skipped and only the
                    // renaming has taken effect.
                    if (codes.Count > 0)
                    {
                        string getCol = string.Empty;
                        string colDesc = string.Empty;
                        string value = string.Empty;
                        // Visits every row, and in each row tests every column by name, so the
                        // cost grows with rows times columns. The newly added Desc columns are
                        // among those tested.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow r = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Matches a description column to its map, ignoring case. Find
                                    // returns null for a column that merely ends in "Desc" without
                                    // a map, such as one selected by the query itself, and that
                                    // column is left unchanged.
                                    CodeValues cvs = codes.Find(delegate(CodeValues c)
                                    {
                                        return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
                                    });
                                    if (cvs != null)
                                    {
                                        // Strips the four-character "Desc" suffix to get the code
                                        // column. For example, "MessageNumberDesc" (17 characters)
                                        // becomes "MessageNumber".
                                        getCol = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The code is read as text, whatever its column type.
                                            // A code with no description throws, and the catch
                                            // copies the raw code into the description instead.
                                            value = Convert.ToString(r[getCol]);
                                            // Example: a row whose InstanceID is 3 is looked up
                                            // with the key "3". A DBNull code converts to an empty
                                            // string and is looked up as that.
                                            r[colDesc] = cvs.Codes[value];
                                        }
                                        catch
                                        {
                                            r[colDesc] = r[getCol];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the row count whether or not any description column was added.
            return this.DataTable.Rows.Count;
        }

        /// <summary>
        /// OLE DB binds "?" markers by position, so the six parameters must be added in the same
        /// order as the column list in the statement; the "@" names on the templates play no part
        /// in binding. Each parameter takes the Current version of the row column named by its DB
        /// name, for example FIELDNAME.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(FIELDNAME, INSTANCEID, MESSAGENUMBER, SEQUENCE, VALUE, VALUETYPE)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?, ?, ?, ?, ?)");
            cmd.CommandText = sb.ToString();
            OleDbParameter param = null;
            // Each template getter returns a new parameter, which matters because a parameter can
            // belong to only one parameter collection at a time.
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.FieldName);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.FieldName;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.InstanceID);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.MessageNumber);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.MessageNumber;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.FieldNameValueSequence);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.FieldNameValueSequence;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.Value);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.Value;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.ValueType);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.ValueType;
            param.SourceVersion = DataRowVersion.Current;
            
            return cmd;
        }

        /// <summary>
        /// Sets all six columns from Current values and finds the row by the Original values of the
        /// four key columns. A row whose FIELDNAME or SEQUENCE was edited in memory is therefore
        /// still matched by the key it had when loaded. The ten parameters follow the ten markers
        /// in order: six for SET, then four for WHERE.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("FIELDNAME = ?,");
            sb.AppendLine("INSTANCEID = ?,");
            sb.AppendLine("MESSAGENUMBER = ?,");
            sb.AppendLine("SEQUENCE = ?,");
            sb.AppendLine("VALUE = ?,");
            sb.AppendLine("VALUETYPE = ?");
            sb.AppendLine("Where");
            sb.AppendLine("FIELDNAME = ? and");
            sb.AppendLine("INSTANCEID = ? and");
            sb.AppendLine("MESSAGENUMBER = ? and");
            sb.AppendLine("SEQUENCE = ?");
            cmd.CommandText = sb.ToString();
            OleDbParameter param = null;
            // The first six parameters feed the SET list in column order, from FIELDNAME through
            // VALUETYPE.
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.FieldName);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.FieldName;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.InstanceID);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.MessageNumber);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.MessageNumber;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.FieldNameValueSequence);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.FieldNameValueSequence;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.Value);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.Value;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.ValueType);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.ValueType;
            param.SourceVersion = DataRowVersion.Current;
            // FieldName is added a second time, from a new template instance, because the first
            // one already belongs to this collection. This one reads the Original value for the
            // first WHERE marker.
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.FieldName);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.FieldName;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.InstanceID);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.MessageNumber);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.MessageNumber;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.FieldNameValueSequence);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.FieldNameValueSequence;
            param.SourceVersion = DataRowVersion.Original;
            
            return cmd;
        }

        /// <summary>
        /// Matches on the Original values of the four key columns. That is also the only version a
        /// deleted DataRow still exposes, since reading Current on a deleted row throws.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("FIELDNAME = ? and");
            sb.AppendLine("INSTANCEID = ? and");
            sb.AppendLine("MESSAGENUMBER = ? and");
            sb.AppendLine("SEQUENCE = ?");
            cmd.CommandText = sb.ToString();
            OleDbParameter param = null;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.FieldName);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.FieldName;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.InstanceID);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.MessageNumber);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.MessageNumber;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(_Sip2InstanceValues.Parameters.FieldNameValueSequence);
            param.SourceColumn = _Sip2InstanceValues.ColumnNames.FieldNameValueSequence;
            param.SourceVersion = DataRowVersion.Original;
            
            return cmd;
        }

        /// <summary>
        /// Oracle version of the insert, using markers ":1" to ":6". The Oracle managed provider
        /// binds by position unless BindByName is set, which is not done here, so the add order
        /// must still match the marker order. Types come from ParametersOracle: NVarchar2 of 250
        /// for the text columns and Int32 for the others.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(FIELDNAME, INSTANCEID, MESSAGENUMBER, SEQUENCE, VALUE, VALUETYPE)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2, :3, :4, :5, :6)");
            cmd.CommandText = sb.ToString();
            // The array keeps a reference to each added parameter so it can be configured by
            // index; the command's own collection is what carries them to execution.
            OracleParameter[] param = new OracleParameter[6];
			param[0] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.FieldName);
            param[0].SourceColumn = _Sip2InstanceValues.ColumnNames.FieldName;
            param[0].SourceVersion = DataRowVersion.Current;
			param[1] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.InstanceID);
            param[1].SourceColumn = _Sip2InstanceValues.ColumnNames.InstanceID;
            param[1].SourceVersion = DataRowVersion.Current;
			param[2] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.MessageNumber);
            param[2].SourceColumn = _Sip2InstanceValues.ColumnNames.MessageNumber;
            param[2].SourceVersion = DataRowVersion.Current;
			param[3] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.FieldNameValueSequence);
            param[3].SourceColumn = _Sip2InstanceValues.ColumnNames.FieldNameValueSequence;
            param[3].SourceVersion = DataRowVersion.Current;
			param[4] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.Value);
            param[4].SourceColumn = _Sip2InstanceValues.ColumnNames.Value;
            param[4].SourceVersion = DataRowVersion.Current;
			param[5] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.ValueType);
            param[5].SourceColumn = _Sip2InstanceValues.ColumnNames.ValueType;
            param[5].SourceVersion = DataRowVersion.Current;
            
            return cmd;
        }

        /// <summary>
        /// Oracle version of the update. Markers ":1" to ":6" take Current values for SET, and ":7"
        /// to ":10" take Original key values for WHERE. Binding is positional, as in the insert.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("FIELDNAME = :1,");
            sb.AppendLine("INSTANCEID = :2,");
            sb.AppendLine("MESSAGENUMBER = :3,");
            sb.AppendLine("SEQUENCE = :4,");
            sb.AppendLine("VALUE = :5,");
            sb.AppendLine("VALUETYPE = :6");
            sb.AppendLine("Where");
            sb.AppendLine("FIELDNAME = :7 and");
            sb.AppendLine("INSTANCEID = :8 and");
            sb.AppendLine("MESSAGENUMBER = :9 and");
            sb.AppendLine("SEQUENCE = :10");
            cmd.CommandText = sb.ToString();
            OracleParameter[] param = new OracleParameter[10];
			param[0] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.FieldName);
            param[0].SourceColumn = _Sip2InstanceValues.ColumnNames.FieldName;
            param[0].SourceVersion = DataRowVersion.Current;
			param[1] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.InstanceID);
            param[1].SourceColumn = _Sip2InstanceValues.ColumnNames.InstanceID;
            param[1].SourceVersion = DataRowVersion.Current;
			param[2] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.MessageNumber);
            param[2].SourceColumn = _Sip2InstanceValues.ColumnNames.MessageNumber;
            param[2].SourceVersion = DataRowVersion.Current;
			param[3] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.FieldNameValueSequence);
            param[3].SourceColumn = _Sip2InstanceValues.ColumnNames.FieldNameValueSequence;
            param[3].SourceVersion = DataRowVersion.Current;
			param[4] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.Value);
            param[4].SourceColumn = _Sip2InstanceValues.ColumnNames.Value;
            param[4].SourceVersion = DataRowVersion.Current;
			param[5] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.ValueType);
            param[5].SourceColumn = _Sip2InstanceValues.ColumnNames.ValueType;
            param[5].SourceVersion = DataRowVersion.Current;
			// Indexes 6 to 9 repeat the four key templates with Original values, in the same order
			// as the WHERE markers ":7" to ":10".
			param[6] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.FieldName);
            param[6].SourceColumn = _Sip2InstanceValues.ColumnNames.FieldName;
            param[6].SourceVersion = DataRowVersion.Original;
			param[7] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.InstanceID);
            param[7].SourceColumn = _Sip2InstanceValues.ColumnNames.InstanceID;
            param[7].SourceVersion = DataRowVersion.Original;
			param[8] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.MessageNumber);
            param[8].SourceColumn = _Sip2InstanceValues.ColumnNames.MessageNumber;
            param[8].SourceVersion = DataRowVersion.Original;
			param[9] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.FieldNameValueSequence);
            param[9].SourceColumn = _Sip2InstanceValues.ColumnNames.FieldNameValueSequence;
            param[9].SourceVersion = DataRowVersion.Original;
            
            return cmd;
        }

        /// <summary>
        /// Oracle version of the delete, matching the four key columns by their Original values
        /// through ":1" to ":4", in that order.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("FIELDNAME = :1 and");
            sb.AppendLine("INSTANCEID = :2 and");
            sb.AppendLine("MESSAGENUMBER = :3 and");
            sb.AppendLine("SEQUENCE = :4");
            cmd.CommandText = sb.ToString();
            OracleParameter[] param = new OracleParameter[4];
			param[0] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.FieldName);
            param[0].SourceColumn = _Sip2InstanceValues.ColumnNames.FieldName;
            param[0].SourceVersion = DataRowVersion.Original;
			param[1] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.InstanceID);
            param[1].SourceColumn = _Sip2InstanceValues.ColumnNames.InstanceID;
            param[1].SourceVersion = DataRowVersion.Original;
			param[2] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.MessageNumber);
            param[2].SourceColumn = _Sip2InstanceValues.ColumnNames.MessageNumber;
            param[2].SourceVersion = DataRowVersion.Original;
			param[3] = cmd.Parameters.Add(_Sip2InstanceValues.ParametersOracle.FieldNameValueSequence);
            param[3].SourceColumn = _Sip2InstanceValues.ColumnNames.FieldNameValueSequence;
            param[3].SourceVersion = DataRowVersion.Original;
            
            return cmd;
        }

        /// <summary>
        /// Exposes one cached WhereParameter per column. The first read of, say, Where.InstanceID
        /// goes through TearOff, which creates the parameter and adds it to the entity's query.
        /// Later reads return that same object without adding it again. To put a second condition
        /// on the same column, read TearOff.InstanceID directly, which registers a new parameter on
        /// every read.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                // The tear-off reaches the entity through this private field, which it can see
                // because it is nested inside this class.
                this.entity = entity;
            }
        	
            public WhereParameter FieldName
            {
                get
                {
                    // A null field means this column's condition has not yet been created since
                    // the clause was built.
                    if(fieldName == null)
                    {
	                    fieldName = TearOff.FieldName;
                    }
                    
                    return fieldName;
                }
            }

            public WhereParameter InstanceID
            {
                get
                {
                    if(instanceID == null)
                    {
	                    instanceID = TearOff.InstanceID;
                    }
                    
                    return instanceID;
                }
            }

            public WhereParameter MessageNumber
            {
                get
                {
                    if(messageNumber == null)
                    {
	                    messageNumber = TearOff.MessageNumber;
                    }
                    
                    return messageNumber;
                }
            }

            public WhereParameter FieldNameValueSequence
            {
                get
                {
                    if(fieldNameValueSequence == null)
                    {
	                    fieldNameValueSequence = TearOff.FieldNameValueSequence;
                    }
                    
                    return fieldNameValueSequence;
                }
            }

            public WhereParameter Value
            {
                get
                {
                    if(value == null)
                    {
	                    value = TearOff.Value;
                    }
                    
                    return value;
                }
            }

            public WhereParameter ValueType
            {
                get
                {
                    if(valueType == null)
                    {
	                    valueType = TearOff.ValueType;
                    }
                    
                    return valueType;
                }
            }

            private DataEntity entity;
            private WhereParameter fieldName = null;
            private WhereParameter instanceID = null;
            private WhereParameter messageNumber = null;
            private WhereParameter fieldNameValueSequence = null;
            private WhereParameter value = null;
            private WhereParameter valueType = null;
            
            /// <summary>
            /// Every property read builds a new WhereParameter and registers it; nothing is cached
            /// at this level.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
                public WhereParameter FieldName
                {
                    get
                    {
                        WhereParameter parm;
                        // A connection string containing "CONNECT_DATA=" is treated as an Oracle
                        // descriptor and gets the OracleParameter template; any other string gets
                        // the OLE DB one. The test is a case-sensitive substring match on the
                        // entity's connection string at the moment of the read, so that string has
                        // to be set before the first condition is created.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_Sip2InstanceValues.ColumnNames.FieldName, _Sip2InstanceValues.ParametersOracle.FieldName);
                        }
                        else
                        {
                            parm = new WhereParameter(_Sip2InstanceValues.ColumnNames.FieldName, _Sip2InstanceValues.Parameters.FieldName);
                        }

                        // Registration happens on creation, so just reading this property adds a
                        // condition to the query.
                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }

                public WhereParameter InstanceID
                {
                    get
                    {
                        WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_Sip2InstanceValues.ColumnNames.InstanceID, _Sip2InstanceValues.ParametersOracle.InstanceID);
                        }
                        else
                        {
                            parm = new WhereParameter(_Sip2InstanceValues.ColumnNames.InstanceID, _Sip2InstanceValues.Parameters.InstanceID);
                        }

                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }

                public WhereParameter MessageNumber
                {
                    get
                    {
                        WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_Sip2InstanceValues.ColumnNames.MessageNumber, _Sip2InstanceValues.ParametersOracle.MessageNumber);
                        }
                        else
                        {
                            parm = new WhereParameter(_Sip2InstanceValues.ColumnNames.MessageNumber, _Sip2InstanceValues.Parameters.MessageNumber);
                        }

                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }

                public WhereParameter FieldNameValueSequence
                {
                    get
                    {
                        WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_Sip2InstanceValues.ColumnNames.FieldNameValueSequence, _Sip2InstanceValues.ParametersOracle.FieldNameValueSequence);
                        }
                        else
                        {
                            parm = new WhereParameter(_Sip2InstanceValues.ColumnNames.FieldNameValueSequence, _Sip2InstanceValues.Parameters.FieldNameValueSequence);
                        }

                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }

                public WhereParameter Value
                {
                    get
                    {
                        WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_Sip2InstanceValues.ColumnNames.Value, _Sip2InstanceValues.ParametersOracle.Value);
                        }
                        else
                        {
                            parm = new WhereParameter(_Sip2InstanceValues.ColumnNames.Value, _Sip2InstanceValues.Parameters.Value);
                        }

                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }

                public WhereParameter ValueType
                {
                    get
                    {
                        WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_Sip2InstanceValues.ColumnNames.ValueType, _Sip2InstanceValues.ParametersOracle.ValueType);
                        }
                        else
                        {
                            parm = new WhereParameter(_Sip2InstanceValues.ColumnNames.ValueType, _Sip2InstanceValues.Parameters.ValueType);
                        }

                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }	
                
                public _Sip2InstanceValues.WhereClause whereClause;
            }
    
            /// <summary>
            /// Built once per clause, on first use, and bound to this clause so it can reach the
            /// owning entity.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    if(tearOff == null)
                    {
                        tearOff = new WhereParameterTearOff(this);
                    }

                    return tearOff;
                }
            }
            
            private WhereParameterTearOff tearOff;
            
        }

        /// <summary>
        /// Same caching as WhereClause, but an aggregate parameter carries only a column name, so
        /// there is no choice between Oracle and OLE DB templates.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
        	
            public AggregateParameter FieldName
            {
                get
                {
                    if(fieldName == null)
                    {
	                    // The first read registers a parameter through the tear-off, and later
	                    // reads return the cached one without registering again.
	                    fieldName = TearOff.FieldName;
                    }
                    
                    return fieldName;
                }
            }

            public AggregateParameter InstanceID
            {
                get
                {
                    if(instanceID == null)
                    {
	                    instanceID = TearOff.InstanceID;
                    }
                    
                    return instanceID;
                }
            }

            public AggregateParameter MessageNumber
            {
                get
                {
                    if(messageNumber == null)
                    {
	                    messageNumber = TearOff.MessageNumber;
                    }
                    
                    return messageNumber;
                }
            }

            public AggregateParameter FieldNameValueSequence
            {
                get
                {
                    if(fieldNameValueSequence == null)
                    {
	                    fieldNameValueSequence = TearOff.FieldNameValueSequence;
                    }
                    
                    return fieldNameValueSequence;
                }
            }

            public AggregateParameter Value
            {
                get
                {
                    if(value == null)
                    {
	                    value = TearOff.Value;
                    }
                    
                    return value;
                }
            }

            public AggregateParameter ValueType
            {
                get
                {
                    if(valueType == null)
                    {
	                    valueType = TearOff.ValueType;
                    }
                    
                    return valueType;
                }
            }

            private DataEntity entity;
            private AggregateParameter fieldName = null;
            private AggregateParameter instanceID = null;
            private AggregateParameter messageNumber = null;
            private AggregateParameter fieldNameValueSequence = null;
            private AggregateParameter value = null;
            private AggregateParameter valueType = null;
          
            /// <summary>
            /// Each read builds a new AggregateParameter for its column and adds it to the entity's
            /// query, so repeated reads here add repeated aggregates.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }
                public AggregateParameter FieldName
                {
                    get
                    {
                        AggregateParameter item = new AggregateParameter(_Sip2InstanceValues.ColumnNames.FieldName);
                        aggregateClause.entity.Query.AddAggregateParameter(item);
                        return item;
                    }
                }

                public AggregateParameter InstanceID
                {
                    get
                    {
                        AggregateParameter item = new AggregateParameter(_Sip2InstanceValues.ColumnNames.InstanceID);
                        aggregateClause.entity.Query.AddAggregateParameter(item);
                        return item;
                    }
                }

                public AggregateParameter MessageNumber
                {
                    get
                    {
                        AggregateParameter item = new AggregateParameter(_Sip2InstanceValues.ColumnNames.MessageNumber);
                        aggregateClause.entity.Query.AddAggregateParameter(item);
                        return item;
                    }
                }

                public AggregateParameter FieldNameValueSequence
                {
                    get
                    {
                        AggregateParameter item = new AggregateParameter(_Sip2InstanceValues.ColumnNames.FieldNameValueSequence);
                        aggregateClause.entity.Query.AddAggregateParameter(item);
                        return item;
                    }
                }

                public AggregateParameter Value
                {
                    get
                    {
                        AggregateParameter item = new AggregateParameter(_Sip2InstanceValues.ColumnNames.Value);
                        aggregateClause.entity.Query.AddAggregateParameter(item);
                        return item;
                    }
                }

                public AggregateParameter ValueType
                {
                    get
                    {
                        AggregateParameter item = new AggregateParameter(_Sip2InstanceValues.ColumnNames.ValueType);
                        aggregateClause.entity.Query.AddAggregateParameter(item);
                        return item;
                    }
                }	
                
                private _Sip2InstanceValues.AggregateClause aggregateClause;
            }
    
            /// <summary>
            /// Created lazily, once per aggregate clause.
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
            
            private AggregateParameterTearOff tearOff;
            
        }

        /// <summary>
        /// Same caching as AggregateClause: the first read of a column property registers one
        /// having parameter, and later reads return it.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
 	 	 	 	 	
            public HavingParameter FieldName
            {
                get
                {
                    if(fieldName == null)
                    {
	                    fieldName = TearOff.FieldName;
                    }
                    
                    return fieldName;
                }
            }

            public HavingParameter InstanceID
            {
                get
                {
                    if(instanceID == null)
                    {
	                    instanceID = TearOff.InstanceID;
                    }
                    
                    return instanceID;
                }
            }

            public HavingParameter MessageNumber
            {
                get
                {
                    if(messageNumber == null)
                    {
	                    messageNumber = TearOff.MessageNumber;
                    }
                    
                    return messageNumber;
                }
            }

            public HavingParameter FieldNameValueSequence
            {
                get
                {
                    if(fieldNameValueSequence == null)
                    {
	                    fieldNameValueSequence = TearOff.FieldNameValueSequence;
                    }
                    
                    return fieldNameValueSequence;
                }
            }

            public HavingParameter Value
            {
                get
                {
                    if(value == null)
                    {
	                    value = TearOff.Value;
                    }
                    
                    return value;
                }
            }

            public HavingParameter ValueType
            {
                get
                {
                    if(valueType == null)
                    {
	                    valueType = TearOff.ValueType;
                    }
                    
                    return valueType;
                }
            }

            private DataEntity entity;
            private HavingParameter fieldName = null;
            private HavingParameter instanceID = null;
            private HavingParameter messageNumber = null;
            private HavingParameter fieldNameValueSequence = null;
            private HavingParameter value = null;
            private HavingParameter valueType = null;
          
            /// <summary>
            /// Each read creates a new having parameter and registers it.
            /// </summary>
            public class HavingParameterTearOff
            {
                /// <summary>
                /// Stores the owning clause, whose entity receives each having parameter that a
                /// property read creates.
                /// </summary>
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause= havingClause;
                }
                public HavingParameter FieldName
                {
                    get
                    {
                        HavingParameter item = new HavingParameter(_Sip2InstanceValues.ColumnNames.FieldName);
                        havingClause.entity.Query.AddHavingParameter(item);
                        return item;
                    }
                }

                public HavingParameter InstanceID
                {
                    get
                    {
                        HavingParameter item = new HavingParameter(_Sip2InstanceValues.ColumnNames.InstanceID);
                        havingClause.entity.Query.AddHavingParameter(item);
                        return item;
                    }
                }

                public HavingParameter MessageNumber
                {
                    get
                    {
                        HavingParameter item = new HavingParameter(_Sip2InstanceValues.ColumnNames.MessageNumber);
                        havingClause.entity.Query.AddHavingParameter(item);
                        return item;
                    }
                }

                public HavingParameter FieldNameValueSequence
                {
                    get
                    {
                        HavingParameter item = new HavingParameter(_Sip2InstanceValues.ColumnNames.FieldNameValueSequence);
                        havingClause.entity.Query.AddHavingParameter(item);
                        return item;
                    }
                }

                public HavingParameter Value
                {
                    get
                    {
                        HavingParameter item = new HavingParameter(_Sip2InstanceValues.ColumnNames.Value);
                        havingClause.entity.Query.AddHavingParameter(item);
                        return item;
                    }
                }

                public HavingParameter ValueType
                {
                    get
                    {
                        HavingParameter item = new HavingParameter(_Sip2InstanceValues.ColumnNames.ValueType);
                        havingClause.entity.Query.AddHavingParameter(item);
                        return item;
                    }
                }	
                
                private _Sip2InstanceValues.HavingClause havingClause;
            }
    
            /// <summary>
            /// Created lazily, once per having clause.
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
            
            private HavingParameterTearOff tearOff;
            
        }		
        
        /// <summary>
        /// Maps each property name to its DB column name. GetColumnDBName finds these through
        /// reflection, so every property name here must equal the matching entity property and the
        /// matching Parameters property.
        /// </summary>
        public class ColumnNames
        {
            public static string FieldName
            {
                get { return "FIELDNAME"; }
            }
            public static string InstanceID
            {
                get { return "INSTANCEID"; }
            }
            public static string MessageNumber
            {
                get { return "MESSAGENUMBER"; }
            }
            public static string FieldNameValueSequence
            {
                // The only pair whose two names differ; both command builders and the tear-offs
                // rely on it to reach the SEQUENCE column.
                get { return "SEQUENCE"; }
            }
            public static string Value
            {
                get { return "VALUE"; }
            }
            public static string ValueType
            {
                get { return "VALUETYPE"; }
            }
        }

        /// <summary>
        /// Reverse map, keyed by the exact DB column name. It must stay in step with ColumnNames,
        /// because GetColumnFriendlyName renames result columns with it.
        /// </summary>
        public class ColumnDBNames
        {
            public static string FIELDNAME
            {
                get { return "FieldName"; }
            }
            public static string INSTANCEID
            {
                get { return "InstanceID"; }
            }
            public static string MESSAGENUMBER
            {
                get { return "MessageNumber"; }
            }
            public static string SEQUENCE
            {
                get { return "FieldNameValueSequence"; }
            }
            public static string VALUE
            {
                get { return "Value"; }
            }
            public static string VALUETYPE
            {
                get { return "ValueType"; }
            }
        }

        /// <summary>
        /// Templates for OLE DB parameters. GetTable and GetTableAndCodeValues enumerate these
        /// properties to list the table's columns, so a new column needs a property here as well.
        /// Each getter builds a new parameter, so one command can add the same template twice.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter FieldName
            {
                // The size 250 here is also what GetTable reports as the column's size.
                get { return new OleDbParameter("@FIELDNAME", OleDbType.VarWChar, 250); }
            }
            public static OleDbParameter InstanceID
            {
                get { return new OleDbParameter("@INSTANCEID", OleDbType.Integer); }
            }
            public static OleDbParameter MessageNumber
            {
                get { return new OleDbParameter("@MESSAGENUMBER", OleDbType.Integer); }
            }
            public static OleDbParameter FieldNameValueSequence
            {
                get { return new OleDbParameter("@SEQUENCE", OleDbType.Integer); }
            }
            public static OleDbParameter Value
            {
                get { return new OleDbParameter("@VALUE", OleDbType.VarWChar, 250); }
            }
            public static OleDbParameter ValueType
            {
                get { return new OleDbParameter("@VALUETYPE", OleDbType.Integer); }
            }
        }

        /// <summary>
        /// Oracle counterparts with the same property names as Parameters. Binding is positional,
        /// so only the type and size of each template affect execution.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter FieldName
            {
                get { return new OracleParameter("@FIELDNAME", OracleDbType.NVarchar2, 250); }
            }
            public static OracleParameter InstanceID
            {
                get { return new OracleParameter("@INSTANCEID", OracleDbType.Int32); }
            }
            public static OracleParameter MessageNumber
            {
                get { return new OracleParameter("@MESSAGENUMBER", OracleDbType.Int32); }
            }
            public static OracleParameter FieldNameValueSequence
            {
                get { return new OracleParameter("@SEQUENCE", OracleDbType.Int32); }
            }
            public static OracleParameter Value
            {
                get { return new OracleParameter("@VALUE", OracleDbType.NVarchar2, 250); }
            }
            public static OracleParameter ValueType
            {
                get { return new OracleParameter("@VALUETYPE", OracleDbType.Int32); }
            }
        }

        /// <summary>
        /// Lookup settings for each code column, read by GetCodeColumn through reflection; each
        /// property name must equal the column property it describes. Within this class, the
        /// lookups below read only the "ColumnDb" and "ColumnDescDb" entries, and pass the table
        /// name separately as a literal. Every read returns a new dictionary.
        /// </summary>
        public class _Sip2InstanceValuesCodes
        {
            public static Dictionary<string, string> InstanceID
            {
                get
                {
                    var codes = new Dictionary<string, string>();
                    codes.Add("Db", "LOCAL");
                    codes.Add("Table", "Sip2Instances");
                    codes.Add("Column", "InstanceID");
                    codes.Add("ColumnDesc", "Description");
                    codes.Add("TableDb", "SIP2INSTANCES");
                    codes.Add("ColumnDb", "INSTANCEID");
                    codes.Add("ColumnDescDb", "DESCRIPTION");
                    return codes;
                }
            }

            public static Dictionary<string, string> MessageNumber
            {
                get
                {
                    var codes = new Dictionary<string, string>();
                    codes.Add("Db", "LOCAL");
                    codes.Add("Table", "Sip2MasterMessages");
                    codes.Add("Column", "MessageNumber");
                    codes.Add("ColumnDesc", "Description");
                    codes.Add("TableDb", "SIP2MASTERMESSAGES");
                    codes.Add("ColumnDb", "MESSAGENUMBER");
                    codes.Add("ColumnDescDb", "DESCRIPTION");
                    return codes;
                }
            }
        }

        /// <summary>
        /// Holds the description lookups for the two code columns. Each is loaded on first read and
        /// kept for the life of this instance.
        /// </summary>
        public class _Sip2InstanceValuesCodeValues : DataEntityCodes
        {
            private Dictionary<object, object> instanceIDValues = null;
            private Dictionary<object, object> messageNumberValues = null;
            private string db = string.Empty;

            /// <summary>
            /// Leaves the connection strings unset. GetCodeColumnData never calls this constructor;
            /// it uses the four-string one.
            /// </summary>
            public _Sip2InstanceValuesCodeValues()
            {
                this.db = string.Empty;
            }

            /// <summary>
            /// The constructor that GetCodeColumnData finds by reflection, with exactly four string
            /// parameters. It stores them on the base class so GetConnectString can choose one by
            /// database name.
            /// </summary>
            public _Sip2InstanceValuesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            public Dictionary<object, object> InstanceID
            {
                get
                {
                    // A null field means not yet loaded. Once set, later reads reuse it, even when
                    // the lookup returned an empty dictionary.
                    if (instanceIDValues == null)
                    {
                        // Queries SIP2INSTANCES on the LOCAL connection, keyed by INSTANCEID with
                        // DESCRIPTION as the text. The column names come from
                        // _Sip2InstanceValuesCodes, so the two places stay in step.
                        _Sip2InstanceValues_CodesLookup codeTable = new _Sip2InstanceValues_CodesLookup("SIP2INSTANCES");
                        instanceIDValues = codeTable.GetLookup(GetConnectString("LOCAL"), _Sip2InstanceValues._Sip2InstanceValuesCodes.InstanceID["ColumnDb"], _Sip2InstanceValues._Sip2InstanceValuesCodes.InstanceID["ColumnDescDb"]);
                    }
                    return instanceIDValues;
                }
            }

            public Dictionary<object, object> MessageNumber
            {
                get
                {
                    if (messageNumberValues == null)
                    {
                        // Queries SIP2MASTERMESSAGES on the LOCAL connection, keyed by
                        // MESSAGENUMBER with DESCRIPTION as the text, and caches the result the
                        // same way as InstanceID.
                        _Sip2InstanceValues_CodesLookup codeTable = new _Sip2InstanceValues_CodesLookup("SIP2MASTERMESSAGES");
                        messageNumberValues = codeTable.GetLookup(GetConnectString("LOCAL"), _Sip2InstanceValues._Sip2InstanceValuesCodes.MessageNumber["ColumnDb"], _Sip2InstanceValues._Sip2InstanceValuesCodes.MessageNumber["ColumnDescDb"]);
                    }
                    return messageNumberValues;
                }
            }
        }
	}
}
