/*
 * Maps the Z3950_ATTR table to an entity object. Ten columns are read and written through typed
 * properties, and the same ten columns drive the generated insert, update and delete commands for
 * both an OleDb and an Oracle provider. Query building goes through three lazily created clause
 * objects, Where, Aggregate and Having; each creates a parameter per column and registers it with
 * the entity's Query, and FlushData discards them. Reflection over the nested name classes
 * translates between database names such as ZA_ATTR1 and property names such as Attribute1, which
 * GetTable and SetCodeColumns use to describe columns and rename a loaded DataTable. The
 * code-lookup paths add nothing while CodeColumns stays false, as the constructor sets it.
 */
namespace Talratix.Data {
    using Talratix.Data.Core;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Reflection;
    using System.Text;

    /// <summary>
    /// Abstract, so callers work through a derived type. The base DataEntity supplies the row
    /// accessors, the DataTable, the Query that clause parameters are added to, and the connection
    /// string. The protected Create*Command overrides below supply the provider-specific commands
    /// for this table to that base class.
    /// </summary>
    public abstract class _Z3950Attributes : DataEntity {
        /// <summary>
        /// Cached clause objects. Each is created on first access by Aggregate, Having or Where and
        /// cleared by FlushData, and each keeps its own per-column parameter cache until it is
        /// replaced.
        /// </summary>
        private _Z3950Attributes.AggregateClause aggregateClause;
        private _Z3950Attributes.HavingClause havingClause;
        private _Z3950Attributes.WhereClause whereClause;

        /// <summary>
        /// Fills in the base class's table metadata before any query or command is built: the table
        /// name, the LIB database selector and the key column. It also sets CodeColumns to false,
        /// which turns off the code-lookup branches in GetCodeColumn, GetCodeColumnData and
        /// SetCodeColumns unless something later sets it to true.
        /// </summary>
        public _Z3950Attributes() {
            base.Table = "Z3950_ATTR";
            base.IsView = false;
            // GetTable and GetTableAndCodeValues report this same LIB value by name, so the two
            // places must agree.
            base.DatabaseValue = DataEntity.TalratixDatabase.LIB;
            base.CodeColumns = false;
            // Must name the same column as ColumnNames.Id, because the generated update and delete
            // commands locate rows by ZA_UNIQUE_NO.
            base.UniqueIdColumn = "ZA_UNIQUE_NO";
            base.SystabTable = "Z3950_SYSTAB";
            base.SystabColumn = "UNIQUE_NO";
        }

        /// <summary>
        /// Each column property reads and writes the current row through the base accessors, keyed
        /// by the ColumnNames string. A database column therefore has to be renamed only in
        /// ColumnNames. The nullable integer type lets the accessor carry an absent value as null
        /// instead of forcing a number.
        /// </summary>
        public Nullable<int> Attribute1 {
            get {
                return base.GetInt(ColumnNames.Attribute1);
            }
            set {
                base.SetInt(ColumnNames.Attribute1, value);
            }
        }

        public Nullable<int> Attribute2 {
            get {
                return base.GetInt(ColumnNames.Attribute2);
            }
            set {
                base.SetInt(ColumnNames.Attribute2, value);
            }
        }

        public Nullable<int> Attribute3 {
            get {
                return base.GetInt(ColumnNames.Attribute3);
            }
            set {
                base.SetInt(ColumnNames.Attribute3, value);
            }
        }

        public Nullable<int> Attribute4 {
            get {
                return base.GetInt(ColumnNames.Attribute4);
            }
            set {
                base.SetInt(ColumnNames.Attribute4, value);
            }
        }

        public Nullable<int> Attribute5 {
            get {
                return base.GetInt(ColumnNames.Attribute5);
            }
            set {
                base.SetInt(ColumnNames.Attribute5, value);
            }
        }

        public Nullable<int> Attribute6 {
            get {
                return base.GetInt(ColumnNames.Attribute6);
            }
            set {
                base.SetInt(ColumnNames.Attribute6, value);
            }
        }

        /// <summary>
        /// The insert, update and where parameters declare this column 100 characters wide, and
        /// GetTable reports that width as the column size.
        /// </summary>
        public string Description {
            get {
                return base.GetString(ColumnNames.Description);
            }
            set {
                base.SetString(ColumnNames.Description, value);
            }
        }

        public Nullable<int> Sequence {
            get {
                return base.GetInt(ColumnNames.Sequence);
            }
            set {
                base.SetInt(ColumnNames.Sequence, value);
            }
        }

        /// <summary>
        /// Declared 20 characters wide in both parameter classes. Inside this class the simple name
        /// Type, used in an expression, refers to this property rather than to System.Type.
        /// </summary>
        public string Type {
            get {
                return base.GetString(ColumnNames.Type);
            }
            set {
                base.SetString(ColumnNames.Type, value);
            }
        }

        /// <summary>
        /// Maps to ZA_UNIQUE_NO, the key column named in the constructor. The update and delete
        /// commands match rows on the original version of this value.
        /// </summary>
        public Nullable<int> Id {
            get {
                return base.GetInt(ColumnNames.Id);
            }
            set {
                base.SetInt(ColumnNames.Id, value);
            }
        }

        /// <summary>
        /// Created once per entity and then reused until FlushData. Repeated reads such as
        /// Where.Sequence therefore return the same registered parameter instead of adding a new
        /// one to the query each time.
        /// </summary>
        public _Z3950Attributes.WhereClause Where {
            get {
                if (this.whereClause == null) {
                    this.whereClause = new _Z3950Attributes.WhereClause(this);
                }
                return this.whereClause;
            }
        }

        /// <summary>
        /// Same lazy creation as Where. Reading Aggregate.Attribute1 twice yields one aggregate
        /// parameter, not two.
        /// </summary>
        public _Z3950Attributes.AggregateClause Aggregate {
            get {
                if (this.aggregateClause == null) {
                    this.aggregateClause = new _Z3950Attributes.AggregateClause(this);
                }
                return this.aggregateClause;
            }
        }

