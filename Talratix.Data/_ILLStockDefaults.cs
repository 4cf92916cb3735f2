/*
 * Maps the ILL_DEFAULTS table in the LIB database onto an abstract entity with nine string
 * properties, one for each ILL_DEF_* column. It builds insert, update and delete commands for both
 * OleDb and Oracle, and locates rows by the ILL_DEF_CODE and ILL_DEF_FORM pair. The nested Where,
 * Aggregate and Having builders register parameters on the base entity's Query. FlushData discards
 * the cached builders. Reflection over the ColumnNames, ColumnDBNames and Parameters classes links
 * database names to friendly names and describes the table as Table/Column metadata.
 * SetCodeColumns then uses that metadata to rename the loaded DataTable's columns and, when
 * enabled, add decoded "Desc" columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'ILL_DEFAULTS' table
	/// </summary>

	public abstract class _ILLStockDefaults : DataEntity
	{
		/// <summary>
		/// Sets the base-entity settings that the command builders and metadata methods read:
		/// this.Table supplies the table name inserted into every generated SQL statement. IsView
		/// false and DatabaseValue LIB describe the same table that GetTable reports.
		/// </summary>
		public _ILLStockDefaults()
		{
			this.Table = "ILL_DEFAULTS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			// With CodeColumns false, GetCodeColumn returns an empty dictionary and
			// GetCodeColumnData an empty CodeValues, and SetCodeColumns only renames columns.
			// Code-description columns appear only if something sets this to true before those
			// calls.
			this.CodeColumns = false;
		}

        #region Public Entity Properties
        
		/// <summary>
		/// Every entity property below reads and writes its column through the base
		/// GetString/SetString accessors, using the database name from ColumnNames. Each property
		/// name must also exist, spelled identically, in ColumnNames, Parameters and
		/// ParametersOracle, and as a value in ColumnDBNames, because the reflection methods look
		/// members up by these exact names.
		/// </summary>
		public string Alert
		{
			get
			{
				return base.GetString(ColumnNames.Alert);
			}
			set
			{
				base.SetString(ColumnNames.Alert, value);
			}
		}
		
		public string StatsCode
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
		
		public string FormCode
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
		
		public string LoanType
		{
			get
			{
				return base.GetString(ColumnNames.LoanType);
			}
			set
			{
				base.SetString(ColumnNames.LoanType, value);
			}
		}
		
		/// <summary>
		/// The friendly name PatronRequired stands for the column ILL_DEF_MHBORYN, as ColumnNames
		/// and ColumnDBNames both record, so the two names must be changed together.
		/// </summary>
		public string PatronRequired
		{
			get
			{
				return base.GetString(ColumnNames.PatronRequired);
			}
			set
			{
				base.SetString(ColumnNames.PatronRequired, value);
			}
		}
		
		public string ShowInOpac
		{
			get
			{
				return base.GetString(ColumnNames.ShowInOpac);
			}
			set
			{
				base.SetString(ColumnNames.ShowInOpac, value);
			}
		}
		
		public string OriginCode
		{
			get
			{
				return base.GetString(ColumnNames.OriginCode);
			}
			set
			{
				base.SetString(ColumnNames.OriginCode, value);
			}
		}
		
		public string PermanentLocation
		{
			get
			{
				return base.GetString(ColumnNames.PermanentLocation);
			}
			set
			{
				base.SetString(ColumnNames.PermanentLocation, value);
			}
		}
		
		public string TemporaryLocation
		{
			get
			{
				return base.GetString(ColumnNames.TemporaryLocation);
			}
			set
			{
				base.SetString(ColumnNames.TemporaryLocation, value);
			}
		}

        #endregion
        
		#region Where Clause
        
        /// <summary>
        /// Holds one WhereClause per entity, so the parameters it caches persist across calls to
        /// Where until FlushData clears this field.
        /// </summary>
        private _ILLStockDefaults.WhereClause whereClause;

        /// <summary>
        /// Builds the clause on first access and passes this entity to it, so every parameter the
        /// clause creates is added to this entity's Query.
        /// </summary>
        public _ILLStockDefaults.WhereClause Where
        {
            get
            {
                if(whereClause == null)
                    whereClause = new _ILLStockDefaults.WhereClause(this);

                return whereClause;
            }
        }	
		#endregion
		
		#region Aggregate Clause

        /// <summary>
        /// Cached like whereClause and also cleared by FlushData.
        /// </summary>
        private _ILLStockDefaults.AggregateClause aggregateClause;
        
        /// <summary>
        /// Lazily creates the aggregate builder bound to this entity; later accesses return the
        /// same instance and therefore the same cached AggregateParameters.
        /// </summary>
        public _ILLStockDefaults.AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                    aggregateClause = new _ILLStockDefaults.AggregateClause(this);

                return aggregateClause;
            }
        }

        #endregion	
        
        #region HavingClause

        private _ILLStockDefaults.HavingClause havingClause;

        /// <summary>
        /// Lazily creates the having builder bound to this entity, in the same manner as Where and
        /// Aggregate.
        /// </summary>
        public _ILLStockDefaults.HavingClause Having
        {
            get
            {
                if (havingClause == null)
                    havingClause = new _ILLStockDefaults.HavingClause(this);

                return havingClause;
            }
        }	
		#endregion
		
		#region Cleanup

        /// <summary>
        /// Drops the three cached builders before the base flush, so the next access to Where,
        /// Aggregate or Having constructs new clause objects. Their parameters are then created and
        /// registered afresh rather than reusing objects from the previous query.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
			this.havingClause = null;
			
            base.FlushData();
        }
        
        #endregion
        
        #region GetTable and columns
        /// <summary>
        /// Reflaction to get column Friendly name
        /// </summary>
        /// <param name="colName">Database column name</param>
        /// <returns>string Friendly Name</returns>
        public string GetColumnFriendlyName(string colName)
        {
            // Maps a database column name to its friendly name by reading the static ColumnDBNames
            // property of that name. For example, "ILL_DEF_CODE" yields "StatsCode". The lookup is
            // case-sensitive, so "ill_def_code" or any unknown name returns an empty string.
            PropertyInfo classProperty = typeof(ColumnDBNames).GetProperty(colName);
            if (classProperty == null)
                return string.Empty;

            // The property is static, so no instance is passed; the getter simply returns its
            // constant string.
            return (string)classProperty.GetValue(null, null);
        }

        /// <summary>
        /// Inverse of GetColumnFriendlyName: reads the static ColumnNames property named by the
        /// friendly name. For example, "FormCode" yields "ILL_DEF_FORM", and an unknown name yields
        /// an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo classProperty = typeof(ColumnNames).GetProperty(colName);
            if (classProperty == null)
                return string.Empty;

            return (string)classProperty.GetValue(null, null);
        }

        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts empty, so callers receive an empty dictionary, never null, when code columns
            // are off or no property matches.
            Dictionary<string, string> dictCodes = new Dictionary<string, string>();

            if (this.CodeColumns)
            {
                // Looks for a static property on _ILLStockDefaultsCodes with the friendly column
                // name; such a property must return a Dictionary<string, string> of code to
                // description, or the cast below fails.
                PropertyInfo classProperty = typeof(_ILLStockDefaultsCodes).GetProperty(colName);
                if (classProperty != null)
                    dictCodes = (Dictionary<string, string>)classProperty.GetValue(null, null);
            }

            return dictCodes;
        }

        /// <summary>
        /// Describes the table as metadata without touching the database: one Column per property
        /// of Parameters, with empty CodeValues, since no connection strings are available here to
        /// load code values.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();

            // Parameters has nine static properties, one per column; the friendly name of each
            // column comes from the property name itself.
            PropertyInfo[] propInfo = typeof(Parameters).GetProperties();
            if (propInfo.Length > 0)
            {
                for (int i = 0; i < propInfo.Length; i++)
                {
                    string friendlyName = propInfo[i].Name;
                    // Relies on a ColumnNames property having the same name; if one were missing,
                    // dbName would be an empty string and the Column would carry no database name.
                    string dbName = GetColumnDBName(friendlyName);

                    // Each getter constructs a new OleDbParameter, so reading its type and size
                    // here does not alter the parameters later added to commands.
                    OleDbParameter sqlParm = (OleDbParameter)propInfo[i].GetValue(null, null);

                    // For StatsCode, the parameter is VarWChar of size 6, so the column is
                    // described as DbType "String", length 6, precision 0, scale 0, because the
                    // constructor sets neither precision nor scale.
                    string strDataType = sqlParm.DbType.ToString();
                    int intDataLength = sqlParm.Size;
                    int intPrecision = sqlParm.Precision;
                    int intScale = sqlParm.Scale;

                    // Returns an empty dictionary unless CodeColumns is on and
                    // _ILLStockDefaultsCodes defines a property for this column.
                    Dictionary<string, string> options = GetCodeColumn(friendlyName);
                    CodeValues values = new CodeValues();

                    Column col = new Column(dbName, friendlyName, strDataType, intDataLength, intPrecision, intScale, options, values);
                    columns.Add(col);
                }
            }

            // The Table records the friendly entity name, the physical table name, the database
            // name taken from TalratixDatabase.LIB, the flag false and the column list built
            // above.
            Table ret = new Table("ILLStockDefaults", "ILL_DEFAULTS", TalratixDatabase.LIB.ToString(), false, columns);

            return ret;
        }


        /// <summary>
        /// Same walk as GetTable, but also loads each column's code values through
        /// GetCodeColumnData with the four connection strings. SetCodeColumns calls this when it is
        /// not given a ready-made Table.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            PropertyInfo[] propInfo = typeof(Parameters).GetProperties();
            if (propInfo.Length > 0)
            {
                for (int i = 0; i < propInfo.Length; i++)
                {
                    string friendlyName = propInfo[i].Name;
                    string dbName = GetColumnDBName(friendlyName);

                    OleDbParameter sqlParm = (OleDbParameter)propInfo[i].GetValue(null, null);

                    string strDataType = sqlParm.DbType.ToString();
                    int intDataLength = sqlParm.Size;
                    int intPrecision = sqlParm.Precision;
                    int intScale = sqlParm.Scale;

                    Dictionary<string, string> options = GetCodeColumn(friendlyName);
                    // Yields an empty CodeValues when CodeColumns is off or options is empty; the
                    // connection strings are used only when both hold.
                    CodeValues values = GetCodeColumnData(friendlyName, options, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(dbName, friendlyName, strDataType, intDataLength, intPrecision, intScale, options, values);
                    columns.Add(col);
                }
            }

            Table ret = new Table("ILLStockDefaults", "ILL_DEFAULTS", TalratixDatabase.LIB.ToString(), false, columns);

            return ret;
        }
        
        /// <summary>
        /// Loads the code-to-value dictionary for one column: it constructs
        /// _ILLStockDefaultsCodeValues with the four connection strings and reads its property
        /// named colName. The result is wrapped in a CodeValues keyed by colName.
        /// </summary>
        public CodeValues GetCodeColumnData (string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            // The && short-circuits, so codes is not inspected when CodeColumns is false; both a
            // code list and the flag are needed before the class is constructed.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_ILLStockDefaults);
                // The nested type is found by its literal name, so renaming
                // _ILLStockDefaultsCodeValues requires changing this string too.
                Type nestedType = type.GetNestedType("_ILLStockDefaultsCodeValues");

                object[] parms = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };

                Type[] constructorParamTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

                // Selects the constructor taking exactly four strings, in the order CAT, LIB,
                // LOCAL, STATS; changing that signature would make GetConstructor return null
                // here.
                object obj = nestedType.GetConstructor(constructorParamTypes).Invoke(parms);
                
                // The property is read on the constructed instance, so its getter can use the
                // connection strings the constructor stored.
                PropertyInfo classProperty = typeof(_ILLStockDefaultsCodeValues).GetProperty(colName);
                Dictionary<object, object> values = (Dictionary<object, object>)classProperty.GetValue(obj, null);

                // An empty result is not added, leaving codeValues empty for that column.
                if (values.Count > 0)
                    codeValues.Add(colName, values);
            }

            return codeValues;
        }
        #endregion
        
        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. It first renames
        /// database columns to friendly names. Then, when CodeColumns and addCodes are both true,
        /// it adds a "&lt;Friendly&gt;Desc" string column beside each coded column and fills it
        /// from the code dictionary. The DataTable must already hold the query result, because only
        /// its existing columns and rows are processed.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
			string friendlyName = string.Empty;
			// Renaming comes first because the later checks look columns up by friendly name. For
			// example, ILL_DEF_CODE becomes StatsCode, while a column with no ColumnDBNames entry
			// keeps its name.
			for (int c = 0; c < this.DataTable.Columns.Count; c++)
			{
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[c].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
					this.DataTable.Columns[c].ColumnName = friendlyName;
			}						
			
			if (this.CodeColumns)
            {
                if (addCodes)
                {
					// A caller may pass a Table it already built to avoid reloading code values;
					// only when it is null are they fetched with the four connection strings.
					if (seletedTable == null)
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
						
                    List<CodeValues> codes = new List<CodeValues>();

                    for (int c = 0; c < seletedTable.Columns.Count; c++)
                    {
                        Column column = seletedTable.Columns[c];

                        bool createCodeColumn = false;

                        // A description column is considered only for columns that both have codes
                        // and were returned by the query, under the friendly name given them
                        // above.
                        if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[c].FriendlyName))
                        {
                            createCodeColumn = false;
                            
                            foreach(KeyValuePair<string, string> kv in column.CodeValues.Codes)
                            {
                                // If every code maps to itself, a description column would repeat
                                // the code, so the column is added only when at least one key
                                // differs from its value. For example, {"A":"A","B":"Book"}
                                // qualifies and {"A":"A"} does not.
                                if(!kv.Key.Equals(kv.Value))
                                {
                                    createCodeColumn = true;
                                    break;
                                    
                                }
                            }

                            if(createCodeColumn)
                            {
                                // The new column is named by appending "Desc" to the friendly
                                // name, for example StatsCodeDesc. The fill loop below recovers
                                // the source column by removing those four characters.
                                DataColumn dataColumn = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
                                this.DataTable.Columns.Add(dataColumn);

                                CodeValues cv = new CodeValues();
                                // Records the dictionary under the description column's name so
                                // the row loop can find it by that name.
                                cv.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                codes.Add(cv);
                            }
                        }
                    }
                    
                    // No rows are visited when no column qualified, leaving the table with only
                    // its renamed columns.
                    if (codes.Count > 0)
                    {
                        string colValue = string.Empty;
                        string colDesc = string.Empty;
                        string codeVal = string.Empty;

                        for (int r = 0; r < this.DataTable.Rows.Count; r++)
                        {
                            DataRow dataRow = this.DataTable.Rows[r];

                            for (int c = 0; c < this.DataTable.Columns.Count; c++)
                            {
                                colDesc = this.DataTable.Columns[c].ColumnName;
                                // Only columns ending in "Desc" are candidates; a query column
                                // that happens to end that way is skipped by the Find below unless
                                // a dictionary was recorded for it.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The match on CodeColumn is case-insensitive, because both
                                    // sides are upper-cased before comparison.
                                    CodeValues cv = codes.Find(delegate(CodeValues c1) { return c1.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (cv != null)
                                    {
                                        // Removes the four characters of "Desc" to name the source
                                        // column. For example, "FormCodeDesc" gives "FormCode".
                                        colValue = colDesc.Remove(colDesc.Length - 4);

                                        try
                                        {
                                            // The cast to string fails for a DBNull or non-string
                                            // cell, and the dictionary lookup throws for a code it
                                            // does not contain; both cases fall to the catch.
                                            codeVal = (string)dataRow[colValue];

                                            dataRow[colDesc] = cv.Codes[codeVal];
                                        }
                                        catch
                                        {
                                            // Any failure copies the raw code into the
                                            // description. For example, a FormCode of "ZZ" absent
                                            // from the dictionary gives FormCodeDesc "ZZ", and a
                                            // DBNull code stays DBNull.
                                            dataRow[colDesc] = dataRow[colValue];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns the number of rows whether or not any description columns were added.
            return this.DataTable.Rows.Count;
        }

        #region SqlCommands
        
        
        /// <summary>
        /// Builds the OleDb insert for all nine columns. OleDb binds "?" markers by position, so
        /// the parameters must be added in the same order as the column list in the SQL.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Insert Into " + this.Table );
			strSQL.AppendLine("(ILL_DEF_ALERT, ILL_DEF_CODE, ILL_DEF_FORM, ILL_DEF_LOANTYPE, ILL_DEF_MHBORYN, ILL_DEF_OPAC, ILL_DEF_ORIGIN, ILL_DEF_PERM, ILL_DEF_TEMP)");
			strSQL.AppendLine("Values");
			// Nine markers, one per column listed above; adding or removing a column means
			// changing the list, this line and the parameter block together.
			strSQL.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");

            cmd.CommandText = strSQL.ToString();

			System.Data.OleDb.OleDbParameter param = null;
			
			// Each parameter draws the Current value of its DataRow column, named by ColumnNames,
			// when an adapter runs the command for an added row.
			param = cmd.Parameters.Add(Parameters.Alert);
			param.SourceColumn = ColumnNames.Alert;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.StatsCode);
			param.SourceColumn = ColumnNames.StatsCode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LoanType);
			param.SourceColumn = ColumnNames.LoanType;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.PatronRequired);
			param.SourceColumn = ColumnNames.PatronRequired;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.ShowInOpac);
			param.SourceColumn = ColumnNames.ShowInOpac;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.OriginCode);
			param.SourceColumn = ColumnNames.OriginCode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.PermanentLocation);
			param.SourceColumn = ColumnNames.PermanentLocation;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.TemporaryLocation);
			param.SourceColumn = ColumnNames.TemporaryLocation;
			param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Builds the OleDb update: nine "?" markers in the SET list filled from Current values,
        /// then two in the WHERE filled from Original values. The positional order of the eleven
        /// parameters must match the markers exactly.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Update " + this.Table );
            strSQL.AppendLine("Set ");
			strSQL.AppendLine("ILL_DEF_ALERT = ?,");
			strSQL.AppendLine("ILL_DEF_CODE = ?,");
			strSQL.AppendLine("ILL_DEF_FORM = ?,");
			strSQL.AppendLine("ILL_DEF_LOANTYPE = ?,");
			strSQL.AppendLine("ILL_DEF_MHBORYN = ?,");
			strSQL.AppendLine("ILL_DEF_OPAC = ?,");
			strSQL.AppendLine("ILL_DEF_ORIGIN = ?,");
			strSQL.AppendLine("ILL_DEF_PERM = ?,");
			strSQL.AppendLine("ILL_DEF_TEMP = ?");

            strSQL.AppendLine("Where");
			// Rows are located by the ILL_DEF_CODE and ILL_DEF_FORM pair, the same key the delete
			// uses.
			strSQL.AppendLine("ILL_DEF_CODE = ? and");
			strSQL.AppendLine("ILL_DEF_FORM = ?");

            cmd.CommandText = strSQL.ToString();
			
			System.Data.OleDb.OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.Alert);
			param.SourceColumn = ColumnNames.Alert;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.StatsCode);
			param.SourceColumn = ColumnNames.StatsCode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LoanType);
			param.SourceColumn = ColumnNames.LoanType;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.PatronRequired);
			param.SourceColumn = ColumnNames.PatronRequired;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.ShowInOpac);
			param.SourceColumn = ColumnNames.ShowInOpac;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.OriginCode);
			param.SourceColumn = ColumnNames.OriginCode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.PermanentLocation);
			param.SourceColumn = ColumnNames.PermanentLocation;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.TemporaryLocation);
			param.SourceColumn = ColumnNames.TemporaryLocation;
			param.SourceVersion = DataRowVersion.Current;
			
			
			// The Original values of the key columns locate the stored row even when the key was
			// edited. For example, a row loaded with code "A1" and form "BK" whose form is changed
			// to "PR" runs SET ILL_DEF_FORM = 'PR' … WHERE ILL_DEF_CODE = 'A1' and ILL_DEF_FORM =
			// 'BK'.
			param = cmd.Parameters.Add(Parameters.StatsCode);
			param.SourceColumn = ColumnNames.StatsCode;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Builds the OleDb delete keyed on the code and form columns, with two positional markers.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
			StringBuilder strSQL = new StringBuilder();

            strSQL.AppendLine("Delete From " + this.Table );
			strSQL.AppendLine("Where");
			strSQL.AppendLine("ILL_DEF_CODE = ? and");
			strSQL.AppendLine("ILL_DEF_FORM = ?");
			
			cmd.CommandText = strSQL.ToString();
			
			System.Data.OleDb.OleDbParameter param = null;
			
			// Original versions are required here because a deleted DataRow has no Current version
			// to read.
			param = cmd.Parameters.Add(Parameters.StatsCode);
			param.SourceColumn = ColumnNames.StatsCode;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }


        /// <summary>
        /// Oracle counterpart of CreateInsertCommand, with numbered :1 to :9 markers. Under
        /// OracleCommand's default positional binding, parameters are matched in the order they are
        /// added, so this order must follow the column list.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
			OracleCommand cmd = new OracleCommand();
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Insert Into " + this.Table );
			strSQL.AppendLine("(ILL_DEF_ALERT, ILL_DEF_CODE, ILL_DEF_FORM, ILL_DEF_LOANTYPE, ILL_DEF_MHBORYN, ILL_DEF_OPAC, ILL_DEF_ORIGIN, ILL_DEF_PERM, ILL_DEF_TEMP)");
			strSQL.AppendLine("Values");
			strSQL.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");

            cmd.CommandText = strSQL.ToString();
			
			// The array only keeps references to the parameters while their source column and
			// version are set; the command's Parameters collection is what gets executed.
			OracleParameter[] oracleParams = new OracleParameter[9];
			
			oracleParams[0] = cmd.Parameters.Add(ParametersOracle.Alert);
			oracleParams[0].SourceColumn = ColumnNames.Alert;
			oracleParams[0].SourceVersion = DataRowVersion.Current;
			
			oracleParams[1] = cmd.Parameters.Add(ParametersOracle.StatsCode);
			oracleParams[1].SourceColumn = ColumnNames.StatsCode;
			oracleParams[1].SourceVersion = DataRowVersion.Current;
			
			oracleParams[2] = cmd.Parameters.Add(ParametersOracle.FormCode);
			oracleParams[2].SourceColumn = ColumnNames.FormCode;
			oracleParams[2].SourceVersion = DataRowVersion.Current;
			
			oracleParams[3] = cmd.Parameters.Add(ParametersOracle.LoanType);
			oracleParams[3].SourceColumn = ColumnNames.LoanType;
			oracleParams[3].SourceVersion = DataRowVersion.Current;
			
			oracleParams[4] = cmd.Parameters.Add(ParametersOracle.PatronRequired);
			oracleParams[4].SourceColumn = ColumnNames.PatronRequired;
			oracleParams[4].SourceVersion = DataRowVersion.Current;
			
			oracleParams[5] = cmd.Parameters.Add(ParametersOracle.ShowInOpac);
			oracleParams[5].SourceColumn = ColumnNames.ShowInOpac;
			oracleParams[5].SourceVersion = DataRowVersion.Current;
			
			oracleParams[6] = cmd.Parameters.Add(ParametersOracle.OriginCode);
			oracleParams[6].SourceColumn = ColumnNames.OriginCode;
			oracleParams[6].SourceVersion = DataRowVersion.Current;
			
			oracleParams[7] = cmd.Parameters.Add(ParametersOracle.PermanentLocation);
			oracleParams[7].SourceColumn = ColumnNames.PermanentLocation;
			oracleParams[7].SourceVersion = DataRowVersion.Current;
			
			oracleParams[8] = cmd.Parameters.Add(ParametersOracle.TemporaryLocation);
			oracleParams[8].SourceColumn = ColumnNames.TemporaryLocation;
			oracleParams[8].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Oracle counterpart of CreateUpdateCommand: :1 to :9 take Current values for the SET
        /// list, and :10 and :11 take Original key values for the WHERE, in that order.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Update " + this.Table );
            strSQL.AppendLine("Set ");
			strSQL.AppendLine("ILL_DEF_ALERT = :1,");
			strSQL.AppendLine("ILL_DEF_CODE = :2,");
			strSQL.AppendLine("ILL_DEF_FORM = :3,");
			strSQL.AppendLine("ILL_DEF_LOANTYPE = :4,");
			strSQL.AppendLine("ILL_DEF_MHBORYN = :5,");
			strSQL.AppendLine("ILL_DEF_OPAC = :6,");
			strSQL.AppendLine("ILL_DEF_ORIGIN = :7,");
			strSQL.AppendLine("ILL_DEF_PERM = :8,");
			strSQL.AppendLine("ILL_DEF_TEMP = :9");

            strSQL.AppendLine("Where");
			// Same key pair as the OleDb update, so an edited code or form still finds the row
			// through its original values.
			strSQL.AppendLine("ILL_DEF_CODE = :10 and");
			strSQL.AppendLine("ILL_DEF_FORM = :11");

            cmd.CommandText = strSQL.ToString();
			
			OracleParameter[] oracleParams = new OracleParameter[11];
			
			oracleParams[0] = cmd.Parameters.Add(ParametersOracle.Alert);
			oracleParams[0].SourceColumn = ColumnNames.Alert;
			oracleParams[0].SourceVersion = DataRowVersion.Current;
			
			oracleParams[1] = cmd.Parameters.Add(ParametersOracle.StatsCode);
			oracleParams[1].SourceColumn = ColumnNames.StatsCode;
			oracleParams[1].SourceVersion = DataRowVersion.Current;
			
			oracleParams[2] = cmd.Parameters.Add(ParametersOracle.FormCode);
			oracleParams[2].SourceColumn = ColumnNames.FormCode;
			oracleParams[2].SourceVersion = DataRowVersion.Current;
			
			oracleParams[3] = cmd.Parameters.Add(ParametersOracle.LoanType);
			oracleParams[3].SourceColumn = ColumnNames.LoanType;
			oracleParams[3].SourceVersion = DataRowVersion.Current;
			
			oracleParams[4] = cmd.Parameters.Add(ParametersOracle.PatronRequired);
			oracleParams[4].SourceColumn = ColumnNames.PatronRequired;
			oracleParams[4].SourceVersion = DataRowVersion.Current;
			
			oracleParams[5] = cmd.Parameters.Add(ParametersOracle.ShowInOpac);
			oracleParams[5].SourceColumn = ColumnNames.ShowInOpac;
			oracleParams[5].SourceVersion = DataRowVersion.Current;
			
			oracleParams[6] = cmd.Parameters.Add(ParametersOracle.OriginCode);
			oracleParams[6].SourceColumn = ColumnNames.OriginCode;
			oracleParams[6].SourceVersion = DataRowVersion.Current;
			
			oracleParams[7] = cmd.Parameters.Add(ParametersOracle.PermanentLocation);
			oracleParams[7].SourceColumn = ColumnNames.PermanentLocation;
			oracleParams[7].SourceVersion = DataRowVersion.Current;
			
			oracleParams[8] = cmd.Parameters.Add(ParametersOracle.TemporaryLocation);
			oracleParams[8].SourceColumn = ColumnNames.TemporaryLocation;
			oracleParams[8].SourceVersion = DataRowVersion.Current;
			
			
			// Parameters 10 and 11 repeat the StatsCode and FormCode definitions but read the
			// Original row version, matching the WHERE markers.
			oracleParams[9] = cmd.Parameters.Add(ParametersOracle.StatsCode);
			oracleParams[9].SourceColumn = ColumnNames.StatsCode;
			oracleParams[9].SourceVersion = DataRowVersion.Original;
			
			oracleParams[10] = cmd.Parameters.Add(ParametersOracle.FormCode);
			oracleParams[10].SourceColumn = ColumnNames.FormCode;
			oracleParams[10].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Oracle counterpart of CreateDeleteCommand; both key parameters read Original values
        /// because a deleted row has no Current version.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
			StringBuilder strSQL = new StringBuilder();

            strSQL.AppendLine("Delete From " + this.Table );
			strSQL.AppendLine("Where");
			strSQL.AppendLine("ILL_DEF_CODE = :1 and");
			strSQL.AppendLine("ILL_DEF_FORM = :2");
			
			cmd.CommandText = strSQL.ToString();
			
			OracleParameter[] oracleParams = new OracleParameter[2];
			
			oracleParams[0] = cmd.Parameters.Add(ParametersOracle.StatsCode);
			oracleParams[0].SourceColumn = ColumnNames.StatsCode;
			oracleParams[0].SourceVersion = DataRowVersion.Original;
			
			oracleParams[1] = cmd.Parameters.Add(ParametersOracle.FormCode);
			oracleParams[1].SourceColumn = ColumnNames.FormCode;
			oracleParams[1].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

		#region WhereClause
        
        /// <summary>
        /// Entry point for filtering: each column property returns one WhereParameter, created on
        /// first access through the tear-off and then cached. Repeated uses of Where.Alert
        /// therefore configure a single condition rather than adding new ones.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            /// <summary>
            /// The entity whose Query receives each parameter; the nested tear-off reads this
            /// private field, which C# allows for nested types.
            /// </summary>
            private DataEntity entity;

			private WhereParameter alert;
			private WhereParameter statsCode;
			private WhereParameter formCode;
			private WhereParameter loanType;
			private WhereParameter patronRequired;
			private WhereParameter showInOpac;
			private WhereParameter originCode;
			private WhereParameter permanentLocation;
			private WhereParameter temporaryLocation;
			/// <summary>
			/// Created on first use by the TearOff property and reused afterwards.
			/// </summary>
			private WhereParameterTearOff tearOff;
			
			
            /// <summary>
            /// Returns the cached parameter if present; otherwise asks the tear-off, which also
            /// registers it on the query, so registration happens once per cached property.
            /// </summary>
            public WhereParameter Alert
            {
                get
                {
                    if(alert == null)
	                {
                        alert = TearOff.Alert;
	                }
                    
                    return alert;
                }
            }
            
            public WhereParameter StatsCode
            {
                get
                {
                    if(statsCode == null)
	                {
                        statsCode = TearOff.StatsCode;
	                }
                    
                    return statsCode;
                }
            }
            
            public WhereParameter FormCode
            {
                get
                {
                    if(formCode == null)
	                {
                        formCode = TearOff.FormCode;
	                }
                    
                    return formCode;
                }
            }
            
            public WhereParameter LoanType
            {
                get
                {
                    if(loanType == null)
	                {
                        loanType = TearOff.LoanType;
	                }
                    
                    return loanType;
                }
            }
            
            public WhereParameter PatronRequired
            {
                get
                {
                    if(patronRequired == null)
	                {
                        patronRequired = TearOff.PatronRequired;
	                }
                    
                    return patronRequired;
                }
            }
            
            public WhereParameter ShowInOpac
            {
                get
                {
                    if(showInOpac == null)
	                {
                        showInOpac = TearOff.ShowInOpac;
	                }
                    
                    return showInOpac;
                }
            }
            
            public WhereParameter OriginCode
            {
                get
                {
                    if(originCode == null)
	                {
                        originCode = TearOff.OriginCode;
	                }
                    
                    return originCode;
                }
            }
            
            public WhereParameter PermanentLocation
            {
                get
                {
                    if(permanentLocation == null)
	                {
                        permanentLocation = TearOff.PermanentLocation;
	                }
                    
                    return permanentLocation;
                }
            }
            
            public WhereParameter TemporaryLocation
            {
                get
                {
                    if(temporaryLocation == null)
	                {
                        temporaryLocation = TearOff.TemporaryLocation;
	                }
                    
                    return temporaryLocation;
                }
            }

            /// <summary>
            /// Exposes the uncached factory: each read of a tear-off property adds another
            /// parameter, which allows several conditions on the same column.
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
            /// Creates WhereParameters for the clause's entity, choosing between the Oracle and
            /// OleDb parameter definitions for each column.
            /// </summary>
            public class WhereParameterTearOff
            {
	            public _ILLStockDefaults.WhereClause whereClause;
	            public WhereParameterTearOff(_ILLStockDefaults.WhereClause whereClause)
	            {
                    this.whereClause = whereClause;    
	            }
	            
				/// <summary>
				/// Each call constructs a new WhereParameter and adds it to the entity's Query
				/// before returning it; callers that want one condition should go through the
				/// cached WhereClause property instead.
				/// </summary>
				public WhereParameter Alert
				{
					get
					{
                        WhereParameter param;
                        
                        // The Oracle parameter is used when the entity's connection string
                        // contains "CONNECT_DATA=", a key of Oracle connect descriptors; otherwise
                        // the OleDb one is used. The test is case-sensitive, so a string with
                        // "connect_data=" selects OleDb.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.Alert, _ILLStockDefaults.ParametersOracle.Alert);
                        else
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.Alert, _ILLStockDefaults.Parameters.Alert);
                        
						// Registration happens inside the getter, so merely reading this property
						// changes the query.
						this.whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				public WhereParameter StatsCode
				{
					get
					{
                        WhereParameter param;
                        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.StatsCode, _ILLStockDefaults.ParametersOracle.StatsCode);
                        else
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.StatsCode, _ILLStockDefaults.Parameters.StatsCode);
                        
						this.whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				public WhereParameter FormCode
				{
					get
					{
                        WhereParameter param;
                        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.FormCode, _ILLStockDefaults.ParametersOracle.FormCode);
                        else
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.FormCode, _ILLStockDefaults.Parameters.FormCode);
                        
						this.whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				public WhereParameter LoanType
				{
					get
					{
                        WhereParameter param;
                        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.LoanType, _ILLStockDefaults.ParametersOracle.LoanType);
                        else
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.LoanType, _ILLStockDefaults.Parameters.LoanType);
                        
						this.whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				public WhereParameter PatronRequired
				{
					get
					{
                        WhereParameter param;
                        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.PatronRequired, _ILLStockDefaults.ParametersOracle.PatronRequired);
                        else
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.PatronRequired, _ILLStockDefaults.Parameters.PatronRequired);
                        
						this.whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				public WhereParameter ShowInOpac
				{
					get
					{
                        WhereParameter param;
                        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.ShowInOpac, _ILLStockDefaults.ParametersOracle.ShowInOpac);
                        else
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.ShowInOpac, _ILLStockDefaults.Parameters.ShowInOpac);
                        
						this.whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				public WhereParameter OriginCode
				{
					get
					{
                        WhereParameter param;
                        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.OriginCode, _ILLStockDefaults.ParametersOracle.OriginCode);
                        else
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.OriginCode, _ILLStockDefaults.Parameters.OriginCode);
                        
						this.whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				public WhereParameter PermanentLocation
				{
					get
					{
                        WhereParameter param;
                        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.PermanentLocation, _ILLStockDefaults.ParametersOracle.PermanentLocation);
                        else
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.PermanentLocation, _ILLStockDefaults.Parameters.PermanentLocation);
                        
						this.whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				public WhereParameter TemporaryLocation
				{
					get
					{
                        WhereParameter param;
                        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.TemporaryLocation, _ILLStockDefaults.ParametersOracle.TemporaryLocation);
                        else
                            param = new WhereParameter(_ILLStockDefaults.ColumnNames.TemporaryLocation, _ILLStockDefaults.Parameters.TemporaryLocation);
                        
						this.whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}				

            }
		}
		
		#endregion
		
		#region AggregateClause
		
        /// <summary>
        /// Aggregate builder with the same caching pattern as WhereClause: one AggregateParameter
        /// per column, made on first access through the tear-off and then reused.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            private DataEntity entity;

			private AggregateParameter alert;
			private AggregateParameter statsCode;
			private AggregateParameter formCode;
			private AggregateParameter loanType;
			private AggregateParameter patronRequired;
			private AggregateParameter showInOpac;
			private AggregateParameter originCode;
			private AggregateParameter permanentLocation;
			private AggregateParameter temporaryLocation;
			private AggregateParameterTearOff tearOff;
			
			
            /// <summary>
            /// The first read creates and registers the parameter; later reads return the same
            /// object without adding it to the query again.
            /// </summary>
            public AggregateParameter Alert
            {
                get
                {
                    if(alert == null)
	                {
                        alert = TearOff.Alert;
	                }
                    
                    return alert;
                }
            }
            
            public AggregateParameter StatsCode
            {
                get
                {
                    if(statsCode == null)
	                {
                        statsCode = TearOff.StatsCode;
	                }
                    
                    return statsCode;
                }
            }
            
            public AggregateParameter FormCode
            {
                get
                {
                    if(formCode == null)
	                {
                        formCode = TearOff.FormCode;
	                }
                    
                    return formCode;
                }
            }
            
            public AggregateParameter LoanType
            {
                get
                {
                    if(loanType == null)
	                {
                        loanType = TearOff.LoanType;
	                }
                    
                    return loanType;
                }
            }
            
            public AggregateParameter PatronRequired
            {
                get
                {
                    if(patronRequired == null)
	                {
                        patronRequired = TearOff.PatronRequired;
	                }
                    
                    return patronRequired;
                }
            }
            
            public AggregateParameter ShowInOpac
            {
                get
                {
                    if(showInOpac == null)
	                {
                        showInOpac = TearOff.ShowInOpac;
	                }
                    
                    return showInOpac;
                }
            }
            
            public AggregateParameter OriginCode
            {
                get
                {
                    if(originCode == null)
	                {
                        originCode = TearOff.OriginCode;
	                }
                    
                    return originCode;
                }
            }
            
            public AggregateParameter PermanentLocation
            {
                get
                {
                    if(permanentLocation == null)
	                {
                        permanentLocation = TearOff.PermanentLocation;
	                }
                    
                    return permanentLocation;
                }
            }
            
            public AggregateParameter TemporaryLocation
            {
                get
                {
                    if(temporaryLocation == null)
	                {
                        temporaryLocation = TearOff.TemporaryLocation;
	                }
                    
                    return temporaryLocation;
                }
            }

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
            /// Unlike the where tear-off, this one has no provider branch, because an
            /// AggregateParameter is built from the column name alone.
            /// </summary>
            public class AggregateParameterTearOff
            {
	            private _ILLStockDefaults.AggregateClause aggregateClause;
	            public AggregateParameterTearOff(_ILLStockDefaults.AggregateClause aggregateClause)
	            {
                    this.aggregateClause = aggregateClause;    
	            }
	            
				public AggregateParameter Alert
				{
					get
					{
						// Uses the database column name ILL_DEF_ALERT from ColumnNames, not the
						// friendly name.
						AggregateParameter param = new AggregateParameter(_ILLStockDefaults.ColumnNames.Alert);
						// Added to the entity's Query on every read, so each direct use of the
						// tear-off adds a further aggregate.
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter StatsCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_ILLStockDefaults.ColumnNames.StatsCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter FormCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_ILLStockDefaults.ColumnNames.FormCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter LoanType
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_ILLStockDefaults.ColumnNames.LoanType);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter PatronRequired
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_ILLStockDefaults.ColumnNames.PatronRequired);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter ShowInOpac
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_ILLStockDefaults.ColumnNames.ShowInOpac);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter OriginCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_ILLStockDefaults.ColumnNames.OriginCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter PermanentLocation
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_ILLStockDefaults.ColumnNames.PermanentLocation);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter TemporaryLocation
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_ILLStockDefaults.ColumnNames.TemporaryLocation);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}				

            }
		}

		#endregion

		#region HavingClause
       
        /// <summary>
        /// Having builder mirroring AggregateClause: parameters are built from database column
        /// names, added to the entity's Query, and cached per column.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            private DataEntity entity;
			private HavingParameter alert;
			private HavingParameter statsCode;
			private HavingParameter formCode;
			private HavingParameter loanType;
			private HavingParameter patronRequired;
			private HavingParameter showInOpac;
			private HavingParameter originCode;
			private HavingParameter permanentLocation;
			private HavingParameter temporaryLocation;
			private HavingParameterTearOff tearOff;
			
			
            /// <summary>
            /// The first read registers the parameter through the tear-off; later reads return the
            /// cached one.
            /// </summary>
            public HavingParameter Alert
            {
                get
                {
                    if(alert == null)
	                {
                        alert = TearOff.Alert;
	                }
                    
                    return alert;
                }
            }
            
            public HavingParameter StatsCode
            {
                get
                {
                    if(statsCode == null)
	                {
                        statsCode = TearOff.StatsCode;
	                }
                    
                    return statsCode;
                }
            }
            
            public HavingParameter FormCode
            {
                get
                {
                    if(formCode == null)
	                {
                        formCode = TearOff.FormCode;
	                }
                    
                    return formCode;
                }
            }
            
            public HavingParameter LoanType
            {
                get
                {
                    if(loanType == null)
	                {
                        loanType = TearOff.LoanType;
	                }
                    
                    return loanType;
                }
            }
            
            public HavingParameter PatronRequired
            {
                get
                {
                    if(patronRequired == null)
	                {
                        patronRequired = TearOff.PatronRequired;
	                }
                    
                    return patronRequired;
                }
            }
            
            public HavingParameter ShowInOpac
            {
                get
                {
                    if(showInOpac == null)
	                {
                        showInOpac = TearOff.ShowInOpac;
	                }
                    
                    return showInOpac;
                }
            }
            
            public HavingParameter OriginCode
            {
                get
                {
                    if(originCode == null)
	                {
                        originCode = TearOff.OriginCode;
	                }
                    
                    return originCode;
                }
            }
            
            public HavingParameter PermanentLocation
            {
                get
                {
                    if(permanentLocation == null)
	                {
                        permanentLocation = TearOff.PermanentLocation;
	                }
                    
                    return permanentLocation;
                }
            }
            
            public HavingParameter TemporaryLocation
            {
                get
                {
                    if(temporaryLocation == null)
	                {
                        temporaryLocation = TearOff.TemporaryLocation;
	                }
                    
                    return temporaryLocation;
                }
            }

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
			/// Each property creates a new HavingParameter and adds it to the query on every read;
			/// the caching lives in HavingClause.
			/// </summary>
			public class HavingParameterTearOff
			{
				private _ILLStockDefaults.HavingClause havingClause;

				public HavingParameterTearOff(_ILLStockDefaults.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter Alert
				{
					get
					{
						// Keyed by the database column name from ColumnNames, as the aggregate
						// parameters are.
						HavingParameter param = new HavingParameter(_ILLStockDefaults.ColumnNames.Alert);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter StatsCode
				{
					get
					{
						HavingParameter param = new HavingParameter(_ILLStockDefaults.ColumnNames.StatsCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter FormCode
				{
					get
					{
						HavingParameter param = new HavingParameter(_ILLStockDefaults.ColumnNames.FormCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter LoanType
				{
					get
					{
						HavingParameter param = new HavingParameter(_ILLStockDefaults.ColumnNames.LoanType);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter PatronRequired
				{
					get
					{
						HavingParameter param = new HavingParameter(_ILLStockDefaults.ColumnNames.PatronRequired);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter ShowInOpac
				{
					get
					{
						HavingParameter param = new HavingParameter(_ILLStockDefaults.ColumnNames.ShowInOpac);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter OriginCode
				{
					get
					{
						HavingParameter param = new HavingParameter(_ILLStockDefaults.ColumnNames.OriginCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter PermanentLocation
				{
					get
					{
						HavingParameter param = new HavingParameter(_ILLStockDefaults.ColumnNames.PermanentLocation);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter TemporaryLocation
				{
					get
					{
						HavingParameter param = new HavingParameter(_ILLStockDefaults.ColumnNames.TemporaryLocation);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

			}
		}
		
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Maps friendly names to database column names. Its property names are looked up by
		/// GetColumnDBName and its values feed every SourceColumn and clause parameter, so both
		/// sides must stay in step with ColumnDBNames.
		/// </summary>
		public class ColumnNames
		{ 
		
			public static string Alert {
				get { return "ILL_DEF_ALERT"; }
			}

			public static string StatsCode {
				get { return "ILL_DEF_CODE"; }
			}

			public static string FormCode {
				get { return "ILL_DEF_FORM"; }
			}

			public static string LoanType {
				get { return "ILL_DEF_LOANTYPE"; }
			}

			public static string PatronRequired {
				get { return "ILL_DEF_MHBORYN"; }
			}

			public static string ShowInOpac {
				get { return "ILL_DEF_OPAC"; }
			}

			public static string OriginCode {
				get { return "ILL_DEF_ORIGIN"; }
			}

			public static string PermanentLocation {
				get { return "ILL_DEF_PERM"; }
			}

			public static string TemporaryLocation {
				get { return "ILL_DEF_TEMP"; }
			}

			
		}
		#endregion	
		
		#region ColumnDBNames
		/// <summary>
		/// Inverse of ColumnNames, keyed by database column name, and read by GetColumnFriendlyName
		/// when SetCodeColumns renames columns. Each value here must equal a ColumnNames property
		/// name.
		/// </summary>
		public class ColumnDBNames
		{
			public static string ILL_DEF_ALERT { get { return "Alert"; } }

			public static string ILL_DEF_CODE { get { return "StatsCode"; } }

			public static string ILL_DEF_FORM { get { return "FormCode"; } }

			public static string ILL_DEF_LOANTYPE { get { return "LoanType"; } }

			public static string ILL_DEF_MHBORYN { get { return "PatronRequired"; } }

			public static string ILL_DEF_OPAC { get { return "ShowInOpac"; } }

			public static string ILL_DEF_ORIGIN { get { return "OriginCode"; } }

			public static string ILL_DEF_PERM { get { return "PermanentLocation"; } }

			public static string ILL_DEF_TEMP { get { return "TemporaryLocation"; } }

			
		}
		#endregion

		#region Parameters
		/// <summary>
		/// OleDb definitions for each column. GetTable reflects over these properties to list the
		/// columns, and the command builders add them to commands. Every getter returns a new
		/// instance, so each command owns separate parameter objects.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Alert
			{
				// VarWChar of length 1; the declared lengths (1, 6, 3, 3, 1, 1, 3, 1, 1 in
				// property order) are what GetTable reports as each column's length.
				get { return new OleDbParameter("@ILL_DEF_ALERT", OleDbType.VarWChar, 1); }
			}
			
			public static OleDbParameter StatsCode
			{
				// Length 6 for the code column, one half of the row key used by update and delete.
				get { return new OleDbParameter("@ILL_DEF_CODE", OleDbType.VarWChar, 6); }
			}
			
			public static OleDbParameter FormCode
			{
				get { return new OleDbParameter("@ILL_DEF_FORM", OleDbType.VarWChar, 3); }
			}
			
			public static OleDbParameter LoanType
			{
				get { return new OleDbParameter("@ILL_DEF_LOANTYPE", OleDbType.VarWChar, 3); }
			}
			
			public static OleDbParameter PatronRequired
			{
				get { return new OleDbParameter("@ILL_DEF_MHBORYN", OleDbType.VarWChar, 1); }
			}
			
			public static OleDbParameter ShowInOpac
			{
				get { return new OleDbParameter("@ILL_DEF_OPAC", OleDbType.VarWChar, 1); }
			}
			
			public static OleDbParameter OriginCode
			{
				get { return new OleDbParameter("@ILL_DEF_ORIGIN", OleDbType.VarWChar, 3); }
			}
			
			public static OleDbParameter PermanentLocation
			{
				get { return new OleDbParameter("@ILL_DEF_PERM", OleDbType.VarWChar, 1); }
			}
			
			public static OleDbParameter TemporaryLocation
			{
				get { return new OleDbParameter("@ILL_DEF_TEMP", OleDbType.VarWChar, 1); }
			}
			
		}
		#endregion

 		#region ParametersOracle
		/// <summary>
		/// Oracle definitions mirroring Parameters with NVarchar2 and the same lengths; each getter
		/// again returns a new instance so no parameter is shared between commands.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Alert
			{
				// Chosen instead of the OleDb definition by the where tear-off and the Oracle
				// command builders.
				get { return new OracleParameter("@ILL_DEF_ALERT", OracleDbType.NVarchar2, 1); }
			}
			
			public static OracleParameter StatsCode
			{
				get { return new OracleParameter("@ILL_DEF_CODE", OracleDbType.NVarchar2, 6); }
			}
			
			public static OracleParameter FormCode
			{
				get { return new OracleParameter("@ILL_DEF_FORM", OracleDbType.NVarchar2, 3); }
			}
			
			public static OracleParameter LoanType
			{
				get { return new OracleParameter("@ILL_DEF_LOANTYPE", OracleDbType.NVarchar2, 3); }
			}
			
			public static OracleParameter PatronRequired
			{
				get { return new OracleParameter("@ILL_DEF_MHBORYN", OracleDbType.NVarchar2, 1); }
			}
			
			public static OracleParameter ShowInOpac
			{
				get { return new OracleParameter("@ILL_DEF_OPAC", OracleDbType.NVarchar2, 1); }
			}
			
			public static OracleParameter OriginCode
			{
				get { return new OracleParameter("@ILL_DEF_ORIGIN", OracleDbType.NVarchar2, 3); }
			}
			
			public static OracleParameter PermanentLocation
			{
				get { return new OracleParameter("@ILL_DEF_PERM", OracleDbType.NVarchar2, 1); }
			}
			
			public static OracleParameter TemporaryLocation
			{
				get { return new OracleParameter("@ILL_DEF_TEMP", OracleDbType.NVarchar2, 1); }
			}
			
		}
		#endregion

		#region _ILLStockDefaultsCode
		/// <summary>
		/// Holder for per-column code dictionaries: GetCodeColumn reads a static property whose
		/// name matches a friendly column name and casts it to Dictionary&lt;string, string&gt;.
		/// </summary>
		public class _ILLStockDefaultsCodes
        {
            #region Constructor
            public _ILLStockDefaultsCodes() { }
            #endregion
        }
        #endregion
		
		#region _ILLStockDefaultsCodeValues
		/// <summary>
		/// Loads per-column code values using connection strings held by its DataEntityCodes base;
		/// GetCodeColumnData constructs it by reflection and reads a property named after the
		/// column.
		/// </summary>
		public class _ILLStockDefaultsCodeValues : DataEntityCodes
        {
            #region Constructor
            public _ILLStockDefaultsCodeValues()
            {
            }
            /// <summary>
            /// Stores the four connection strings on the base class in the same CAT, LIB, LOCAL,
            /// STATS order that GetCodeColumnData passes them; this signature must remain four
            /// strings for the reflective lookup to find it.
            /// </summary>
            public _ILLStockDefaultsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
            #endregion
        }
		#endregion
	}
}
