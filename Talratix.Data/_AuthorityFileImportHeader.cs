/*
 * Maps the AUTH_FILE_IMPORT_HDR table's five columns onto typed properties through DataEntity's
 * getters and setters. From one column list it builds insert, update and delete commands for both
 * OLE DB and Oracle, with AFIH_NO, AFIH_ORIGINAL and AFIH_USER_SERIAL acting as the row key. Query
 * conditions come from the Where, Aggregate and Having clause objects, which are created on first
 * use. Their tear-offs register parameters on the entity's Query, and FlushData discards the
 * clauses. Reflection over the nested ColumnNames, ColumnDBNames and Parameters classes converts
 * database names to property names and back, and describes the table as Column objects.
 * SetCodeColumns renames the loaded DataTable columns to property names and, when code columns are
 * on, adds "Desc" columns filled from code dictionaries.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Talratix.Data.Core;

namespace Talratix.Data
{
		
	/// <summary>
	/// Encapsulates the 'AUTH_FILE_IMPORT_HDR' table
	/// </summary>
	
	public abstract class _AuthorityFileImportHeader : DataEntity
	{
		/// <summary>
		/// Sets the table name that every generated command text starts from, marks the entity as a
		/// table rather than a view, and ties it to the LOCAL database, the same value GetTable
		/// reports as the database name.
		/// </summary>
		public _AuthorityFileImportHeader()
		{
			this.Table = "AUTH_FILE_IMPORT_HDR";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LOCAL;
            // Code columns are off, so SetCodeColumns only renames columns and GetCodeColumn
            // returns empty dictionaries.
            CodeColumns = false;
		}
		
		#region Properties
		#region PropertiesCode		

		#endregion
		#region PropertiesIns
		
		/// <summary>
		/// Typed view of AFIH_DATE on the current row; the nullable type lets the value be absent
		/// rather than forcing a default date.
		/// </summary>
		public System.Nullable<System.DateTime> Date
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
		
		/// <summary>
		/// String view of AFIH_HEADER, the column bound as LongVarWChar on OLE DB and as Long on
		/// Oracle in the generated commands.
		/// </summary>
		public System.String Header
		{
			get
			{
				return base.GetString(ColumnNames.Header);
			}
			
			set
			{
				base.SetString(ColumnNames.Header, value);
			}
		}
		
		/// <summary>
		/// Integer view of AFIH_NO, the first of the three key columns that the update and delete
		/// commands match on.
		/// </summary>
		public System.Nullable<System.Int32> ImportId
		{
			get
			{
				return base.GetInt(ColumnNames.ImportId);
			}
			
			set
			{
				base.SetInt(ColumnNames.ImportId, value);
			}
		}
		
		/// <summary>
		/// String view of AFIH_ORIGINAL, the second key column; its parameters in both providers
		/// are declared with size 1.
		/// </summary>
		public System.String Original
		{
			get
			{
				return base.GetString(ColumnNames.Original);
			}
			
			set
			{
				base.SetString(ColumnNames.Original, value);
			}
		}
		
		/// <summary>
		/// Integer view of AFIH_USER_SERIAL, the third key column used by the update and delete
		/// Where lists.
		/// </summary>
		public System.Nullable<System.Int32> UserSerial
		{
			get
			{
				return base.GetInt(ColumnNames.UserSerial);
			}
			
			set
			{
				base.SetInt(ColumnNames.UserSerial, value);
			}
		}
		
		#endregion
		#endregion
		
		#region Where / Aggregate / Having Clauses
		/// <summary>
		/// All three clause fields stay null until the matching property is first read, and
		/// FlushData sets them back to null.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
		
		
		
		/// <summary>
		/// Returns the same WhereClause on every read until FlushData, so the parameters it has
		/// cached stay registered once on the current query.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// Created on first use and kept until FlushData clears it.
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				
				return whereClause;
			}
		}
		
		/// <summary>
		/// Built on first read in the same way as Where; the one instance serves until FlushData,
		/// so each column's aggregate parameter is added to the query at most once.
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
		/// Same lazy creation as Where and Aggregate; the instance persists until FlushData resets
		/// the field.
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
		#endregion
		
		public override void FlushData()
		{
			// Clauses hold parameters already registered on the query, so they are dropped with
			// the data to let the next query build fresh ones.
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}

        public string GetColumnFriendlyName(string colName)
        {
            // Maps a database column such as AFIH_NO to its property name such as "ImportId"
            // through the ColumnDBNames properties; an unknown name gives an empty string.
            PropertyInfo pinfo = typeof(ColumnDBNames).GetProperty(colName);
            // GetProperty with only a name matches public properties by exact case, so "afih_no"
            // in lower case finds nothing and gives an empty string.
            if (pinfo == null)
            {
                return string.Empty;
            }

            // The ColumnDBNames properties are static, so no target object is passed; the getter's
            // string is returned as it is.
            return (string)pinfo.GetValue(null, null);
        }

        public string GetColumnDBName(string colName)
        {
            // Maps a property name such as "ImportId" to its database column "AFIH_NO" through
            // ColumnNames; an unknown name gives an empty string.
            PropertyInfo pinfo = typeof(ColumnNames).GetProperty(colName);
            // GetTable and GetTableAndCodeValues pass each Parameters property name here, and
            // those names match ColumnNames one for one, so on that path the result is never
            // empty.
            if (pinfo == null)
            {
                return string.Empty;
            }

            return (string)pinfo.GetValue(null, null);
        }

        /// <summary>
        /// Returns an empty dictionary when code columns are off or the property is not declared on
        /// _AuthorityFileImportHeaderCodes, so callers can always read Count.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // The empty dictionary is the default result, and only a matching static property on
            // the Codes class replaces it.
            Dictionary<string, string> codes = new Dictionary<string, string>();

            if (this.CodeColumns)
            {
                // Only public properties whose names match colName exactly are considered.
                PropertyInfo pinfo = typeof(_AuthorityFileImportHeaderCodes).GetProperty(colName);
                if (pinfo != null)
                {
                    // The cast requires the property to hold a Dictionary<string, string>; any
                    // other type throws InvalidCastException here.
                    codes = (Dictionary<string, string>)pinfo.GetValue(null, null);
                }
            }

            return codes;
        }

        public Talratix.Data.Core.Table GetTable()
        {
            List<Column> cols = new List<Column>();
            // Columns are discovered by reflecting over the Parameters properties, so a property
            // added there appears in the table description; each read builds a new parameter, so
            // reading its type and size has no side effect.
            PropertyInfo[] pinfo = typeof(Parameters).GetProperties();
            // An empty Parameters class yields a table with no columns rather than an error.
            if (pinfo.Length > 0)
            {
                for (int i = 0; i < pinfo.Length; i++)
                {
                    string propName = pinfo[i].Name;
                    // Converts the property name into the database column, for example "ImportId"
                    // into "AFIH_NO".
                    string colName = this.GetColumnDBName(propName);
                    // Each static getter builds a new OleDbParameter, so the type and size read
                    // below are those given in the Parameters constructors. For example, Original
                    // gives colType "String" and colSize 1, and ImportId, an OLE DB Integer, gives
                    // "Int32" and size 0.
                    OleDbParameter oledbParam = (OleDbParameter)pinfo[i].GetValue(null, null);
                    string colType = oledbParam.DbType.ToString();
                    int colSize = oledbParam.Size;
                    int colPrecision = oledbParam.Precision;
                    int colScale = oledbParam.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // An empty CodeValues is attached here; GetTableAndCodeValues is the variant
                    // that fills it from the databases.
                    CodeValues codeValuesObj = new CodeValues();

                    Column colObj = new Column(colName, propName, colType, colSize, colPrecision, colScale, 
                        codes, codeValuesObj);

                    cols.Add(colObj);

                }
            }

            // Column metadata comes from the OLE DB parameters only, even for Oracle connections.
            Talratix.Data.Core.Table tableObj = new Talratix.Data.Core.Table("AuthorityFileImportHeader", "AUTH_FILE_IMPORT_HDR", TalratixDatabase.LOCAL.ToString(), false, cols);
            return tableObj;
        }

        /// <summary>
        /// Builds the same columns in the same order as GetTable; the four connection strings are
        /// passed unchanged to GetCodeColumnData for every column.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB,
            string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();
            PropertyInfo[] pinfo = typeof(Parameters).GetProperties();
            if (pinfo.Length > 0)
            {
                for (int i = 0; i < pinfo.Length; i++)
                {
                    string propName = pinfo[i].Name;
                    string colName = this.GetColumnDBName(propName);
                    OleDbParameter oledbParam = (OleDbParameter)pinfo[i].GetValue(null, null);
                    string colType = oledbParam.DbType.ToString();
                    int colSize = oledbParam.Size;
                    int colPrecision = oledbParam.Precision;
                    int colScale = oledbParam.Scale;
                    // The codes come from the Codes class; they decide whether GetCodeColumnData
                    // queries anything for this column at all.
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // Unlike GetTable, this loads the code values for each column through the four
                    // connection strings.
                    CodeValues codeValuesObj = this.GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB,
                        connectionStringLOCAL, connectionStringSTATS);

                    Column colObj = new Column(colName, propName, colType, colSize, colPrecision, colScale,
                        codes, codeValuesObj);

                    cols.Add(colObj);

                }
            }

            // The result differs from GetTable only in the CodeValues attached to each column.
            Talratix.Data.Core.Table tableObj = new Talratix.Data.Core.Table("AuthorityFileImportHeader", "AUTH_FILE_IMPORT_HDR", TalratixDatabase.LOCAL.ToString(), false, cols);
            return tableObj;
        }

        /// <summary>
        /// The result holds at most one entry, keyed by colName and carrying the value dictionary
        /// read from a freshly built code-values object.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT,
            string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues valuesObj = new CodeValues();
            // Nothing is loaded when code columns are off or the column has no codes, so the
            // returned CodeValues is then empty.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type typeThis = typeof(_AuthorityFileImportHeader);
                // The nested type is found by name, so renaming
                // _AuthorityFileImportHeaderCodeValues breaks this lookup; it needs a public
                // constructor taking four strings.
                Type codeType = typeThis.GetNestedType("_AuthorityFileImportHeaderCodeValues");
                // The arguments must line up with the type array: four strings in the order CAT,
                // LIB, LOCAL, STATS, matching the constructor at the end of this class.
                object[] paramObj = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] typeArray = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

                // A new code-values object is built on each call, so every column lookup gets its
                // own instance with the connection strings already set.
                object codeObj = codeType.GetConstructor(typeArray).Invoke(paramObj);

                // The property is read through the type named directly, while the constructor was
                // found by the nested name; both refer to the same class.
                PropertyInfo pinfo = typeof(_AuthorityFileImportHeaderCodeValues).GetProperty(colName);
                // The property is looked up by column name, so the column must have a matching
                // property on the code-values type.
                Dictionary<object, object> values = (Dictionary<object, object>)pinfo.GetValue(codeObj, null);
                // An empty value dictionary adds nothing, so the caller receives an empty
                // CodeValues, just as when code columns are off.
                if (values.Count > 0)
                {
                    valuesObj.Add(colName, values);
                }
            }

            return valuesObj;
        }

        /// <summary>
        /// Renames the DataTable columns from database names to property names first, because the
        /// Desc columns below are matched by those friendly names; returns the row count.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB,
            string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            string colFriendlyName = string.Empty;
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // For example, a loaded column named AFIH_USER_SERIAL becomes UserSerial, and
                // AFIH_NO becomes ImportId.
                colFriendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                // Columns with no friendly name keep their current name.
                if (!string.IsNullOrEmpty(colFriendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = colFriendlyName;
                }
            }

            // With CodeColumns false, as the constructor leaves it, the method stops after
            // renaming and only returns the row count.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // Passing a table already built by GetTableAndCodeValues skips the rebuild;
                    // null triggers a fresh build from the four connection strings.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB,
                            connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Collects one CodeValues per added Desc column, keyed by the Desc name, for
                    // the fill pass below.
                    List<CodeValues> newCols = new List<CodeValues>();
                    // Add 'Desc' columns
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column colObj = seletedTable.Columns[i];
                        bool addCol = false;
                        // A Desc column is added only when the column has codes, is present in the
                        // loaded data and at least one code differs from its text; codes that all
                        // equal their text would just duplicate the column.
                        if (colObj.CodeValues.Codes.Count > 0 && 
                            this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            addCol = false;
                            // For example, codes {"1":"1","2":"Two"} set addCol at "2", while
                            // {"1":"1"} alone leaves it false and adds no column.
                            foreach(KeyValuePair<string, string> val in colObj.CodeValues.Codes)
                            {
                                if (!val.Key.Equals(val.Value))
                                {
                                    addCol = true;
                                    break;
                                }
                            }

                            if (addCol)
                            {
                                // The new column is named "<FriendlyName>Desc", for example
                                // "OriginalDesc".
                                DataColumn aCol = new DataColumn(colObj.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                // Add the Column to the DataColumnCollection.
                                this.DataTable.Columns.Add(aCol);

                                CodeValues newColValues = new CodeValues();
                                // The Desc entry carries the source column's code dictionary
                                // unchanged, so the fill pass translates each source value through
                                // it.
                                newColValues.Add(colObj.FriendlyName + "Desc", colObj.CodeValues.Codes);
                                newCols.Add(newColValues);
                                
                            }
                        }
                    }

                    // The fill pass runs only when at least one Desc column was added; it visits
                    // every row and every column, so its cost grows with rows times columns.
                    if (newCols.Count > 0)
                    {
                        string colName = string.Empty;
                        string code = string.Empty;
                        CodeValues aNewCol;
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow thisRow = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                string colDesc = this.DataTable.Columns[j].ColumnName;
                                // Any column ending in "Desc" is checked, but only those found in
                                // newCols, compared without case, are filled.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Find returns the first CodeValues whose CodeColumn matches,
                                    // or null when none does.
                                    aNewCol = newCols.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (aNewCol != null)
                                    {
                                        // Dropping the four characters of "Desc" gives the source
                                        // column, for example "OriginalDesc" gives "Original".
                                        colName = colDesc.Remove(colDesc.Length - 4);

                                        // A null or non-string value, or a code missing from the
                                        // dictionary, throws here; the catch then copies the raw
                                        // value so the description is never left unset.
                                        try
                                        {
                                            code = (string)thisRow[colName];
                                            thisRow[colDesc] = aNewCol.Codes[code];
                                        }
                                        catch
                                        {
                                            // A DBNull source value leaves the Desc cell DBNull as
                                            // well.
                                            thisRow[colDesc] = thisRow[colName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The count is the number of rows loaded; renaming and adding columns never change it.
            return this.DataTable.Rows.Count;
        }
				
		/// <summary>
		/// Builds a positional OLE DB insert of all five columns. Each parameter takes the row's
		/// Current value from the DataTable column named by SourceColumn, which here is the
		/// database column name.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
            StringBuilder sbCols = new StringBuilder();
            sbCols.AppendLine("Insert Into " + this.Table);
            sbCols.AppendLine("(AFIH_DATE, AFIH_HEADER, AFIH_NO, AFIH_ORIGINAL, AFIH_USER_SERIAL)");
            sbCols.AppendLine("Values");
            sbCols.AppendLine("(?, ?, ?, ?, ?)");

            command.CommandText = sbCols.ToString();

            // Reused for each parameter just added, so that its source mapping can be set.
            System.Data.OleDb.OleDbParameter collection = null;
            
			// Parameters are added in the order of the column list in the Insert text; reordering
			// either side without the other puts values into the wrong columns.
			collection = command.Parameters.Add(Parameters.Date);
			collection.SourceColumn = ColumnNames.Date;
            // The Current version supplies the values as they were entered, which is the only
            // version a new row has.
            collection.SourceVersion = DataRowVersion.Current;
            
			collection = command.Parameters.Add(Parameters.Header);
			collection.SourceColumn = ColumnNames.Header;
            collection.SourceVersion = DataRowVersion.Current;
            
			collection = command.Parameters.Add(Parameters.ImportId);
			collection.SourceColumn = ColumnNames.ImportId;
            collection.SourceVersion = DataRowVersion.Current;
            
			collection = command.Parameters.Add(Parameters.Original);
			collection.SourceColumn = ColumnNames.Original;
            collection.SourceVersion = DataRowVersion.Current;
            
			collection = command.Parameters.Add(Parameters.UserSerial);
			collection.SourceColumn = ColumnNames.UserSerial;
            collection.SourceVersion = DataRowVersion.Current;
						
			return command;
		}
		
		/// <summary>
		/// The update rewrites all five columns, including the key columns, and finds the row by
		/// the key's loaded values. It uses eight parameters: five in the Set list, then three in
		/// the Where list.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
            StringBuilder sbCols = new StringBuilder();
            sbCols.AppendLine("Update " + this.Table);
            sbCols.AppendLine("Set ");
            sbCols.AppendLine("AFIH_DATE = ?,");
            sbCols.AppendLine("AFIH_HEADER = ?,");
            sbCols.AppendLine("AFIH_NO = ?,");
            sbCols.AppendLine("AFIH_ORIGINAL = ?,");
            sbCols.AppendLine("AFIH_USER_SERIAL = ?");
            sbCols.AppendLine("Where");
            // The row is matched on AFIH_NO, AFIH_ORIGINAL and AFIH_USER_SERIAL only, so these
            // three act as the key; AFIH_DATE and AFIH_HEADER never narrow the match.
            sbCols.AppendLine("AFIH_NO = ? and");
            sbCols.AppendLine("AFIH_ORIGINAL = ? and");
            sbCols.AppendLine("AFIH_USER_SERIAL = ?");

            command.CommandText = sbCols.ToString();
            
            System.Data.OleDb.OleDbParameter param = null; 
			
			// Order must match the Set list above one for one, because '?' markers carry no names.
			param = command.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			
			param = command.Parameters.Add(Parameters.Header);
			param.SourceColumn = ColumnNames.Header;
			param.SourceVersion = DataRowVersion.Current;
			
			param = command.Parameters.Add(Parameters.ImportId);
			param.SourceColumn = ColumnNames.ImportId;
			param.SourceVersion = DataRowVersion.Current;
			
			param = command.Parameters.Add(Parameters.Original);
			param.SourceColumn = ColumnNames.Original;
			param.SourceVersion = DataRowVersion.Current;
			
			param = command.Parameters.Add(Parameters.UserSerial);
			param.SourceColumn = ColumnNames.UserSerial;
			param.SourceVersion = DataRowVersion.Current;
			
			
			// OLE DB binds '?' markers by position, so these three Original-version parameters
			// must stay after the five Set parameters and in the same order as the Where columns.
			param = command.Parameters.Add(Parameters.ImportId);
			param.SourceColumn = ColumnNames.ImportId;
			// Original version so the Where matches the row as it was loaded, even when the key
			// columns themselves were edited; an update that changes AFIH_NO still finds the
			// stored row.
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(Parameters.Original);
			param.SourceColumn = ColumnNames.Original;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(Parameters.UserSerial);
			param.SourceColumn = ColumnNames.UserSerial;
			param.SourceVersion = DataRowVersion.Original;

						
			return command;
		}
		
		/// <summary>
		/// Removes the row matched by the three key columns; no other column takes part in the
		/// match, so every stored row sharing those three values is deleted.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
            StringBuilder sbCols = new StringBuilder();
            sbCols.AppendLine("Delete From " + this.Table);
            sbCols.AppendLine("Where");
            sbCols.AppendLine("AFIH_NO = ? and");
            sbCols.AppendLine("AFIH_ORIGINAL = ? and");
            sbCols.AppendLine("AFIH_USER_SERIAL = ?");

            command.CommandText = sbCols.ToString();
            
            System.Data.OleDb.OleDbParameter param = null; 
			// Delete reads only Original values, since a deleted row has no Current version to
			// read.
			param = command.Parameters.Add(Parameters.ImportId);
			param.SourceColumn = ColumnNames.ImportId;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(Parameters.Original);
			param.SourceColumn = ColumnNames.Original;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(Parameters.UserSerial);
			param.SourceColumn = ColumnNames.UserSerial;
			param.SourceVersion = DataRowVersion.Original;
			
			return command;
		}
		
		/// <summary>
		/// Same column list and order as CreateInsertCommand, but built with ParametersOracle, so
		/// the Oracle types Date, Long, Int32 and NVarchar2 are used.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command = new OracleCommand();
            StringBuilder sbCols = new StringBuilder();
            sbCols.AppendLine("Insert Into " + this.Table);
            sbCols.AppendLine("(AFIH_DATE, AFIH_HEADER, AFIH_NO, AFIH_ORIGINAL, AFIH_USER_SERIAL)");
            sbCols.AppendLine("Values");
            // Oracle placeholders :1 to :5 are bound by position here, so the parameter order
            // below must follow the column list just like the OLE DB version.
            sbCols.AppendLine("(:1, :2, :3, :4, :5)");

            command.CommandText = sbCols.ToString();

			// Holds the added parameters only so their source settings can be set; the command's
			// collection is what is executed.
			OracleParameter[] paramArray = new OracleParameter[5];
			
			paramArray[0] = command.Parameters.Add(ParametersOracle.Date);
			paramArray[0].SourceColumn = ColumnNames.Date;
            paramArray[0].SourceVersion = DataRowVersion.Current;
            
			paramArray[1] = command.Parameters.Add(ParametersOracle.Header);
			paramArray[1].SourceColumn = ColumnNames.Header;
            paramArray[1].SourceVersion = DataRowVersion.Current;
            
			paramArray[2] = command.Parameters.Add(ParametersOracle.ImportId);
			paramArray[2].SourceColumn = ColumnNames.ImportId;
            paramArray[2].SourceVersion = DataRowVersion.Current;
            
			paramArray[3] = command.Parameters.Add(ParametersOracle.Original);
			paramArray[3].SourceColumn = ColumnNames.Original;
            paramArray[3].SourceVersion = DataRowVersion.Current;
            
			paramArray[4] = command.Parameters.Add(ParametersOracle.UserSerial);
			paramArray[4].SourceColumn = ColumnNames.UserSerial;
            paramArray[4].SourceVersion = DataRowVersion.Current;
						
			return command;
		}
		
		/// <summary>
		/// Mirrors CreateUpdateCommand, with :1 to :8 markers in place of '?', so the same eight
		/// values go in the same order.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
            OracleCommand command = new OracleCommand();
            StringBuilder sbCols = new StringBuilder();
            sbCols.AppendLine("Update " + this.Table);
            sbCols.AppendLine("Set ");
            sbCols.AppendLine("AFIH_DATE = :1,");
            sbCols.AppendLine("AFIH_HEADER = :2,");
            sbCols.AppendLine("AFIH_NO = :3,");
            sbCols.AppendLine("AFIH_ORIGINAL = :4,");
            sbCols.AppendLine("AFIH_USER_SERIAL = :5");
            sbCols.AppendLine("Where");
            // :6 to :8 take the key values from the Original row version, and :1 to :5 the new
            // values.
            sbCols.AppendLine("AFIH_NO = :6 and");
            sbCols.AppendLine("AFIH_ORIGINAL = :7 and");
            sbCols.AppendLine("AFIH_USER_SERIAL = :8");

            command.CommandText = sbCols.ToString();
            
            // Eight slots, one for each marker from :1 to :8 in the text above.
            OracleParameter[] paramArray = new OracleParameter[8]; 
			
			paramArray[0] = command.Parameters.Add(ParametersOracle.Date);
			paramArray[0].SourceColumn = ColumnNames.Date;
			paramArray[0].SourceVersion = DataRowVersion.Current;
			
			paramArray[1] = command.Parameters.Add(ParametersOracle.Header);
			paramArray[1].SourceColumn = ColumnNames.Header;
			paramArray[1].SourceVersion = DataRowVersion.Current;
			
			paramArray[2] = command.Parameters.Add(ParametersOracle.ImportId);
			paramArray[2].SourceColumn = ColumnNames.ImportId;
			paramArray[2].SourceVersion = DataRowVersion.Current;
			
			paramArray[3] = command.Parameters.Add(ParametersOracle.Original);
			paramArray[3].SourceColumn = ColumnNames.Original;
			paramArray[3].SourceVersion = DataRowVersion.Current;
			
			paramArray[4] = command.Parameters.Add(ParametersOracle.UserSerial);
			paramArray[4].SourceColumn = ColumnNames.UserSerial;
			paramArray[4].SourceVersion = DataRowVersion.Current;
			
			
			// These three must stay last so they line up with :6, :7 and :8.
			paramArray[5] = command.Parameters.Add(ParametersOracle.ImportId);
			paramArray[5].SourceColumn = ColumnNames.ImportId;
			paramArray[5].SourceVersion = DataRowVersion.Original;

			paramArray[6] = command.Parameters.Add(ParametersOracle.Original);
			paramArray[6].SourceColumn = ColumnNames.Original;
			paramArray[6].SourceVersion = DataRowVersion.Original;

			paramArray[7] = command.Parameters.Add(ParametersOracle.UserSerial);
			paramArray[7].SourceColumn = ColumnNames.UserSerial;
			paramArray[7].SourceVersion = DataRowVersion.Original;

						
			return command;
		}
		
		/// <summary>
		/// Mirrors CreateDeleteCommand; :1 to :3 take AFIH_NO, AFIH_ORIGINAL and AFIH_USER_SERIAL
		/// from the Original row version.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
            OracleCommand command = new OracleCommand();
            StringBuilder sbCols = new StringBuilder();
            sbCols.AppendLine("Delete From " + this.Table);
            sbCols.AppendLine("Where");
            sbCols.AppendLine("AFIH_NO = :1 and");
            sbCols.AppendLine("AFIH_ORIGINAL = :2 and");
            sbCols.AppendLine("AFIH_USER_SERIAL = :3");

            command.CommandText = sbCols.ToString();
            
            OracleParameter[] paramArray = new OracleParameter[3]; 
			paramArray[0] = command.Parameters.Add(ParametersOracle.ImportId);
			paramArray[0].SourceColumn = ColumnNames.ImportId;
			paramArray[0].SourceVersion = DataRowVersion.Original;

			paramArray[1] = command.Parameters.Add(ParametersOracle.Original);
			paramArray[1].SourceColumn = ColumnNames.Original;
			paramArray[1].SourceVersion = DataRowVersion.Original;

			paramArray[2] = command.Parameters.Add(ParametersOracle.UserSerial);
			paramArray[2].SourceColumn = ColumnNames.UserSerial;
			paramArray[2].SourceVersion = DataRowVersion.Original;
			
			return command;
		}
	
		#region WhereClause

	/// <summary>
	/// Hands out one WhereParameter per column for the entity's query. Each is created through
	/// TearOff on first read and then cached in the fields at the end of this class.
	/// </summary>
	public class WhereClause
	{
		/// <summary>
		/// Keeps the entity so that the tear-off can reach its ConnectionString and Query.
		/// </summary>
		public WhereClause(DataEntity entity)
		{
			this.entity = entity;
		}
	
		public Talratix.Data.Core.WhereParameter Date
		{
			get
			{
				// Cached so repeated reads of Where.Date return the same registered parameter
				// instead of adding another to the query.
				if(null == date)
				{
					date = TearOff.Date;
				}
				
				return date;
			}
		}

		/// <summary>
		/// Same caching as Date, for AFIH_HEADER.
		/// </summary>
		public Talratix.Data.Core.WhereParameter Header
		{
			get
			{
				if(null == header)
				{
					header = TearOff.Header;
				}
				
				return header;
			}
		}

		/// <summary>
		/// Same caching as Date, for the AFIH_NO key column.
		/// </summary>
		public Talratix.Data.Core.WhereParameter ImportId
		{
			get
			{
				if(null == importId)
				{
					importId = TearOff.ImportId;
				}
				
				return importId;
			}
		}

		/// <summary>
		/// Same caching as Date, for AFIH_ORIGINAL.
		/// </summary>
		public Talratix.Data.Core.WhereParameter Original
		{
			get
			{
				if(null == original)
				{
					original = TearOff.Original;
				}
				
				return original;
			}
		}

		/// <summary>
		/// Same caching as Date, for AFIH_USER_SERIAL.
		/// </summary>
		public Talratix.Data.Core.WhereParameter UserSerial
		{
			get
			{
				if(null == userSerial)
				{
					userSerial = TearOff.UserSerial;
				}
				
				return userSerial;
			}
		}

		/// <summary>
		/// Builds and registers a new parameter on every property read, choosing the OLE DB or
		/// Oracle parameter type from the entity's connection string. The WhereClause properties
		/// call it once per column and keep the result.
		/// </summary>
		public class WhereParameterTearOff
		{
			public WhereParameterTearOff(WhereClause whereClause)
			{
				this.whereClause = whereClause;
			}

		
			public Talratix.Data.Core.WhereParameter Date
			{
				get
				{
                    Talratix.Data.Core.WhereParameter parm;
                    // An Oracle-style connection string (one holding "CONNECT_DATA=") picks the
                    // Oracle parameter type; any other string falls back to the OLE DB parameter.
                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        parm = new Talratix.Data.Core.WhereParameter(ColumnNames.Date, ParametersOracle.Date);
                    }
                    else
                    {
                        parm = new Talratix.Data.Core.WhereParameter(ColumnNames.Date, Parameters.Date);
                    }
					// Every read of a tear-off property registers a fresh parameter on the query,
					// so the WhereClause caches the first one to keep a repeated access from
					// adding a second condition.
					whereClause.entity.Query.AddWhereParameter(parm);
					return parm;
				}
			}

			/// <summary>
			/// Same provider choice and registration as Date, for AFIH_HEADER.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Header
			{
				get
				{
                    Talratix.Data.Core.WhereParameter parm;
                    // Contains compares by exact case, so a connection string holding
                    // "connect_data=" in lower case takes the OLE DB branch.
                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        parm = new Talratix.Data.Core.WhereParameter(ColumnNames.Header, ParametersOracle.Header);
                    }
                    else
                    {
                        parm = new Talratix.Data.Core.WhereParameter(ColumnNames.Header, Parameters.Header);
                    }
					whereClause.entity.Query.AddWhereParameter(parm);
					return parm;
				}
			}

			/// <summary>
			/// Same provider choice and registration as Date, for AFIH_NO.
			/// </summary>
			public Talratix.Data.Core.WhereParameter ImportId
			{
				get
				{
                    Talratix.Data.Core.WhereParameter parm;
                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        parm = new Talratix.Data.Core.WhereParameter(ColumnNames.ImportId, ParametersOracle.ImportId);
                    }
                    else
                    {
                        parm = new Talratix.Data.Core.WhereParameter(ColumnNames.ImportId, Parameters.ImportId);
                    }
					whereClause.entity.Query.AddWhereParameter(parm);
					return parm;
				}
			}

			/// <summary>
			/// Same provider choice and registration as Date, for AFIH_ORIGINAL; both branches
			/// carry the size-1 parameter.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Original
			{
				get
				{
                    Talratix.Data.Core.WhereParameter parm;
                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        parm = new Talratix.Data.Core.WhereParameter(ColumnNames.Original, ParametersOracle.Original);
                    }
                    else
                    {
                        parm = new Talratix.Data.Core.WhereParameter(ColumnNames.Original, Parameters.Original);
                    }
					whereClause.entity.Query.AddWhereParameter(parm);
					return parm;
				}
			}

			/// <summary>
			/// Same provider choice and registration as Date, for AFIH_USER_SERIAL.
			/// </summary>
			public Talratix.Data.Core.WhereParameter UserSerial
			{
				get
				{
                    Talratix.Data.Core.WhereParameter parm;
                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        parm = new Talratix.Data.Core.WhereParameter(ColumnNames.UserSerial, ParametersOracle.UserSerial);
                    }
                    else
                    {
                        parm = new Talratix.Data.Core.WhereParameter(ColumnNames.UserSerial, Parameters.UserSerial);
                    }
					whereClause.entity.Query.AddWhereParameter(parm);
					return parm;
				}
			}

			/// <summary>
			/// Points back to the owning clause; through it the getters read WhereClause's private
			/// entity field, which a nested type is allowed to access.
			/// </summary>
			public WhereClause whereClause;
		}

		/// <summary>
		/// One tear-off per clause, created on first use and then reused for every column.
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
		/// The entity whose Query receives every parameter that the tear-off adds.
		/// </summary>
		private DataEntity entity;
		private WhereParameterTearOff tearOff;

		/// <summary>
		/// Cached parameters, null until the matching property is first read; they last as long as
		/// this clause does, and FlushData discards the clause.
		/// </summary>
		private Talratix.Data.Core.WhereParameter date;
		private Talratix.Data.Core.WhereParameter header;
		private Talratix.Data.Core.WhereParameter importId;
		private Talratix.Data.Core.WhereParameter original;
		private Talratix.Data.Core.WhereParameter userSerial;
	}

		#endregion

		#region AggregateClause

	/// <summary>
	/// Same shape as WhereClause but for aggregate parameters; the tear-off builds each one from
	/// the column name alone, with no OLE DB or Oracle choice.
	/// </summary>
	public class AggregateClause
	{
		public AggregateClause(DataEntity entity)
		{
			this.entity = entity;
		}
	
		/// <summary>
		/// The first read registers through TearOff, and later reads return the cached parameter.
		/// </summary>
		public Talratix.Data.Core.AggregateParameter Date
		{
			get
			{
				if(null == date)
				{
					date = TearOff.Date;
				}
				
				return date;
			}
		}

		/// <summary>
		/// Same caching as Date, for AFIH_HEADER.
		/// </summary>
		public Talratix.Data.Core.AggregateParameter Header
		{
			get
			{
				if(null == header)
				{
					header = TearOff.Header;
				}
				
				return header;
			}
		}

		/// <summary>
		/// Same caching as Date, for AFIH_NO.
		/// </summary>
		public Talratix.Data.Core.AggregateParameter ImportId
		{
			get
			{
				if(null == importId)
				{
					importId = TearOff.ImportId;
				}
				
				return importId;
			}
		}

		/// <summary>
		/// Same caching as Date, for AFIH_ORIGINAL.
		/// </summary>
		public Talratix.Data.Core.AggregateParameter Original
		{
			get
			{
				if(null == original)
				{
					original = TearOff.Original;
				}
				
				return original;
			}
		}

		/// <summary>
		/// Same caching as Date, for AFIH_USER_SERIAL.
		/// </summary>
		public Talratix.Data.Core.AggregateParameter UserSerial
		{
			get
			{
				if(null == userSerial)
				{
					userSerial = TearOff.UserSerial;
				}
				
				return userSerial;
			}
		}

		/// <summary>
		/// Builds a new AggregateParameter on each read and adds it to the owning clause's entity
		/// query.
		/// </summary>
		public class AggregateParameterTearOff
		{
			public AggregateParameterTearOff(AggregateClause aggregateClause)
			{
				this.aggregateClause = aggregateClause;
			}

			public Talratix.Data.Core.AggregateParameter Date
			{
				get
				{
					// Each read adds a new aggregate parameter to the query; AggregateClause
					// caches it so only the first access registers one.
					Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Date);
							
					aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}

			/// <summary>
			/// Same as Date, for AFIH_HEADER.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Header
			{
				get
				{
					Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Header);
							
					aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}

			/// <summary>
			/// Same as Date, for AFIH_NO.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter ImportId
			{
				get
				{
					Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.ImportId);
							
					aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}

			/// <summary>
			/// Same as Date, for AFIH_ORIGINAL.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Original
			{
				get
				{
					Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Original);
							
					aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}

			/// <summary>
			/// Same as Date, for AFIH_USER_SERIAL.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter UserSerial
			{
				get
				{
					Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.UserSerial);
							
					aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}

			private AggregateClause aggregateClause;
		}

		/// <summary>
		/// Created on first use and shared by all five cached properties of this clause.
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

		/// <summary>
		/// The entity whose Query the tear-off adds aggregate parameters to.
		/// </summary>
		private DataEntity entity;
		private AggregateParameterTearOff tearOff;

		/// <summary>
		/// Null until first read; each one holds the single parameter registered for its column.
		/// </summary>
		private Talratix.Data.Core.AggregateParameter date;
		private Talratix.Data.Core.AggregateParameter header;
		private Talratix.Data.Core.AggregateParameter importId;
		private Talratix.Data.Core.AggregateParameter original;
		private Talratix.Data.Core.AggregateParameter userSerial;
	}

		#endregion
	
		#region HavingClause

		/// <summary>
		/// Same shape as AggregateClause, but it produces HavingParameter objects registered
		/// through AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// The first read registers through TearOff, and later reads return the cached
			/// parameter.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Date
			{
				get
				{
					if (null == date)
					{
						date = TearOff.Date;
					}

					return date;
				}
			}

			/// <summary>
			/// Same caching as Date, for AFIH_HEADER.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Header
			{
				get
				{
					if (null == header)
					{
						header = TearOff.Header;
					}

					return header;
				}
			}

			/// <summary>
			/// Same caching as Date, for AFIH_NO.
			/// </summary>
			public Talratix.Data.Core.HavingParameter ImportId
			{
				get
				{
					if (null == importId)
					{
						importId = TearOff.ImportId;
					}

					return importId;
				}
			}

			/// <summary>
			/// Same caching as Date, for AFIH_ORIGINAL.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Original
			{
				get
				{
					if (null == original)
					{
						original = TearOff.Original;
					}

					return original;
				}
			}

			/// <summary>
			/// Same caching as Date, for AFIH_USER_SERIAL.
			/// </summary>
			public Talratix.Data.Core.HavingParameter UserSerial
			{
				get
				{
					if (null == userSerial)
					{
						userSerial = TearOff.UserSerial;
					}

					return userSerial;
				}
			}

			/// <summary>
			/// Builds a new HavingParameter from the column name on each read and adds it to the
			/// owning clause's entity query.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter Date
				{
					get
					{
						// Each read adds a new having parameter to the query; HavingClause caches
						// it so only the first access registers one.
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Date);

						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				/// <summary>
				/// Same as Date, for AFIH_HEADER.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Header
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Header);

						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				/// <summary>
				/// Same as Date, for AFIH_NO.
				/// </summary>
				public Talratix.Data.Core.HavingParameter ImportId
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.ImportId);

						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				/// <summary>
				/// Same as Date, for AFIH_ORIGINAL.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Original
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Original);

						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				/// <summary>
				/// Same as Date, for AFIH_USER_SERIAL.
				/// </summary>
				public Talratix.Data.Core.HavingParameter UserSerial
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.UserSerial);

						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				private HavingClause havingClause;
			}

			/// <summary>
			/// Created on first use and shared by all five cached properties of this clause.
			/// </summary>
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

			/// <summary>
			/// The entity whose Query the tear-off adds having parameters to.
			/// </summary>
			private DataEntity entity;
			private HavingParameterTearOff tearOff;

			/// <summary>
			/// Null until first read; each one holds the single parameter registered for its
			/// column.
			/// </summary>
			private Talratix.Data.Core.HavingParameter date;
			private Talratix.Data.Core.HavingParameter header;
			private Talratix.Data.Core.HavingParameter importId;
			private Talratix.Data.Core.HavingParameter original;
			private Talratix.Data.Core.HavingParameter userSerial;
		}

		#endregion

		#region ColumnNames
		
		/// <summary>
		/// Maps property names to database column names. It supplies SourceColumn in every command,
		/// the column of every clause parameter, and GetColumnDBName's lookup, so its property
		/// names must match those in Parameters.
		/// </summary>
		public class ColumnNames
		{ 
			
			public static string Date
			{
				get 
				{ 
					return "AFIH_DATE"; 
				}
			}
			
			public static string Header
			{
				get 
				{ 
					return "AFIH_HEADER"; 
				}
			}
			
			/// <summary>
			/// ImportId, Original and UserSerial map to the three columns that the update and
			/// delete commands match on.
			/// </summary>
			public static string ImportId
			{
				get 
				{ 
					return "AFIH_NO"; 
				}
			}
			
			public static string Original
			{
				get 
				{ 
					return "AFIH_ORIGINAL"; 
				}
			}
			
			public static string UserSerial
			{
				get 
				{ 
					return "AFIH_USER_SERIAL"; 
				}
			}
			
		}
		#endregion
		
		#region ColumnDBNames
		
		/// <summary>
		/// The inverse of ColumnNames: each property is named after a database column and returns
		/// the property name. GetColumnFriendlyName relies on every entry mirroring ColumnNames
		/// exactly, for example AFIH_NO to ImportId.
		/// </summary>
		public class ColumnDBNames
		{ 
			
			public static string AFIH_DATE
			{
				get 
				{ 
					return "Date"; 
				}
			}
			
			public static string AFIH_HEADER
			{
				get 
				{ 
					return "Header"; 
				}
			}
			
			public static string AFIH_NO
			{
				get 
				{ 
					return "ImportId"; 
				}
			}
			
			public static string AFIH_ORIGINAL
			{
				get 
				{ 
					return "Original"; 
				}
			}
			
			public static string AFIH_USER_SERIAL
			{
				get 
				{ 
					return "UserSerial"; 
				}
			}
			
		}
		#endregion
		
		#region Parameters
		
		/// <summary>
		/// Each getter returns a new OleDbParameter, so the update command can add ImportId twice
		/// as two separate objects. GetTable also reflects over these properties to list the
		/// table's columns.
		/// </summary>
		protected class Parameters
		{ 
			
			public static OleDbParameter Date
			{
				get
				{ 
                    // DBTimeStamp carries both the date and the time of day.
                    return new OleDbParameter("@AFIH_DATE", System.Data.OleDb.OleDbType.DBTimeStamp); 
				}
			}
			
			public static OleDbParameter Header
			{
				get
				{ 
                    return new OleDbParameter("@AFIH_HEADER", System.Data.OleDb.OleDbType.LongVarWChar); 
				}
			}
			
			public static OleDbParameter ImportId
			{
				get
				{ 
                    // OLE DB Integer is a 32-bit value, matching the Int32 used on the Oracle side
                    // and by the ImportId property.
                    return new OleDbParameter("@AFIH_NO", System.Data.OleDb.OleDbType.Integer); 
				}
			}
			
			public static OleDbParameter Original
			{
				get
				{ 
                    // Size 1 limits the value to a single character.
                    return new OleDbParameter("@AFIH_ORIGINAL", System.Data.OleDb.OleDbType.VarWChar, 1); 
				}
			}
			
			public static OleDbParameter UserSerial
			{
				get
				{ 
                    // 32-bit integer, like ImportId; the UserSerial property exposes it as a
                    // nullable int.
                    return new OleDbParameter("@AFIH_USER_SERIAL", System.Data.OleDb.OleDbType.Integer); 
				}
			}
			
		}
		#endregion	
		
		#region ParametersOracle
		
		/// <summary>
		/// Oracle counterparts of Parameters, also created new on every read, with the same names,
		/// the same order of use and the same size 1 on Original.
		/// </summary>
		protected class ParametersOracle
		{ 
			
			public static OracleParameter Date
			{
				get
				{ 
					// The "@" names are not the ":n" markers in the command text, so binding
					// relies on position rather than name.
					return new OracleParameter("@AFIH_DATE", OracleDbType.Date); 
				}
			}
			
			public static OracleParameter Header
			{
				get
				{ 
					// Header is bound as an Oracle LONG here while the OLE DB side uses
					// LongVarWChar; both carry text of unbounded length.
					return new OracleParameter("@AFIH_HEADER", OracleDbType.Long); 
				}
			}
			
			public static OracleParameter ImportId
			{
				get
				{ 
					// Int32 matches the OLE DB Integer used for the same column.
					return new OracleParameter("@AFIH_NO", OracleDbType.Int32); 
				}
			}
			
			public static OracleParameter Original
			{
				get
				{ 
					// NVarchar2 of size 1 matches the OLE DB VarWChar of size 1.
					return new OracleParameter("@AFIH_ORIGINAL", OracleDbType.NVarchar2, 1); 
				}
			}
			
			public static OracleParameter UserSerial
			{
				get
				{ 
					// Int32, the same binding as ImportId.
					return new OracleParameter("@AFIH_USER_SERIAL", OracleDbType.Int32); 
				}
			}
			
		}
		#endregion
		
		#region _AuthorityFileImportHeaderCodes
		/// <summary>
		/// Holds the static code dictionaries that GetCodeColumn looks up by property name; none
		/// are declared here.
		/// </summary>
		public class _AuthorityFileImportHeaderCodes
		{

        }
        #endregion
        #region _AuthorityFileImportHeaderCodeValues

        /// <summary>
        /// Created through reflection by GetCodeColumnData with the four connection strings.
        /// </summary>
        public class _AuthorityFileImportHeaderCodeValues : DataEntityCodes
		{
            string db = string.Empty;
			public _AuthorityFileImportHeaderCodeValues() 
			{
                db = string.Empty;
			}

            /// <summary>
            /// GetCodeColumnData finds this constructor by its four string parameters; the order
            /// CAT, LIB, LOCAL, STATS must match the argument array built there.
            /// </summary>
            public _AuthorityFileImportHeaderCodeValues(string connectionStringCAT, string connectionStringLIB,
                string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
		}
		#endregion
	}
}