        /// <summary>
        /// Same lazy creation and reuse as Where and Aggregate, producing having-clause parameters.
        /// </summary>
        public _Z3950Attributes.HavingClause Having {
            get {
                if (this.havingClause == null) {
                    this.havingClause = new _Z3950Attributes.HavingClause(this);
                }
                return this.havingClause;
            }
        }

        /// <summary>
        /// Drops the three cached clauses before the base flush, so later query building starts
        /// with new clause objects. Without this, a clause would keep handing back the parameters
        /// it created for earlier query building.
        /// </summary>
        public override void FlushData() {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;
            base.FlushData();
        }

        /// <summary>
        /// Finds a static property of ColumnDBNames whose name equals the database column name and
        /// returns its value. For example, ZA_SEQUENCE gives Sequence and ZA_UNIQUE_NO gives Id.
        /// The match is case-sensitive, so za_sequence or a computed column gives an empty string,
        /// which SetCodeColumns treats as keep the name unchanged.
        /// </summary>
        public string GetColumnFriendlyName(string colName) {
            PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);
            if (info == null) {
                return string.Empty;
            }
            return (((string)info.GetValue(null, null)));
        }

        /// <summary>
        /// Reverse of GetColumnFriendlyName: looks up ColumnNames by property name, so Attribute3
        /// gives ZA_ATTR3 and an unknown name gives an empty string. GetTable depends on Parameters
        /// and ColumnNames declaring the same property names; otherwise a column is described with
        /// an empty database name.
        /// </summary>
        public string GetColumnDBName(string colName) {
            PropertyInfo info = typeof(ColumnNames).GetProperty(colName);
            if (info == null) {
                return string.Empty;
            }
            return (((string)info.GetValue(null, null)));
        }

        /// <summary>
        /// Returns the code-to-description map for a property name by reading the static property
        /// of that name on _Z3950AttributesCodes. That class declares no properties, so even with
        /// CodeColumns true the lookup finds nothing. With CodeColumns false the reflection is
        /// skipped altogether. Either way a new, empty dictionary is returned rather than null, so
        /// callers can test Count directly.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName) {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            if (base.CodeColumns) {
                PropertyInfo info = typeof(_Z3950AttributesCodes).GetProperty(colName);
                if (info != null) {
                    dictionary = (Dictionary<string, string>)info.GetValue(null, null);
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Builds a schema description holding one Column per public static property of Parameters,
        /// so one for each of the ten columns. The DbType, Size, Precision and Scale of each fresh
        /// OleDbParameter are copied into the Column. For example, Description yields
        /// ZA_DESCRIPTION, String and size 100, while Attribute1 yields ZA_ATTR1, Int32 and size 0.
        /// Code values are left as empty CodeValues here; GetTableAndCodeValues is the variant that
        /// loads them. The column order is the order in which reflection returns the properties.
        /// </summary>
        public Table GetTable() {
            List<Column> list = new List<Column>();
            PropertyInfo[] properties = typeof(Parameters).GetProperties();
            if (properties.Length > 0) {
                for (int i = 0; i < properties.Length; i++) {
                    string prop = properties[i].Name;
                    string dBName = this.GetColumnDBName(prop);
                    // GetValue with a null target works because each property is static; every
                    // call runs the getter and builds a new parameter just for reading its
                    // settings.
                    OleDbParameter parameter = (OleDbParameter)properties[i].GetValue(null, null);
                    // DbType is the provider-neutral type derived from the OleDbType, so Integer
                    // is reported as Int32 and VarWChar as String.
                    string dataType = parameter.DbType.ToString();
                    int size = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;
                    // For this table the map is always empty; see GetCodeColumn.
                    Dictionary<string, string> codes = this.GetCodeColumn(prop);
                    CodeValues codeValues = new CodeValues();
                    Column item = new Column(dBName, prop, dataType, size, precision, scale, codes, codeValues);
                    list.Add(item);
                }
            }
            // The literal table names repeat what the constructor sets, so both places must change
            // together.
            Table table = new Table("Z3950Attributes", "Z3950_ATTR", DataEntity.TalratixDatabase.LIB.ToString(), false, list);
            return table;
        }

        /// <summary>
        /// Walks the columns the same way as GetTable, but each Column also receives the result of
        /// GetCodeColumnData, built with the four connection strings. Because GetCodeColumn returns
        /// an empty map for every column here, GetCodeColumnData returns before creating anything,
        /// so no lookup object is built. The connection strings only take effect once a code map
        /// exists and CodeColumns is true.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
            List<Column> list = new List<Column>();
            PropertyInfo[] properties = typeof(Parameters).GetProperties();
            if (properties.Length > 0) {
                for (int i = 0; i < properties.Length; i++) {
                    string prop = properties[i].Name;
                    string dBName = this.GetColumnDBName(prop);
                    OleDbParameter parameter = (OleDbParameter)properties[i].GetValue(null, null);
                    string dataType = parameter.DbType.ToString();
                    int size = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(prop);
                    // This call is the only difference from GetTable. The empty codes map passed
                    // in makes it return an empty CodeValues.
                    CodeValues codeValues = this.GetCodeColumnData(prop, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column item = new Column(dBName, prop, dataType, size, precision, scale, codes, codeValues);
                    list.Add(item);
                }
            }
            Table table = new Table("Z3950Attributes", "Z3950_ATTR", DataEntity.TalratixDatabase.LIB.ToString(), false, list);
            return table;
        }

        /// <summary>
        /// Loads the value list for one coded column. It constructs _Z3950AttributesCodeValues
        /// through reflection with the four connection strings, then reads that object's property
        /// named after the column. It runs only when CodeColumns is true and the static code map
        /// has entries, so plain columns never build the object. The result holds at most one
        /// entry, keyed by colName, and only when the loaded dictionary is non-empty.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
            CodeValues values = new CodeValues();
            if (base.CodeColumns && (codes.Count > 0)) {
                Type type = typeof(_Z3950Attributes);
                // The nested class is found by name, so renaming it leaves type2 null and the next
                // line fails.
                Type type2 = type.GetNestedType("_Z3950AttributesCodeValues");
                object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Needs the four-string constructor, with its arguments in the CAT, LIB, LOCAL,
                // STATS order used by the args array; if that signature changes, GetConstructor
                // returns null.
                object obj2 = type2.GetConstructor(types).Invoke(args);
                // The property must exist on the nested class and return a Dictionary<object,
                // object>. A missing property leaves info null, and any other return type fails
                // the cast.
                PropertyInfo info = typeof(_Z3950AttributesCodeValues).GetProperty(colName);
                Dictionary<object, object> dictionary = (Dictionary<object, object>)info.GetValue(obj2, null);
                if (dictionary.Count > 0) {
                    values.Add(colName, dictionary);
                }
            }
            return values;
        }

