/*
 * Maps rows of the ACCNO_GROUP table in the LIB database to a typed entity whose five properties
 * read and write columns through base getters and setters keyed by the ColumnNames constants.
 * Lazily created Where, Aggregate and Having objects add a parameter to the entity's Query
 * whenever a column's tear-off property is read. For Where, the parameter's shape is chosen by
 * looking at the connection string. Insert, update and delete commands are built for both OleDb
 * and Oracle; update and delete find a row by its original code and library group pair. Reflection
 * over the nested name, parameter and code classes builds Table metadata. SetCodeColumns uses that
 * metadata to rename loaded DataTable columns and to add "Desc" columns filled from lookup values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;
namespace Talratix.Data
{
    public abstract class _AccountNumberGroup : DataEntity
    {
	    /// <summary>
	    /// Sets the base metadata every instance relies on: table ACCNO_GROUP, not a view, the LIB
	    /// database. CodeColumns is set to true, and it gates GetCodeColumn, GetCodeColumnData and
	    /// the description columns that SetCodeColumns adds.
	    /// </summary>
	    public _AccountNumberGroup() 
	    {
		    Table = "ACCNO_GROUP";
		    IsView = false;
		    DatabaseValue = DataEntity.TalratixDatabase.LIB;
            CodeColumns = true;
	    }

        #region Private Clauses

        /// <summary>
        /// Each stays null until its property is first read, and FlushData sets it back to null.
        /// </summary>
        WhereClause whereClause;
        AggregateClause aggregateClause;
        HavingClause havingClause;

        #endregion Private Clauses

        #region Class Specific Properties
        
        /// <summary>
        /// Reads and writes ACCNO_CODE. Together with LibraryGroupCode it forms the pair that the
        /// update and delete commands use in their WHERE clauses.
        /// </summary>
        public string Code
        {
            get
            {
                return GetString(_AccountNumberGroup.ColumnNames.Code);;
            }

            set
            {
                SetString(_AccountNumberGroup.ColumnNames.Code, value);
            }
        }
 
        /// <summary>
        /// Reads and writes ACCNO_CODE_DESC, so the property name and the column name differ.
        /// </summary>
        public string Name
        {
            get
            {
                return GetString(_AccountNumberGroup.ColumnNames.Name);;
            }

            set
            {
                SetString(_AccountNumberGroup.ColumnNames.Name, value);
            }
        }
 
        /// <summary>
        /// Reads and writes ACCNO_CODE_LEVEL through the base integer accessors, exposed as
        /// Nullable&lt;int&gt;.
        /// </summary>
        public Nullable<System.Int32> LevelNumber
        {
            get
            {
                return GetInt(_AccountNumberGroup.ColumnNames.LevelNumber);;
            }

            set
            {
                SetInt(_AccountNumberGroup.ColumnNames.LevelNumber, value);
            }
        }
 
        /// <summary>
        /// Reads and writes ACCNO_LIB_GROUP. This is the one column with a lookup descriptor in
        /// _AccountNumberGroupCodes, which resolves it against LIB_GROUPS.LG_GROUP.
        /// </summary>
        public string LibraryGroupCode
        {
            get
            {
                return GetString(_AccountNumberGroup.ColumnNames.LibraryGroupCode);;
            }

            set
            {
                SetString(_AccountNumberGroup.ColumnNames.LibraryGroupCode, value);
            }
        }
 
        /// <summary>
        /// Reads and writes ACCNO_STOP as Nullable&lt;int&gt;.
        /// </summary>
        public Nullable<System.Int32> StopOverPerCent
        {
            get
            {
                return GetInt(_AccountNumberGroup.ColumnNames.StopOverPerCent);;
            }

            set
            {
                SetInt(_AccountNumberGroup.ColumnNames.StopOverPerCent, value);
            }
        }
        
        #endregion Class Specific Properties
        
        #region Entity Clause Instance Properties
		
        /// <summary>
        /// Built once per entity and tied to it. The same instance, with its cached column
        /// parameters, is returned until FlushData clears the field.
        /// </summary>
        public WhereClause Where
        {
            get 
            {
                if(whereClause == null) 
                {
                    whereClause = new WhereClause(this);
                }
                return whereClause;
            }
        }

        /// <summary>
        /// Same lazy pattern as Where. Its column properties register aggregate parameters on this
        /// entity's Query.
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
        /// Same lazy pattern as Where. Its column properties register having parameters on this
        /// entity's Query.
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

        #endregion Entity Clause Instance Properties

        #region EntitySpaces Public Functions

		/// <summary>
		/// Drops the three clause objects before the base flush. After this, the next Where.Code
		/// read builds a new WhereClause, whose first read creates and registers a fresh parameter
		/// instead of handing back the one cached in the old clause.
		/// </summary>
		public override void FlushData()
		{
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
			base.FlushData();
		}

        /// <summary>
        /// Maps a database column name to its property name by reading the static ColumnDBNames
        /// property of that name. For example, "ACCNO_STOP" gives "StopOverPerCent". The lookup is
        /// case-sensitive, and any unknown name, including a name that is already a friendly name,
        /// gives an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);

            if (prop == null) return string.Empty;

            // The null target is allowed because every property in these name classes is static.
            return (string)prop.GetValue(null, null);
        }

        /// <summary>
        /// The reverse of GetColumnFriendlyName, using ColumnNames. For example, "LevelNumber"
        /// gives "ACCNO_CODE_LEVEL", and an unknown name gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);

            if (prop == null) return string.Empty;

            return (string)prop.GetValue(null, null);
        }

        /// <summary>
        /// Returns the lookup descriptor for a property name. Only LibraryGroupCode has one. Every
        /// other name, and every name when CodeColumns is false, gets a new empty dictionary, which
        /// in turn makes GetCodeColumnData skip the column.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> code = new Dictionary<string, string>();

            if (CodeColumns)
            {
                PropertyInfo prop = typeof(_AccountNumberGroupCodes).GetProperty(colName);
                if (prop != null) code = (Dictionary<string, string>)prop.GetValue(null, null);
            }

            return code;
        }

        /// <summary>
        /// Builds column metadata without touching any database. It makes one Column per static
        /// property of Parameters and takes the DbType, size, precision and scale from the
        /// OleDbParameter that property returns. For example, LibraryGroupCode gives name
        /// ACCNO_LIB_GROUP, type String (mapped from VarWChar) and size 30. Every column gets an
        /// empty CodeValues.
        /// </summary>
        public Talratix.Data.Core.Table GetTable() 
        {
            List<Column> cols = new List<Column>();

            PropertyInfo[] codeProps = typeof(Parameters).GetProperties();
            if (codeProps.Length > 0)
            {
                for (int i = 0; i < codeProps.Length; i++)
                {
                    string friendlyName = codeProps[i].Name;
                    // Parameters, ColumnNames and ColumnDBNames must share member names; otherwise
                    // this returns an empty database name for the column.
                    string name = GetColumnDBName(friendlyName);
                    // Each Parameters getter builds a new OleDbParameter, so reading it here
                    // leaves the command parameters untouched.
                    OleDbParameter oleDbParameters = ((OleDbParameter)codeProps[i].GetValue(null, null));
                    string dbType = oleDbParameters.DbType.ToString();
                    int size = oleDbParameters.Size;
                    int precision = oleDbParameters.Precision;
                    int scale = oleDbParameters.Scale;
                    Dictionary<string, string> codeColumn = GetCodeColumn(friendlyName);

                    CodeValues emptyValues = new CodeValues();
                    Column col = new Column(name, friendlyName, dbType, size, precision, scale, codeColumn, emptyValues);

                    cols.Add(col);
                }
            }

            Table tbl = new Talratix.Data.Core.Table("AccountNumberGroup", "ACCNO_GROUP", DataEntity.TalratixDatabase.LIB.ToString(), true, cols);
            return tbl;
        }
		
        /// <summary>
        /// Builds the same columns as GetTable, but fills each column's CodeValues through
        /// GetCodeColumnData. The four connection strings are passed on so that the lookup can
        /// reach the database its descriptor names; for LibraryGroupCode that is LOCAL. Only
        /// columns with a non-empty descriptor cause a query.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) 
        {
            List<Column> cols = new List<Column>();

            PropertyInfo[] codeProps = typeof(Parameters).GetProperties();
            if (codeProps.Length > 0)
            {
                for (int i = 0; i < codeProps.Length; i++)
                {
                    string friendlyName = codeProps[i].Name;
                    string name = GetColumnDBName(friendlyName);
                    OleDbParameter oleDbParameters = ((OleDbParameter)codeProps[i].GetValue(null, null));
                    string dbType = oleDbParameters.DbType.ToString();
                    int size = oleDbParameters.Size;
                    int precision = oleDbParameters.Precision;
                    int scale = oleDbParameters.Scale;
                    Dictionary<string, string> codeColumn = GetCodeColumn(friendlyName);
                    // Each call builds its own _AccountNumberGroupCodeValues, so lookup results
                    // are not shared between columns or between calls.
                    CodeValues codeValues = GetCodeColumnData(friendlyName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(name, friendlyName, dbType, size, precision, scale, codeColumn, codeValues);

                    cols.Add(col);
                }
            }

            Table tbl = new Talratix.Data.Core.Table("AccountNumberGroup", "ACCNO_GROUP", DataEntity.TalratixDatabase.LIB.ToString(), true, cols);
            return tbl;
        }

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is set and codes is non-empty. Otherwise
        /// it builds the nested code-value class with the four connection strings, and reading the
        /// property named colName runs that column's lookup. A non-empty result is stored under
        /// colName. A non-empty codes requires colName to be a property of
        /// _AccountNumberGroupCodeValues, because prop is used without a null check.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues code = new CodeValues();

            if (CodeColumns && codes.Count > 0)
            {
                Type dataEntity = typeof(_AccountNumberGroup);
                // The nested type is found by its simple name, which works because it is a public
                // nested class of this type.
                Type codeEntity = dataEntity.GetNestedType("_AccountNumberGroupCodeValues");
                object[] codeArgs = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                ConstructorInfo conInfo = codeEntity.GetConstructor(types);
                // The four-string constructor is the one that stores the connection strings that
                // GetConnectString later reads.
                object obj = conInfo.Invoke(codeArgs);

                PropertyInfo prop = typeof(_AccountNumberGroupCodeValues).GetProperty(colName);
                Dictionary<object, object> colCode = (Dictionary<object, object>)prop.GetValue(obj, null);

                // An empty lookup result adds nothing, so the column ends up with no codes.
                if (colCode.Count > 0)
                {
                    code.Add(colName, colCode);
                }
            }

            return code;
        }

        /// <summary>
        /// Post-processes DataTable after a load and returns its row count. Database column names
        /// are first replaced by property names. Then, when CodeColumns and addCodes are both true,
        /// a string column "&lt;Property&gt;Desc" is added for each coded column whose descriptions
        /// differ from its codes, and each row's description is filled in.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            // rename columns containing code value with column description from column codeName
            string fName = string.Empty;
            for (int i = 0; i < DataTable.Columns.Count; i++)
            {
                // Renaming has to happen first, because both the Contains check and row[colCode]
                // below look columns up by property name. Columns with no mapping keep their
                // names.
                fName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(fName))
                    DataTable.Columns[i].ColumnName = fName;
            }

            if (CodeColumns && addCodes)
            {
                // Passing a prepared Table skips the lookup queries that GetTableAndCodeValues
                // would otherwise run against the databases.
                if (seletedTable == null) seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                //get selected columns having codes (i.e. with code values)
                List<CodeValues> codeColValues = new List<CodeValues>();
                for (int i = 0; i < seletedTable.Columns.Count; i++)
                {
                    Column col = seletedTable.Columns[i];
                    bool hasDiff = false;
                    // A column is considered only if it has codes and is present in the loaded
                    // result, so a query that selected only some columns gets descriptions only
                    // for those.
                    if (col.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                    {
                        hasDiff = false;
                        // If every code equals its description, no Desc column is added. That
                        // happens, for example, when a lookup returns the same value as both key
                        // and text, which the LibraryGroupCode descriptor allows by naming
                        // LG_GROUP as both its code and its description column.
                        foreach (KeyValuePair<string, string> kvp in col.CodeValues.Codes)
                        {
                            if (!kvp.Key.Equals(kvp.Value))
                            {
                                hasDiff = true;
                                break;
                            }
                        }
                        if (hasDiff)
                        {
                            // For example, "LibraryGroupCode" gives "LibraryGroupCodeDesc". Rows
                            // that already exist get DBNull in the new column until the loop below
                            // fills it.
                            DataColumn columnDesc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                            DataTable.Columns.Add(columnDesc);

                            CodeValues codeColValue = new CodeValues();
                            // The entry is keyed by the Desc column's name, which is what the Find
                            // below compares with CodeColumn.
                            codeColValue.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                            codeColValues.Add(codeColValue);
                        }
                    }
                }

                // insert a column for description of code values in each row if column has code values
                if (codeColValues.Count > 0)
                {
                    // For each row, every column whose name ends in "Desc" is checked against the
                    // collected entries, ignoring case. The code column is found by removing that
                    // suffix.
                    foreach (DataRow row in DataTable.Rows)
                    {
                        string colCode = string.Empty;
                        string colDesc = string.Empty;
                        string codeValue = string.Empty;

                        for (int i = 0; i < DataTable.Columns.Count; i++)
                        {
                            colDesc = DataTable.Columns[i].ColumnName;
                            if (colDesc.EndsWith("Desc"))
                            {
                                var matchedCol = codeColValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                if (matchedCol != null)
                                {
                                    // Removes the four characters of "Desc". For example,
                                    // "LibraryGroupCodeDesc" (20 characters) loses positions 16 to
                                    // 19 and becomes "LibraryGroupCode".
                                    colCode = colDesc.Remove((colDesc.Length - 4), 4);
                                    // The cast throws for DBNull, and the dictionary throws for a
                                    // code it lacks. In either case the catch copies the raw
                                    // value, so an unknown code shows itself and a null code
                                    // leaves a null description.
                                    try
                                    {
                                        codeValue = (string)row[colCode];
                                        row[colDesc] = matchedCol.Codes[codeValue];
                                    }
                                    catch
                                    {
                                        row[colDesc] = row[colCode];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The row count is returned whether or not descriptions were added.
            return DataTable.Rows.Count;
        }

		#endregion EntitySpaces Public Functions

        #region Commands

        /// <summary>
        /// OleDb "?" markers are bound by position, so parameters must be added in exactly the
        /// order of the column list. SourceColumn holds database column names, so binding works
        /// only while the DataTable keeps those names rather than the ones SetCodeColumns gives it.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Insert Into " + Table);
            sql.AppendLine("(ACCNO_CODE, ACCNO_CODE_DESC, ACCNO_CODE_LEVEL, ACCNO_LIB_GROUP, ACCNO_STOP)");
            sql.AppendLine("Values");
            sql.AppendLine("(?, ?, ?, ?, ?)");
            cmd.CommandText = sql.ToString();

            OleDbParameter p = null;
            p = cmd.Parameters.Add(Parameters.Code);
            p.SourceColumn = ColumnNames.Code;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.Name);
            p.SourceColumn = ColumnNames.Name;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.LevelNumber);
            p.SourceColumn = ColumnNames.LevelNumber;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.LibraryGroupCode);
            p.SourceColumn = ColumnNames.LibraryGroupCode;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.StopOverPerCent);
            p.SourceColumn = ColumnNames.StopOverPerCent;
            p.SourceVersion = DataRowVersion.Current;
            return cmd;
        }

        /// <summary>
        /// There are seven markers: five SET values taken from the current row, then the key pair
        /// taken from the original row. For example, changing Code from "A1" to "A2" runs SET
        /// ACCNO_CODE = 'A2' WHERE ACCNO_CODE = 'A1', so a row whose key changed is still found.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Update " + Table);
            sql.AppendLine("Set ");
            sql.AppendLine("ACCNO_CODE = ?,");
            sql.AppendLine("ACCNO_CODE_DESC = ?,");
            sql.AppendLine("ACCNO_CODE_LEVEL = ?,");
            sql.AppendLine("ACCNO_LIB_GROUP = ?,");
            sql.AppendLine("ACCNO_STOP = ?");
            sql.AppendLine("Where");
            sql.AppendLine("ACCNO_CODE = ? and");
            sql.AppendLine("ACCNO_LIB_GROUP = ?");
            cmd.CommandText = sql.ToString();

            OleDbParameter p = null;
            p = cmd.Parameters.Add(Parameters.Code);
            p.SourceColumn = ColumnNames.Code;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.Name);
            p.SourceColumn = ColumnNames.Name;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.LevelNumber);
            p.SourceColumn = ColumnNames.LevelNumber;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.LibraryGroupCode);
            p.SourceColumn = ColumnNames.LibraryGroupCode;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.StopOverPerCent);
            p.SourceColumn = ColumnNames.StopOverPerCent;
            p.SourceVersion = DataRowVersion.Current;
            // The same Code parameter definition is added again, this time bound to the Original
            // version. That works because each read of Parameters.Code returns a new object.
            p = cmd.Parameters.Add(Parameters.Code);
            p.SourceColumn = ColumnNames.Code;
            p.SourceVersion = DataRowVersion.Original;
            p = cmd.Parameters.Add(Parameters.LibraryGroupCode);
            p.SourceColumn = ColumnNames.LibraryGroupCode;
            p.SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        /// <summary>
        /// Only the original key pair is bound, so a row that was edited before being deleted is
        /// still located by the values it had when loaded.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + Table);
            sql.AppendLine("Where");
            sql.AppendLine("ACCNO_CODE = ? and");
            sql.AppendLine("ACCNO_LIB_GROUP = ?");
            cmd.CommandText = sql.ToString();

            OleDbParameter p = null;
            p = cmd.Parameters.Add(Parameters.Code);
            p.SourceColumn = ColumnNames.Code;
            p.SourceVersion = DataRowVersion.Original;
            p = cmd.Parameters.Add(Parameters.LibraryGroupCode);
            p.SourceColumn = ColumnNames.LibraryGroupCode;
            p.SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        /// <summary>
        /// Same statement as the OleDb insert, with numbered ":n" markers. OracleCommand binds by
        /// position unless BindByName is set, and it is never set here, so the "@" names in
        /// ParametersOracle are not compared with the markers, and the order in which parameters
        /// are added is what counts.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Insert Into " + Table);
            sql.AppendLine("(ACCNO_CODE, ACCNO_CODE_DESC, ACCNO_CODE_LEVEL, ACCNO_LIB_GROUP, ACCNO_STOP)");
            sql.AppendLine("Values");
            sql.AppendLine("(:1, :2, :3, :4, :5)");
            cmd.CommandText = sql.ToString();

            OracleParameter p = null;
            p = cmd.Parameters.Add(ParametersOracle.Code);
            p.SourceColumn = ColumnNames.Code;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(ParametersOracle.Name);
            p.SourceColumn = ColumnNames.Name;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(ParametersOracle.LevelNumber);
            p.SourceColumn = ColumnNames.LevelNumber;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            p.SourceColumn = ColumnNames.LibraryGroupCode;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(ParametersOracle.StopOverPerCent);
            p.SourceColumn = ColumnNames.StopOverPerCent;
            p.SourceVersion = DataRowVersion.Current;
            return cmd;
        }

        /// <summary>
        /// Markers ":1" to ":5" take current values and ":6" and ":7" take the original key pair,
        /// matching the order in which parameters are added below.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Update " + Table);
            sql.AppendLine("Set ");
            sql.AppendLine("ACCNO_CODE = :1,");
            sql.AppendLine("ACCNO_CODE_DESC = :2,");
            sql.AppendLine("ACCNO_CODE_LEVEL = :3,");
            sql.AppendLine("ACCNO_LIB_GROUP = :4,");
            sql.AppendLine("ACCNO_STOP = :5");
            sql.AppendLine("Where");
            sql.AppendLine("ACCNO_CODE = :6 and");
            sql.AppendLine("ACCNO_LIB_GROUP = :7");
            cmd.CommandText = sql.ToString();

            OracleParameter p = null;
            p = cmd.Parameters.Add(ParametersOracle.Code);
            p.SourceColumn = ColumnNames.Code;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(ParametersOracle.Name);
            p.SourceColumn = ColumnNames.Name;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(ParametersOracle.LevelNumber);
            p.SourceColumn = ColumnNames.LevelNumber;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            p.SourceColumn = ColumnNames.LibraryGroupCode;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(ParametersOracle.StopOverPerCent);
            p.SourceColumn = ColumnNames.StopOverPerCent;
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(ParametersOracle.Code);
            p.SourceColumn = ColumnNames.Code;
            p.SourceVersion = DataRowVersion.Original;
            p = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            p.SourceColumn = ColumnNames.LibraryGroupCode;
            p.SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        /// <summary>
        /// Deletes by the original ACCNO_CODE and ACCNO_LIB_GROUP pair, in marker order.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + Table);
            sql.AppendLine("Where");
            sql.AppendLine("ACCNO_CODE = :1 and");
            sql.AppendLine("ACCNO_LIB_GROUP = :2");
            cmd.CommandText = sql.ToString();

            OracleParameter p = null;
            p = cmd.Parameters.Add(ParametersOracle.Code);
            p.SourceColumn = ColumnNames.Code;
            p.SourceVersion = DataRowVersion.Original;
            p = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            p.SourceColumn = ColumnNames.LibraryGroupCode;
            p.SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        #endregion Commands

		#region Where Clause
	    /// <summary>
	    /// Holds one cached WhereParameter per column for a single entity. The first read of a
	    /// column property obtains it from TearOff, and with it the registration on the entity's
	    /// Query.
	    /// </summary>
	    public class WhereClause
	    {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
            #region WhereParameter TearOff's
            private WhereParameter code;
            private WhereParameter name;
            private WhereParameter levelNumber;
            private WhereParameter libraryGroupCode;
            private WhereParameter stopOverPerCent;
            
            /// <summary>
            /// The first read registers a parameter, and later reads return that same object
            /// without adding another condition.
            /// </summary>
            public WhereParameter Code
            {
                get
                {
                    if(code == null)
                    {
                        code = TearOff.Code;
                    }
                    return code;
                }
            }
            
            public WhereParameter Name
            {
                get
                {
                    if(name == null)
                    {
                        name = TearOff.Name;
                    }
                    return name;
                }
            }
            
            public WhereParameter LevelNumber
            {
                get
                {
                    if(levelNumber == null)
                    {
                        levelNumber = TearOff.LevelNumber;
                    }
                    return levelNumber;
                }
            }
            
            public WhereParameter LibraryGroupCode
            {
                get
                {
                    if(libraryGroupCode == null)
                    {
                        libraryGroupCode = TearOff.LibraryGroupCode;
                    }
                    return libraryGroupCode;
                }
            }
            
            public WhereParameter StopOverPerCent
            {
                get
                {
                    if(stopOverPerCent == null)
                    {
                        stopOverPerCent = TearOff.StopOverPerCent;
                    }
                    return stopOverPerCent;
                }
            }
            #endregion WhereParameter TearOff's
		    
            /// <summary>
            /// The owning entity. The tear-off reads its ConnectionString and Query.
            /// </summary>
            private DataEntity entity;
            private WhereParameterTearOff tearOff;
    	    
		    /// <summary>
		    /// Reading TearOff properties directly registers a new parameter on every read. For
		    /// example, Where.TearOff.Code read twice adds two conditions on ACCNO_CODE, while
		    /// Where.Code read twice adds one.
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

            /// <summary>
            /// Builds and registers a new WhereParameter on every property read, choosing between
            /// the Oracle and OleDb parameter definitions for the column.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

            
        	    
                public WhereParameter Code
                {
                    get
                    {
                        WhereParameter where;

                        // "CONNECT_DATA=" is part of Oracle's connect-descriptor syntax, so its
                        // presence selects the OracleParameter definition. The test is
                        // case-sensitive, and any other connection string gets the OleDb
                        // definition.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_AccountNumberGroup.ColumnNames.Code, _AccountNumberGroup.ParametersOracle.Code);
                        else
                            where = new WhereParameter(_AccountNumberGroup.ColumnNames.Code, _AccountNumberGroup.Parameters.Code);

                        // The parameter is added to the query before it is returned, so the object
                        // the caller gets is the one the query holds.
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
 
                public WhereParameter Name
                {
                    get
                    {
                        WhereParameter where;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_AccountNumberGroup.ColumnNames.Name, _AccountNumberGroup.ParametersOracle.Name);
                        else
                            where = new WhereParameter(_AccountNumberGroup.ColumnNames.Name, _AccountNumberGroup.Parameters.Name);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
 
                public WhereParameter LevelNumber
                {
                    get
                    {
                        WhereParameter where;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_AccountNumberGroup.ColumnNames.LevelNumber, _AccountNumberGroup.ParametersOracle.LevelNumber);
                        else
                            where = new WhereParameter(_AccountNumberGroup.ColumnNames.LevelNumber, _AccountNumberGroup.Parameters.LevelNumber);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
 
                public WhereParameter LibraryGroupCode
                {
                    get
                    {
                        WhereParameter where;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_AccountNumberGroup.ColumnNames.LibraryGroupCode, _AccountNumberGroup.ParametersOracle.LibraryGroupCode);
                        else
                            where = new WhereParameter(_AccountNumberGroup.ColumnNames.LibraryGroupCode, _AccountNumberGroup.Parameters.LibraryGroupCode);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
 
                public WhereParameter StopOverPerCent
                {
                    get
                    {
                        WhereParameter where;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_AccountNumberGroup.ColumnNames.StopOverPerCent, _AccountNumberGroup.ParametersOracle.StopOverPerCent);
                        else
                            where = new WhereParameter(_AccountNumberGroup.ColumnNames.StopOverPerCent, _AccountNumberGroup.Parameters.StopOverPerCent);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                
	            /// <summary>
	            /// The back-reference set by the constructor. Through it each property reaches
	            /// WhereClause's private entity field, which a nested class is allowed to read.
	            /// </summary>
	            public WhereClause whereClause;
            }
        }
		#endregion Where Clause
		
        #region Aggregate Clause
	    /// <summary>
	    /// Same caching pattern as WhereClause, but an aggregate parameter carries only the
	    /// database column name and no provider-specific parameter.
	    /// </summary>
	    public class AggregateClause
	    {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
            #region AggregateParameter TearOff's
            private AggregateParameter code;
            private AggregateParameter name;
            private AggregateParameter levelNumber;
            private AggregateParameter libraryGroupCode;
            private AggregateParameter stopOverPerCent;
            
            /// <summary>
            /// The first read registers an aggregate on ACCNO_CODE, and later reads return the
            /// cached object.
            /// </summary>
            public AggregateParameter Code
            {
                get
                {
                    if(code == null)
                    {
                        code = TearOff.Code;
                    }
                    return code;
                }
            }
            
            public AggregateParameter Name
            {
                get
                {
                    if(name == null)
                    {
                        name = TearOff.Name;
                    }
                    return name;
                }
            }
            
            public AggregateParameter LevelNumber
            {
                get
                {
                    if(levelNumber == null)
                    {
                        levelNumber = TearOff.LevelNumber;
                    }
                    return levelNumber;
                }
            }
            
            public AggregateParameter LibraryGroupCode
            {
                get
                {
                    if(libraryGroupCode == null)
                    {
                        libraryGroupCode = TearOff.LibraryGroupCode;
                    }
                    return libraryGroupCode;
                }
            }
            
            public AggregateParameter StopOverPerCent
            {
                get
                {
                    if(stopOverPerCent == null)
                    {
                        stopOverPerCent = TearOff.StopOverPerCent;
                    }
                    return stopOverPerCent;
                }
            }
            #endregion AggregateParameter TearOff's
		    
            private DataEntity entity;
            private AggregateParameterTearOff tearOff;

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

            /// <summary>
            /// Every property read creates a new AggregateParameter and adds it to the owning
            /// entity's Query.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }
        	    
                /// <summary>
                /// Reading this twice adds two aggregate entries for ACCNO_CODE.
                /// </summary>
                public AggregateParameter Code
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_AccountNumberGroup.ColumnNames.Code);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
 
                public AggregateParameter Name
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_AccountNumberGroup.ColumnNames.Name);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
 
                public AggregateParameter LevelNumber
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_AccountNumberGroup.ColumnNames.LevelNumber);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
 
                public AggregateParameter LibraryGroupCode
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_AccountNumberGroup.ColumnNames.LibraryGroupCode);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
 
                public AggregateParameter StopOverPerCent
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_AccountNumberGroup.ColumnNames.StopOverPerCent);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                
	            /// <summary>
	            /// Set by the constructor and used to reach the owning entity's Query.
	            /// </summary>
	            private AggregateClause aggregateClause;
            }
        }
		#endregion Aggregate Clause
		
        #region Having Clause
	    /// <summary>
	    /// Same caching pattern as AggregateClause, producing having parameters keyed only by
	    /// database column name.
	    /// </summary>
	    public class HavingClause
	    {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
            #region HavingParameter TearOff's
            private HavingParameter code;
            private HavingParameter name;
            private HavingParameter levelNumber;
            private HavingParameter libraryGroupCode;
            private HavingParameter stopOverPerCent;
            
            /// <summary>
            /// The first read registers a having parameter on ACCNO_CODE, and later reads return it
            /// unchanged.
            /// </summary>
            public HavingParameter Code
            {
                get
                {
                    if(code == null)
                    {
                        code = TearOff.Code;
                    }
                    return code;
                }
            }
            
            public HavingParameter Name
            {
                get
                {
                    if(name == null)
                    {
                        name = TearOff.Name;
                    }
                    return name;
                }
            }
            
            public HavingParameter LevelNumber
            {
                get
                {
                    if(levelNumber == null)
                    {
                        levelNumber = TearOff.LevelNumber;
                    }
                    return levelNumber;
                }
            }
            
            public HavingParameter LibraryGroupCode
            {
                get
                {
                    if(libraryGroupCode == null)
                    {
                        libraryGroupCode = TearOff.LibraryGroupCode;
                    }
                    return libraryGroupCode;
                }
            }
            
            public HavingParameter StopOverPerCent
            {
                get
                {
                    if(stopOverPerCent == null)
                    {
                        stopOverPerCent = TearOff.StopOverPerCent;
                    }
                    return stopOverPerCent;
                }
            }
            #endregion HavingParameter TearOff's
		    
            private DataEntity entity;
            private HavingParameterTearOff tearOff;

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

            /// <summary>
            /// Every property read creates a new HavingParameter and adds it to the owning entity's
            /// Query.
            /// </summary>
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
        	    
                /// <summary>
                /// Each read adds another having parameter for ACCNO_CODE.
                /// </summary>
                public HavingParameter Code
                {
                    get
                    {
                        HavingParameter havingParameter = new HavingParameter(_AccountNumberGroup.ColumnNames.Code);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
                        return havingParameter;
                    }
                }
 
                public HavingParameter Name
                {
                    get
                    {
                        HavingParameter havingParameter = new HavingParameter(_AccountNumberGroup.ColumnNames.Name);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
                        return havingParameter;
                    }
                }
 
                public HavingParameter LevelNumber
                {
                    get
                    {
                        HavingParameter havingParameter = new HavingParameter(_AccountNumberGroup.ColumnNames.LevelNumber);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
                        return havingParameter;
                    }
                }
 
                public HavingParameter LibraryGroupCode
                {
                    get
                    {
                        HavingParameter havingParameter = new HavingParameter(_AccountNumberGroup.ColumnNames.LibraryGroupCode);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
                        return havingParameter;
                    }
                }
 
                public HavingParameter StopOverPerCent
                {
                    get
                    {
                        HavingParameter havingParameter = new HavingParameter(_AccountNumberGroup.ColumnNames.StopOverPerCent);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
                        return havingParameter;
                    }
                }
                
	            /// <summary>
	            /// Set by the constructor and used to reach the owning entity's Query.
	            /// </summary>
	            private HavingClause havingClause;
            }
        }
		#endregion Having Clause

        #region Static Columns

        /// <summary>
        /// Maps property names to database column names. These are the keys for the base getters
        /// and setters, the command SourceColumns and the clause parameters, and GetColumnDBName
        /// reads them by reflection. Member names must stay identical to those in Parameters and
        /// ColumnDBNames.
        /// </summary>
        public class ColumnNames
        {
            public static string Code { get { return "ACCNO_CODE"; }}
            public static string Name { get { return "ACCNO_CODE_DESC"; }}
            public static string LevelNumber { get { return "ACCNO_CODE_LEVEL"; }}
            public static string LibraryGroupCode { get { return "ACCNO_LIB_GROUP"; }}
            public static string StopOverPerCent { get { return "ACCNO_STOP"; }}
        }

        /// <summary>
        /// The inverse of ColumnNames: each property is named after a database column and returns
        /// the property name. GetColumnFriendlyName reads it through reflection, so renaming a
        /// member here changes which DataTable columns get renamed.
        /// </summary>
        public class ColumnDBNames
        {
            public static string ACCNO_CODE { get { return "Code"; } }
            public static string ACCNO_CODE_DESC { get { return "Name"; } }
            public static string ACCNO_CODE_LEVEL { get { return "LevelNumber"; } }
            public static string ACCNO_LIB_GROUP { get { return "LibraryGroupCode"; } }
            public static string ACCNO_STOP { get { return "StopOverPerCent"; } }
        }	
        
        #endregion Static Columns

        #region Static Parameters
		
        /// <summary>
        /// Each getter returns a new OleDbParameter on every read. This matters because a parameter
        /// can belong to only one parameter collection, so the update command's second use of Code
        /// and LibraryGroupCode needs separate objects.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Code
            {
                get
                {
                    // The size of 10 also becomes the Column size reported by GetTable.
                    OleDbParameter parameter = new OleDbParameter("@ACCNO_CODE", OleDbType.VarWChar, 10);
                    return parameter;
                }
            }
 
            public static OleDbParameter Name
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@ACCNO_CODE_DESC", OleDbType.VarWChar, 50);
                    return parameter;
                }
            }
 
            public static OleDbParameter LevelNumber
            {
                get
                {
                    // Integer columns use size 0, and GetTable reports that 0 as the column size.
                    OleDbParameter parameter = new OleDbParameter("@ACCNO_CODE_LEVEL", OleDbType.Integer, 0);
                    return parameter;
                }
            }
 
            public static OleDbParameter LibraryGroupCode
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@ACCNO_LIB_GROUP", OleDbType.VarWChar, 30);
                    return parameter;
                }
            }
 
            public static OleDbParameter StopOverPerCent
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@ACCNO_STOP", OleDbType.Integer, 0);
                    return parameter;
                }
            }
        }	
        #endregion Static Parameters
        
        #region Static OracleParameters
		
        /// <summary>
        /// The Oracle counterparts of Parameters, with matching sizes. Each read likewise builds a
        /// new OracleParameter, so the same definition can be added twice to one command.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Code
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@ACCNO_CODE", OracleDbType.NVarchar2, 10);
                    return parameter;
                }
            }
 
            public static OracleParameter Name
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@ACCNO_CODE_DESC", OracleDbType.NVarchar2, 50);
                    return parameter;
                }
            }
 
            public static OracleParameter LevelNumber
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@ACCNO_CODE_LEVEL", OracleDbType.Int32, 0);
                    return parameter;
                }
            }
 
            public static OracleParameter LibraryGroupCode
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@ACCNO_LIB_GROUP", OracleDbType.NVarchar2, 30);
                    return parameter;
                }
            }
 
            public static OracleParameter StopOverPerCent
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@ACCNO_STOP", OracleDbType.Int32, 0);
                    return parameter;
                }
            }
        }	
        #endregion Static OracleParameters
        #region Static CodeColumns
        
		/// <summary>
		/// Lookup descriptors for coded columns, keyed by property name; only LibraryGroupCode has
		/// one. Its entries name the database alias LOCAL, table LIB_GROUPS, and LG_GROUP as both
		/// the code column and the description column. A new dictionary is built on each read.
		/// </summary>
		public class _AccountNumberGroupCodes
		{
            public static Dictionary<string, string> LibraryGroupCode
            {
                get { return new Dictionary<string, string>() { { "Db", "LOCAL" }, { "Table", "LibraryGroups" }, { "Column", "Code" }, { "ColumnDesc", "Code" }, { "TableDb", "LIB_GROUPS" }, { "ColumnDb", "LG_GROUP" }, { "ColumnDescDb", "LG_GROUP" } }; }
            }
		}	
        #endregion Static CodeColumns
		
		#region Static CodeValues

        /// <summary>
        /// GetCodeColumnData constructs this through reflection with the four-string constructor.
        /// The parameterless constructor leaves the connection strings unset.
        /// </summary>
        public class _AccountNumberGroupCodeValues : DataEntityCodes
        {
            public _AccountNumberGroupCodeValues() 
            {
                db = string.Empty;
            }

            /// <summary>
            /// Stores all four connection strings so that GetConnectString can later pick one by
            /// alias.
            /// </summary>
            public _AccountNumberGroupCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) 
            {
                db = string.Empty;
                ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
            }

            private Dictionary<object, object> libraryGroupCodeValues;
            /// <summary>
            /// The first read per instance queries LIB_GROUPS through the LOCAL connection, using
            /// the descriptor's ColumnDb and ColumnDescDb entries as the code and description
            /// columns, and caches the result. GetCodeColumnData builds a new instance each call,
            /// so the cache lasts for one call.
            /// </summary>
            public Dictionary<object, object> LibraryGroupCode
            {
                get
                {
                    if (libraryGroupCodeValues == null)
                    {
                        // The lookup is created for the database table named in the descriptor's
                        // TableDb entry.
                        _AccountNumberGroup_CodesLookup codeValueLookup = new _AccountNumberGroup_CodesLookup("LIB_GROUPS");
                        libraryGroupCodeValues = codeValueLookup.GetLookup(GetConnectString("LOCAL"), _AccountNumberGroupCodes.LibraryGroupCode["ColumnDb"], _AccountNumberGroupCodes.LibraryGroupCode["ColumnDescDb"]);
                    }
                    return libraryGroupCodeValues;
                }
            }

            private string db = string.Empty;
        }	
		#endregion Static CodeValues
    }
}