        /// <summary>
        /// Prepares the loaded DataTable for display. It first renames every known column from its
        /// database name to its property name. Then, when both CodeColumns and addCodes are true,
        /// it appends a string column named Name plus Desc for each coded column whose codes are
        /// not all identical pairs, and fills that column row by row. A caller may pass an already
        /// built Table to skip GetTableAndCodeValues; null makes the method build one. It returns
        /// the DataTable's row count.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable) {
            string str = string.Empty;
            // Renaming has to come before the code step, because that step looks up data columns
            // by friendly name, such as Type rather than ZA_TYPE.
            for (int i = 0; i < base.DataTable.Columns.Count; i++) {
                str = this.GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                // An empty result means the column is not one of the ten mapped ones, so it keeps
                // its current name.
                if (!string.IsNullOrEmpty(str)) {
                    base.DataTable.Columns[i].ColumnName = str;
                }
            }
            if (base.CodeColumns && addCodes) {
                // Building the description also walks every column through reflection, which a
                // caller can avoid by passing a Table it already holds.
                if (seletedTable == null) {
                    seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                }
                // Collects one CodeValues per added Desc column, keyed by the new column's name,
                // for the fill loop below.
                List<CodeValues> codes = new List<CodeValues>();
                for (int j = 0; j < seletedTable.Columns.Count; j++) {
                    Column column = seletedTable.Columns[j];
                    bool flag = false;
                    // A column gets a Desc column only if it has codes and is present in the data
                    // under its friendly name. The scan then sets flag as soon as any description
                    // differs from its code. For codes A to A and B to B nothing is added, since
                    // the new column would only repeat the raw values; for A to A and B to Bravo,
                    // one is added.
                    if ((column.CodeValues.Codes.Count > 0) && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName)) {
                        flag = false;
                        foreach (KeyValuePair<string, string> pair in column.CodeValues.Codes) {
                            if (!pair.Key.Equals(pair.Value)) {
                                flag = true;
                                break;
                            }
                        }
                        if (flag) {
                            // Fully qualified because, inside this class, the simple name Type in
                            // an expression would bind to the Type property.
                            DataColumn column2 = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                            base.DataTable.Columns.Add(column2);
                            CodeValues values = new CodeValues();
                            values.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                            codes.Add(values);
                        }
                    }
                }
                // The row pass runs only when at least one Desc column was added.
                if (codes.Count > 0) {
                    string str2 = string.Empty;
                    string str3 = string.Empty;
                    string str4 = string.Empty;
                    // Visits every cell of every row. Only columns whose name ends in Desc and
                    // that match a recorded CodeValues are filled, so a data column that merely
                    // happens to end in Desc is left alone.
                    for (int k = 0; k < base.DataTable.Rows.Count; k++) {
                        DataRow row = base.DataTable.Rows[k];
                        for (int m = 0; m < base.DataTable.Columns.Count; m++) {
                            str3 = base.DataTable.Columns[m].ColumnName;
                            if (str3.EndsWith("Desc")) {
                                // The name comparison upper-cases both sides, so TypeDesc and
                                // TYPEDESC match the same entry.
                                CodeValues values2 = codes.Find(c => c.CodeColumn.ToUpper().Equals(str3.ToUpper()));
                                if (values2 != null) {
                                    // Strips the four-character Desc suffix to get the source
                                    // column; for example, TypeDesc gives Type.
                                    str2 = str3.Remove(str3.Length - 4);
                                    try {
                                        // The cast needs the source cell to hold a string. A
                                        // DBNull or a number throws here, and so does a code that
                                        // is absent from the map on the next line.
                                        str4 = (string)row[str2];
                                        row[str3] = values2.Codes[str4];
                                    }
                                    catch {
                                        // On any such failure the Desc cell takes the raw source
                                        // value. A row with Type C and no C key therefore shows C
                                        // in TypeDesc instead of aborting the loop.
                                        row[str3] = row[str2];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Neither step adds or removes rows, so this equals the row count on entry.
            return base.DataTable.Rows.Count;
        }

        /// <summary>
        /// Builds the OleDb insert for one row. OleDb binds the ? markers by position, so
        /// parameters must be added in exactly the order of the column list: the six attributes,
        /// then description, sequence, type and the key. Each parameter takes its value from the
        /// DataRow column named by ColumnNames at the row's current version, so the one command
        /// serves every inserted row. The key value comes from the row itself; nothing here
        /// generates it.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand() {
            OleDbCommand command = new OleDbCommand();
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("Insert Into " + base.Table);
            builder.AppendLine("(ZA_ATTR1, ZA_ATTR2, ZA_ATTR3, ZA_ATTR4, ZA_ATTR5, ZA_ATTR6, ZA_DESCRIPTION, ZA_SEQUENCE, ZA_TYPE, ZA_UNIQUE_NO)");
            builder.AppendLine("Values");
            builder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
            command.CommandText = builder.ToString();
            OleDbParameter item = null;
            item = command.Parameters.Add(Parameters.Attribute1);
            item.SourceColumn = ColumnNames.Attribute1;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Attribute2);
            item.SourceColumn = ColumnNames.Attribute2;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Attribute3);
            item.SourceColumn = ColumnNames.Attribute3;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Attribute4);
            item.SourceColumn = ColumnNames.Attribute4;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Attribute5);
            item.SourceColumn = ColumnNames.Attribute5;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Attribute6);
            item.SourceColumn = ColumnNames.Attribute6;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Description);
            item.SourceColumn = ColumnNames.Description;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Sequence);
            item.SourceColumn = ColumnNames.Sequence;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Type);
            item.SourceColumn = ColumnNames.Type;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Id);
            item.SourceColumn = ColumnNames.Id;
            item.SourceVersion = DataRowVersion.Current;
            return command;
        }

        /// <summary>
        /// Rewrites all ten columns, including the key, and finds the row by key. The key parameter
        /// is added twice: the tenth uses the current version and becomes the new ZA_UNIQUE_NO, and
        /// the eleventh uses the original version for the WHERE. So a row whose Id was edited from
        /// 5 to 7 is located by 5 and stored with 7.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand() {
            OleDbCommand command = new OleDbCommand();
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("Update " + base.Table);
            builder.AppendLine("Set ");
            builder.AppendLine("ZA_ATTR1 = ?,");
            builder.AppendLine("ZA_ATTR2 = ?,");
            builder.AppendLine("ZA_ATTR3 = ?,");
            builder.AppendLine("ZA_ATTR4 = ?,");
            builder.AppendLine("ZA_ATTR5 = ?,");
            builder.AppendLine("ZA_ATTR6 = ?,");
            builder.AppendLine("ZA_DESCRIPTION = ?,");
            builder.AppendLine("ZA_SEQUENCE = ?,");
            builder.AppendLine("ZA_TYPE = ?,");
            builder.AppendLine("ZA_UNIQUE_NO = ?");
            builder.AppendLine("Where");
            builder.AppendLine("ZA_UNIQUE_NO = ?");
            command.CommandText = builder.ToString();
            OleDbParameter item = null;
            item = command.Parameters.Add(Parameters.Attribute1);
            item.SourceColumn = ColumnNames.Attribute1;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Attribute2);
            item.SourceColumn = ColumnNames.Attribute2;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Attribute3);
            item.SourceColumn = ColumnNames.Attribute3;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Attribute4);
            item.SourceColumn = ColumnNames.Attribute4;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Attribute5);
            item.SourceColumn = ColumnNames.Attribute5;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Attribute6);
            item.SourceColumn = ColumnNames.Attribute6;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Description);
            item.SourceColumn = ColumnNames.Description;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Sequence);
            item.SourceColumn = ColumnNames.Sequence;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Type);
            item.SourceColumn = ColumnNames.Type;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(Parameters.Id);
            item.SourceColumn = ColumnNames.Id;
            item.SourceVersion = DataRowVersion.Current;
            // Original version, so the WHERE matches the key as it was stored, not an edited
            // value. This second add works because Parameters.Id returns a new object on each
            // read.
            item = command.Parameters.Add(Parameters.Id);
            item.SourceColumn = ColumnNames.Id;
            item.SourceVersion = DataRowVersion.Original;
            return command;
        }

        /// <summary>
        /// Deletes by key only. The parameter reads the original row version because a row marked
        /// deleted in a DataTable keeps only its original values.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand() {
            OleDbCommand command = new OleDbCommand();
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("Delete From " + base.Table);
            builder.AppendLine("Where");
            builder.AppendLine("ZA_UNIQUE_NO = ?");
            command.CommandText = builder.ToString();
            OleDbParameter item = null;
            item = command.Parameters.Add(Parameters.Id);
            item.SourceColumn = ColumnNames.Id;
            item.SourceVersion = DataRowVersion.Original;
            return command;
        }

        /// <summary>
        /// Oracle counterpart of CreateInsertCommand, using :1 to :10 placeholders. The parameters
        /// carry @-prefixed names that do not match those placeholders, so binding follows the
        /// order in which they are added, which matches the column list as in the OleDb version.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO() {
            Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("Insert Into " + base.Table);
            builder.AppendLine("(ZA_ATTR1, ZA_ATTR2, ZA_ATTR3, ZA_ATTR4, ZA_ATTR5, ZA_ATTR6, ZA_DESCRIPTION, ZA_SEQUENCE, ZA_TYPE, ZA_UNIQUE_NO)");
            builder.AppendLine("Values");
            builder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10)");
            command.CommandText = builder.ToString();
            Oracle.ManagedDataAccess.Client.OracleParameter item = null;
            item = command.Parameters.Add(ParametersOracle.Attribute1);
            item.SourceColumn = ColumnNames.Attribute1;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Attribute2);
            item.SourceColumn = ColumnNames.Attribute2;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Attribute3);
            item.SourceColumn = ColumnNames.Attribute3;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Attribute4);
            item.SourceColumn = ColumnNames.Attribute4;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Attribute5);
            item.SourceColumn = ColumnNames.Attribute5;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Attribute6);
            item.SourceColumn = ColumnNames.Attribute6;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Description);
            item.SourceColumn = ColumnNames.Description;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Sequence);
            item.SourceColumn = ColumnNames.Sequence;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Type);
            item.SourceColumn = ColumnNames.Type;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Id);
            item.SourceColumn = ColumnNames.Id;
            item.SourceVersion = DataRowVersion.Current;
            return command;
        }

        /// <summary>
        /// Oracle counterpart of CreateUpdateCommand. Placeholder :10 takes the current Id and :11
        /// the original Id, so an edited key is handled exactly as in the OleDb update.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO() {
            Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("Update " + base.Table);
            builder.AppendLine("Set ");
            builder.AppendLine("ZA_ATTR1 = :1,");
            builder.AppendLine("ZA_ATTR2 = :2,");
            builder.AppendLine("ZA_ATTR3 = :3,");
            builder.AppendLine("ZA_ATTR4 = :4,");
            builder.AppendLine("ZA_ATTR5 = :5,");
            builder.AppendLine("ZA_ATTR6 = :6,");
            builder.AppendLine("ZA_DESCRIPTION = :7,");
            builder.AppendLine("ZA_SEQUENCE = :8,");
            builder.AppendLine("ZA_TYPE = :9,");
            builder.AppendLine("ZA_UNIQUE_NO = :10");
            builder.AppendLine("Where");
            // The WHERE placeholder is the eleventh, matching the second Id parameter added below
            // with the Original version.
            builder.AppendLine("ZA_UNIQUE_NO = :11");
            command.CommandText = builder.ToString();
            Oracle.ManagedDataAccess.Client.OracleParameter item = null;
            item = command.Parameters.Add(ParametersOracle.Attribute1);
            item.SourceColumn = ColumnNames.Attribute1;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Attribute2);
            item.SourceColumn = ColumnNames.Attribute2;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Attribute3);
            item.SourceColumn = ColumnNames.Attribute3;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Attribute4);
            item.SourceColumn = ColumnNames.Attribute4;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Attribute5);
            item.SourceColumn = ColumnNames.Attribute5;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Attribute6);
            item.SourceColumn = ColumnNames.Attribute6;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Description);
            item.SourceColumn = ColumnNames.Description;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Sequence);
            item.SourceColumn = ColumnNames.Sequence;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Type);
            item.SourceColumn = ColumnNames.Type;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Id);
            item.SourceColumn = ColumnNames.Id;
            item.SourceVersion = DataRowVersion.Current;
            item = command.Parameters.Add(ParametersOracle.Id);
            item.SourceColumn = ColumnNames.Id;
            item.SourceVersion = DataRowVersion.Original;
            return command;
        }

        /// <summary>
        /// Oracle counterpart of CreateDeleteCommand; :1 binds the original Id for the same reason
        /// as in the OleDb delete.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO() {
            Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("Delete From " + base.Table);
            builder.AppendLine("Where");
            builder.AppendLine("ZA_UNIQUE_NO = :1");
            command.CommandText = builder.ToString();
            Oracle.ManagedDataAccess.Client.OracleParameter item = null;
            item = command.Parameters.Add(ParametersOracle.Id);
            item.SourceColumn = ColumnNames.Id;
            item.SourceVersion = DataRowVersion.Original;
            return command;
        }

        /// <summary>
        /// Per-column entry point for aggregate query parameters. Each property caches the first
        /// parameter its TearOff creates, so reading Aggregate.Sequence twice registers only one
        /// parameter with the entity's Query. Going through TearOff directly registers a new
        /// parameter on every read.
        /// </summary>
        public class AggregateClause {
            /// <summary>
            /// Typed as the base DataEntity, because the tear-off only needs its Query.
            /// </summary>
            private DataEntity entity;
            private _Z3950Attributes.AggregateClause.AggregateParameterTearOff tearOff;
            private AggregateParameter attribute1;
            private AggregateParameter attribute2;
            private AggregateParameter attribute3;
            private AggregateParameter attribute4;
            private AggregateParameter attribute5;
            private AggregateParameter attribute6;
            private AggregateParameter description;
            private AggregateParameter id;
            private AggregateParameter sequence;
            private AggregateParameter type;

            /// <summary>
            /// Built by the entity's Aggregate property, which passes itself as the owner.
            /// </summary>
            public AggregateClause(DataEntity entity) {
                this.entity = entity;
            }

            public AggregateParameter Attribute1 {
                get {
                    if (this.attribute1 == null) {
                        this.attribute1 = this.TearOff.Attribute1;
                    }
                    return this.attribute1;
                }
            }

            public AggregateParameter Attribute2 {
                get {
                    if (this.attribute2 == null) {
                        this.attribute2 = this.TearOff.Attribute2;
                    }
                    return this.attribute2;
                }
            }

            public AggregateParameter Attribute3 {
                get {
                    if (this.attribute3 == null) {
                        this.attribute3 = this.TearOff.Attribute3;
                    }
                    return this.attribute3;
                }
            }

            public AggregateParameter Attribute4 {
                get {
                    if (this.attribute4 == null) {
                        this.attribute4 = this.TearOff.Attribute4;
                    }
                    return this.attribute4;
                }
            }

            public AggregateParameter Attribute5 {
                get {
                    if (this.attribute5 == null) {
                        this.attribute5 = this.TearOff.Attribute5;
                    }
                    return this.attribute5;
                }
            }

            public AggregateParameter Attribute6 {
                get {
                    if (this.attribute6 == null) {
                        this.attribute6 = this.TearOff.Attribute6;
                    }
                    return this.attribute6;
                }
            }

            public AggregateParameter Description {
                get {
                    if (this.description == null) {
                        this.description = this.TearOff.Description;
                    }
                    return this.description;
                }
            }

            public AggregateParameter Sequence {
                get {
                    if (this.sequence == null) {
                        this.sequence = this.TearOff.Sequence;
                    }
                    return this.sequence;
                }
            }

            public AggregateParameter Type {
                get {
                    if (this.type == null) {
                        this.type = this.TearOff.Type;
                    }
                    return this.type;
                }
            }

            public AggregateParameter Id {
                get {
                    if (this.id == null) {
                        this.id = this.TearOff.Id;
                    }
                    return this.id;
                }
            }

            /// <summary>
            /// Created on first use and shared by every column property of this clause.
            /// </summary>
            public _Z3950Attributes.AggregateClause.AggregateParameterTearOff TearOff {
                get {
                    if (this.tearOff == null) {
                        this.tearOff = new _Z3950Attributes.AggregateClause.AggregateParameterTearOff(this);
                    }
                    return this.tearOff;
                }
            }

            /// <summary>
            /// Unlike the clause properties, each getter here creates a new AggregateParameter for
            /// its column and adds it to the owning entity's Query, so every read has a side
            /// effect. Reading the same property twice leaves two parameters for that column in the
            /// query.
            /// </summary>
            public class AggregateParameterTearOff {
                private _Z3950Attributes.AggregateClause aggregateClause;

                public AggregateParameterTearOff(_Z3950Attributes.AggregateClause aggregateClause) {
                    this.aggregateClause = aggregateClause;
                }

                /// <summary>
                /// Reaches the entity through the clause's private field, which is accessible
                /// because this type is nested inside the clause.
                /// </summary>
                public AggregateParameter Attribute1 {
                    get {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Attribute1);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public AggregateParameter Attribute2 {
                    get {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Attribute2);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public AggregateParameter Attribute3 {
                    get {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Attribute3);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public AggregateParameter Attribute4 {
                    get {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Attribute4);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public AggregateParameter Attribute5 {
                    get {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Attribute5);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public AggregateParameter Attribute6 {
                    get {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Attribute6);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public AggregateParameter Description {
                    get {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Description);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public AggregateParameter Sequence {
                    get {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Sequence);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public AggregateParameter Type {
                    get {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Type);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public AggregateParameter Id {
                    get {
                        AggregateParameter parameter = new AggregateParameter(ColumnNames.Id);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
            }
        }

        /// <summary>
        /// Reverse map used by GetColumnFriendlyName. Each property is named after a database
        /// column and returns the matching entity property name. The property names must stay
        /// identical to the database column names, because lookup is by reflection on the name, and
        /// the values must stay in step with ColumnNames.
        /// </summary>
        public class ColumnDBNames {
            public static string ZA_ATTR1 {
                get {
                    return "Attribute1";
                }
            }

            public static string ZA_ATTR2 {
                get {
                    return "Attribute2";
                }
            }

            public static string ZA_ATTR3 {
                get {
                    return "Attribute3";
                }
            }

            public static string ZA_ATTR4 {
                get {
                    return "Attribute4";
                }
            }

            public static string ZA_ATTR5 {
                get {
                    return "Attribute5";
                }
            }

            public static string ZA_ATTR6 {
                get {
                    return "Attribute6";
                }
            }

            public static string ZA_DESCRIPTION {
                get {
                    return "Description";
                }
            }

            public static string ZA_SEQUENCE {
                get {
                    return "Sequence";
                }
            }

            public static string ZA_TYPE {
                get {
                    return "Type";
                }
            }

            /// <summary>
            /// The key column maps to the short name Id, which the rename in SetCodeColumns
            /// therefore produces.
            /// </summary>
            public static string ZA_UNIQUE_NO {
                get {
                    return "Id";
                }
            }
        }

        /// <summary>
        /// Forward map from property names to database column names. It is used by the row
        /// accessors, by the SourceColumn bindings in the command builders and by the clause
        /// parameters, and it is looked up by reflection in GetColumnDBName. Its property names
        /// must match those of Parameters so that GetTable can resolve every column.
        /// </summary>
        public class ColumnNames {
            public static string Attribute1 {
                get {
                    return "ZA_ATTR1";
                }
            }

            public static string Attribute2 {
                get {
                    return "ZA_ATTR2";
                }
            }

            public static string Attribute3 {
                get {
                    return "ZA_ATTR3";
                }
            }

            public static string Attribute4 {
                get {
                    return "ZA_ATTR4";
                }
            }

            public static string Attribute5 {
                get {
                    return "ZA_ATTR5";
                }
            }

            public static string Attribute6 {
                get {
                    return "ZA_ATTR6";
                }
            }

            public static string Description {
                get {
                    return "ZA_DESCRIPTION";
                }
            }

            public static string Sequence {
                get {
                    return "ZA_SEQUENCE";
                }
            }

            public static string Type {
                get {
                    return "ZA_TYPE";
                }
            }

            public static string Id {
                get {
                    return "ZA_UNIQUE_NO";
                }
            }
        }

        /// <summary>
        /// Same structure as AggregateClause, producing HavingParameter objects that are registered
        /// through AddHavingParameter. The per-column cache keeps one parameter per column for each
        /// clause instance until FlushData replaces it.
        /// </summary>
        public class HavingClause {
            private DataEntity entity;
            private _Z3950Attributes.HavingClause.HavingParameterTearOff tearOff;
            private HavingParameter attribute1;
            private HavingParameter attribute2;
            private HavingParameter attribute3;
            private HavingParameter attribute4;
            private HavingParameter attribute5;
            private HavingParameter attribute6;
            private HavingParameter description;
            private HavingParameter id;
            private HavingParameter sequence;
            private HavingParameter type;

            /// <summary>
            /// Built by the entity's Having property with the entity as owner.
            /// </summary>
            public HavingClause(DataEntity entity) {
                this.entity = entity;
            }

            public HavingParameter Attribute1 {
                get {
                    if (this.attribute1 == null) {
                        this.attribute1 = this.TearOff.Attribute1;
                    }
                    return this.attribute1;
                }
            }

            public HavingParameter Attribute2 {
                get {
                    if (this.attribute2 == null) {
                        this.attribute2 = this.TearOff.Attribute2;
                    }
                    return this.attribute2;
                }
            }

            public HavingParameter Attribute3 {
                get {
                    if (this.attribute3 == null) {
                        this.attribute3 = this.TearOff.Attribute3;
                    }
                    return this.attribute3;
                }
            }

            public HavingParameter Attribute4 {
                get {
                    if (this.attribute4 == null) {
                        this.attribute4 = this.TearOff.Attribute4;
                    }
                    return this.attribute4;
                }
            }

            public HavingParameter Attribute5 {
                get {
                    if (this.attribute5 == null) {
                        this.attribute5 = this.TearOff.Attribute5;
                    }
                    return this.attribute5;
                }
            }

            public HavingParameter Attribute6 {
                get {
                    if (this.attribute6 == null) {
                        this.attribute6 = this.TearOff.Attribute6;
                    }
                    return this.attribute6;
                }
            }

            public HavingParameter Description {
                get {
                    if (this.description == null) {
                        this.description = this.TearOff.Description;
                    }
                    return this.description;
                }
            }

            public HavingParameter Sequence {
                get {
                    if (this.sequence == null) {
                        this.sequence = this.TearOff.Sequence;
                    }
                    return this.sequence;
                }
            }

            public HavingParameter Type {
                get {
                    if (this.type == null) {
                        this.type = this.TearOff.Type;
                    }
                    return this.type;
                }
            }

            public HavingParameter Id {
                get {
                    if (this.id == null) {
                        this.id = this.TearOff.Id;
                    }
                    return this.id;
                }
            }

            /// <summary>
            /// Created on first use and shared by every having property of this clause.
            /// </summary>
            public _Z3950Attributes.HavingClause.HavingParameterTearOff TearOff {
                get {
                    if (this.tearOff == null) {
                        this.tearOff = new _Z3950Attributes.HavingClause.HavingParameterTearOff(this);
                    }
                    return this.tearOff;
                }
            }

            /// <summary>
            /// Each getter creates a new HavingParameter and adds it to the owning entity's Query
            /// on every read, unlike the cached properties of the clause.
            /// </summary>
            public class HavingParameterTearOff {
                private _Z3950Attributes.HavingClause havingClause;

                public HavingParameterTearOff(_Z3950Attributes.HavingClause havingClause) {
                    this.havingClause = havingClause;
                }

                public HavingParameter Attribute1 {
                    get {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Attribute1);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter Attribute2 {
                    get {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Attribute2);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter Attribute3 {
                    get {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Attribute3);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter Attribute4 {
                    get {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Attribute4);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter Attribute5 {
                    get {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Attribute5);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter Attribute6 {
                    get {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Attribute6);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter Description {
                    get {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Description);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter Sequence {
                    get {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Sequence);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter Type {
                    get {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Type);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter Id {
                    get {
                        HavingParameter parameter = new HavingParameter(ColumnNames.Id);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
            }
        }

        /// <summary>
        /// OleDb parameter templates, one per column. Every getter returns a new instance, which
        /// matters because an OleDbParameter can belong to only one parameter collection at a time
        /// and the update command adds Id twice. These properties also define which columns
        /// GetTable and GetTableAndCodeValues report, since both enumerate them. The names carry an
        /// @ prefix, but the ? markers are bound by position.
        /// </summary>
        protected class Parameters {
            public static OleDbParameter Attribute1 {
                get {
                    return new OleDbParameter("@ZA_ATTR1", OleDbType.Integer);
                }
            }

            public static OleDbParameter Attribute2 {
                get {
                    return new OleDbParameter("@ZA_ATTR2", OleDbType.Integer);
                }
            }

            public static OleDbParameter Attribute3 {
                get {
                    return new OleDbParameter("@ZA_ATTR3", OleDbType.Integer);
                }
            }

            public static OleDbParameter Attribute4 {
                get {
                    return new OleDbParameter("@ZA_ATTR4", OleDbType.Integer);
                }
            }

            public static OleDbParameter Attribute5 {
                get {
                    return new OleDbParameter("@ZA_ATTR5", OleDbType.Integer);
                }
            }

            public static OleDbParameter Attribute6 {
                get {
                    return new OleDbParameter("@ZA_ATTR6", OleDbType.Integer);
                }
            }

            /// <summary>
            /// Width 100 is also the Size that GetTable reports for Description.
            /// </summary>
            public static OleDbParameter Description {
                get {
                    return new OleDbParameter("@ZA_DESCRIPTION", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter Sequence {
                get {
                    return new OleDbParameter("@ZA_SEQUENCE", OleDbType.Integer);
                }
            }

            /// <summary>
            /// Width 20, reported by GetTable as the Type column's size.
            /// </summary>
            public static OleDbParameter Type {
                get {
                    return new OleDbParameter("@ZA_TYPE", OleDbType.VarWChar, 20);
                }
            }

            public static OleDbParameter Id {
                get {
                    return new OleDbParameter("@ZA_UNIQUE_NO", OleDbType.Integer);
                }
            }
        }

        /// <summary>
        /// Oracle equivalents with matching names and widths: Int32 and NVarchar2 stand in the
        /// place of the OleDb Integer and VarWChar choices. They feed the Oracle commands, and they
        /// feed the Where clause when the connection string contains an Oracle connect descriptor.
        /// Like Parameters, each getter builds a new instance.
        /// </summary>
        protected class ParametersOracle {
            public static Oracle.ManagedDataAccess.Client.OracleParameter Attribute1 {
                get {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZA_ATTR1", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Attribute2 {
                get {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZA_ATTR2", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Attribute3 {
                get {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZA_ATTR3", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Attribute4 {
                get {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZA_ATTR4", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Attribute5 {
                get {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZA_ATTR5", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Attribute6 {
                get {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZA_ATTR6", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Description {
                get {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZA_DESCRIPTION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Sequence {
                get {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZA_SEQUENCE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Type {
                get {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZA_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Id {
                get {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZA_UNIQUE_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
        }

        /// <summary>
        /// Builds filter parameters per column with the same caching as the other clauses. Unlike
        /// them, each where parameter also carries a provider-typed template, chosen from the
        /// entity's connection string when the parameter is created.
        /// </summary>
        public class WhereClause {
            private DataEntity entity;
            private _Z3950Attributes.WhereClause.WhereParameterTearOff tearOff;
            private WhereParameter attribute1;
            private WhereParameter attribute2;
            private WhereParameter attribute3;
            private WhereParameter attribute4;
            private WhereParameter attribute5;
            private WhereParameter attribute6;
            private WhereParameter description;
            private WhereParameter id;
            private WhereParameter sequence;
            private WhereParameter type;

            /// <summary>
            /// Built by the entity's Where property with the entity as owner; the tear-off reads
            /// both Query and ConnectionString through it.
            /// </summary>
            public WhereClause(DataEntity entity) {
                this.entity = entity;
            }

            public WhereParameter Attribute1 {
                get {
                    if (this.attribute1 == null) {
                        this.attribute1 = this.TearOff.Attribute1;
                    }
                    return this.attribute1;
                }
            }

            public WhereParameter Attribute2 {
                get {
                    if (this.attribute2 == null) {
                        this.attribute2 = this.TearOff.Attribute2;
                    }
                    return this.attribute2;
                }
            }

            public WhereParameter Attribute3 {
                get {
                    if (this.attribute3 == null) {
                        this.attribute3 = this.TearOff.Attribute3;
                    }
                    return this.attribute3;
                }
            }

            public WhereParameter Attribute4 {
                get {
                    if (this.attribute4 == null) {
                        this.attribute4 = this.TearOff.Attribute4;
                    }
                    return this.attribute4;
                }
            }

            public WhereParameter Attribute5 {
                get {
                    if (this.attribute5 == null) {
                        this.attribute5 = this.TearOff.Attribute5;
                    }
                    return this.attribute5;
                }
            }

            public WhereParameter Attribute6 {
                get {
                    if (this.attribute6 == null) {
                        this.attribute6 = this.TearOff.Attribute6;
                    }
                    return this.attribute6;
                }
            }

            public WhereParameter Description {
                get {
                    if (this.description == null) {
                        this.description = this.TearOff.Description;
                    }
                    return this.description;
                }
            }

            public WhereParameter Sequence {
                get {
                    if (this.sequence == null) {
                        this.sequence = this.TearOff.Sequence;
                    }
                    return this.sequence;
                }
            }

            public WhereParameter Type {
                get {
                    if (this.type == null) {
                        this.type = this.TearOff.Type;
                    }
                    return this.type;
                }
            }

            public WhereParameter Id {
                get {
                    if (this.id == null) {
                        this.id = this.TearOff.Id;
                    }
                    return this.id;
                }
            }

            /// <summary>
            /// Created on first use and shared by every where property of this clause.
            /// </summary>
            public _Z3950Attributes.WhereClause.WhereParameterTearOff TearOff {
                get {
                    if (this.tearOff == null) {
                        this.tearOff = new _Z3950Attributes.WhereClause.WhereParameterTearOff(this);
                    }
                    return this.tearOff;
                }
            }

            /// <summary>
            /// Each getter creates a new WhereParameter with the provider-matching template and
            /// registers it through AddWhereParameter, on every read. Two reads of Sequence here
            /// give two independent conditions on that column, whereas the clause's own Sequence
            /// property always returns the first one.
            /// </summary>
            public class WhereParameterTearOff {
                public _Z3950Attributes.WhereClause whereClause;

                public WhereParameterTearOff(_Z3950Attributes.WhereClause whereClause) {
                    this.whereClause = whereClause;
                }

                /// <summary>
                /// A connection string containing CONNECT_DATA=, as an Oracle connect descriptor
                /// does, selects the Oracle template; any other string selects OleDb. The test is
                /// case-sensitive and runs only when the parameter is created. A parameter cached
                /// by the clause therefore keeps its provider type even if the connection string
                /// changes later, until FlushData drops the clause.
                /// </summary>
                public WhereParameter Attribute1 {
                    get {
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            param = new WhereParameter(ColumnNames.Attribute1, ParametersOracle.Attribute1);
                        }
                        else {
                            param = new WhereParameter(ColumnNames.Attribute1, Parameters.Attribute1);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Attribute2 {
                    get {
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            param = new WhereParameter(ColumnNames.Attribute2, ParametersOracle.Attribute2);
                        }
                        else {
                            param = new WhereParameter(ColumnNames.Attribute2, Parameters.Attribute2);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Attribute3 {
                    get {
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            param = new WhereParameter(ColumnNames.Attribute3, ParametersOracle.Attribute3);
                        }
                        else {
                            param = new WhereParameter(ColumnNames.Attribute3, Parameters.Attribute3);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Attribute4 {
                    get {
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            param = new WhereParameter(ColumnNames.Attribute4, ParametersOracle.Attribute4);
                        }
                        else {
                            param = new WhereParameter(ColumnNames.Attribute4, Parameters.Attribute4);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Attribute5 {
                    get {
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            param = new WhereParameter(ColumnNames.Attribute5, ParametersOracle.Attribute5);
                        }
                        else {
                            param = new WhereParameter(ColumnNames.Attribute5, Parameters.Attribute5);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Attribute6 {
                    get {
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            param = new WhereParameter(ColumnNames.Attribute6, ParametersOracle.Attribute6);
                        }
                        else {
                            param = new WhereParameter(ColumnNames.Attribute6, Parameters.Attribute6);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Description {
                    get {
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            param = new WhereParameter(ColumnNames.Description, ParametersOracle.Description);
                        }
                        else {
                            param = new WhereParameter(ColumnNames.Description, Parameters.Description);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Sequence {
                    get {
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            param = new WhereParameter(ColumnNames.Sequence, ParametersOracle.Sequence);
                        }
                        else {
                            param = new WhereParameter(ColumnNames.Sequence, Parameters.Sequence);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public WhereParameter Type {
                    get {
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            param = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
                        }
                        else {
                            param = new WhereParameter(ColumnNames.Type, Parameters.Type);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Filtering on Id targets the key column ZA_UNIQUE_NO, with the same provider
                /// choice as the other columns.
                /// </summary>
                public WhereParameter Id {
                    get {
                        WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
                        }
                        else {
                            param = new WhereParameter(ColumnNames.Id, Parameters.Id);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
            }
        }

        /// <summary>
        /// Holder for the static code maps that GetCodeColumn reads by property name. It declares
        /// none, so no column of this table has codes, and each code path in SetCodeColumns adds
        /// nothing.
        /// </summary>
        public class _Z3950AttributesCodes {
        }

        /// <summary>
        /// Instance class that GetCodeColumnData creates through reflection to load value lists,
        /// reading a property named after the column. The four-string constructor is the one that
        /// reflection requires. It declares no such properties, so any lookup through it would find
        /// none.
        /// </summary>
        public class _Z3950AttributesCodeValues : DataEntityCodes {
            private string db = string.Empty;

            /// <summary>
            /// This form leaves the base connection strings unset; GetCodeColumnData does not use
            /// it.
            /// </summary>
            public _Z3950AttributesCodeValues() {
                this.db = string.Empty;
            }

            /// <summary>
            /// Copies the four connection strings into the base DataEntityCodes properties, in the
            /// same CAT, LIB, LOCAL, STATS order in which GetCodeColumnData passes them.
            /// </summary>
            public _Z3950AttributesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
                this.db = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
        }
    }
}
