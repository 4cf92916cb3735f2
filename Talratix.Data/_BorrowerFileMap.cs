/*
 * Maps the BOR_FILE_MAP table of the LIB database onto a DataEntity subclass. Typed properties
 * read and write the current row through the base Get/Set helpers, keyed by the database names in
 * ColumnNames. Insert, update and delete commands are provided twice: for OleDb with "?"
 * placeholders and for Oracle with ":n" placeholders. In both, parameters are bound by position,
 * so the order of the Add calls must follow the placeholder order. The Where, Aggregate and Having
 * clause objects are created lazily and add parameters to the entity's Query, and FlushData drops
 * them. Reflection helpers translate between database and friendly column names, build Table
 * metadata, and let SetCodeColumns rename result columns and optionally add "Desc" description
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'AML_OPERATIONS.BOR_FILE_MAP' table
	/// <para>With code path: LIB_MMS.LIB_MMS.BOR_FILE_MAP</para>
	/// </summary>
	public abstract class _BorrowerFileMap : DataEntity
	{
		/// <summary>
		/// Each of these three fields is built on the first read of Where, Aggregate or Having and
		/// is reset to null by FlushData, so a fresh clause is created after a flush.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
		
        /// <summary>
        /// The constructor fixes the table name and database this entity uses. CodeColumns starts
        /// as false, which turns GetCodeColumn, GetCodeColumnData and the description step of
        /// SetCodeColumns into no-ops unless it is later set to true.
        /// </summary>
        public _BorrowerFileMap()
		{
			this.Table = "BOR_FILE_MAP";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LIB;  
            this.CodeColumns = false;
		}
	
		
		/// <summary>
		/// Maps to AML_OPERATIONS.BOR_FILE_MAP.BFM_TALRATIX_CODE
		/// </summary>
		public string TalratixCode
		{
			get
			{
				// The value is looked up by database column name, so the string in ColumnNames
				// must match the column name in the loaded DataTable. SetCodeColumns renames those
				// columns, and after that call the lookup no longer finds them by their database
				// names.
				return this.GetString(ColumnNames.TalratixCode);
			}
			set
			{
				this.SetString(ColumnNames.TalratixCode, value);
			}
		}
	
		
		/// <summary>
		/// Maps to AML_OPERATIONS.BOR_FILE_MAP.BFM_COLUMN
		/// </summary>
		public string Column
		{
			get
			{
				return this.GetString(ColumnNames.Column);
			}
			set
			{
				this.SetString(ColumnNames.Column, value);
			}
		}
	
		
		/// <summary>
		/// Maps to AML_OPERATIONS.BOR_FILE_MAP.BFM_DATE_CREATED
		/// </summary>
		public DateTime? DateCreated
		{
			get
			{
				// DateCreated is nullable here, so callers must handle a missing creation date
				// rather than assume a value.
				return this.GetDateTime(ColumnNames.DateCreated);
			}
			set
			{
				this.SetDateTime(ColumnNames.DateCreated, value);
			}
		}
	
		
		/// <summary>
		/// Maps to AML_OPERATIONS.BOR_FILE_MAP.BFM_IMPORT_CODE
		/// </summary>
		public string ImportCode
		{
			get
			{
				return this.GetString(ColumnNames.ImportCode);
			}
			set
			{
				this.SetString(ColumnNames.ImportCode, value);
			}
		}
	
        /// <summary>
        /// Helper property which provides access to the Where Clause for the columns Column.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                // The clause is bound to this entity, and every parameter it creates is added to
                // this entity's Query. Creating it lazily means an entity that never filters never
                // builds one.
                if (whereClause == null)
                {
                    whereClause = new WhereClause(this);
                }
				return whereClause;
			}
		}
		
        /// <summary>
        /// Helper property which provides access to the Aggregate Clause for the columns Column.
        /// </summary>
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
		
        /// <summary>
        /// Helper property which provides access to the Having Clause for the columns Column.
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
		
		
		
        /// <summary>
        /// The cached clauses hold parameters that were already added to the entity's query.
        /// Clearing them before the base flush makes the next Where, Aggregate or Having access
        /// build new clause objects, which add fresh parameters instead of handing back stale ones.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
            base.FlushData();
        }
        
        public string GetColumnFriendlyName(string colName)
        {
            // This looks up a static property on ColumnDBNames by the database name. For example,
            // "BFM_COLUMN" returns "Column", and an unknown name returns an empty string, which
            // SetCodeColumns treats as "leave the column name alone".
            var fInfo = typeof(ColumnDBNames).GetProperty(colName);
            if (fInfo == null) return string.Empty;
            return (string)fInfo.GetValue(null, null);
        }

        public string GetColumnDBName(string colName)
        {
            // This is the reverse of GetColumnFriendlyName, using ColumnNames. For example,
            // "ImportCode" returns "BFM_IMPORT_CODE", and a name with no matching property returns
            // an empty string.
            var fInfo = typeof(ColumnNames).GetProperty(colName);
            if (fInfo == null) return string.Empty;
            return (string)fInfo.GetValue(null, null);
        }
        
        /// <summary>
        /// This returns the code-to-description dictionary for a friendly column name. It returns a
        /// new empty dictionary whenever CodeColumns is false or no property of that name exists.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            if (this.CodeColumns == true)
            {
                // _BorrowerFileMapCodes declares no properties, so this lookup yields null for
                // every column and the result stays empty.
                var fInfo = typeof(_BorrowerFileMapCodes).GetProperty(colName);
                if (fInfo != null)
                {
                    dict = (Dictionary<string, string>)fInfo.GetValue(null, null);
                }
            }

            return dict;
        }
        
        /// <summary>
        /// This builds column metadata for the table without touching the database. The property
        /// names of Parameters supply the friendly names, and each parameter supplies the type,
        /// size, precision and scale.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();
            // Every read of a Parameters property creates a new parameter object, so collecting
            // metadata here never shares instances with the command builders.
            var props = typeof(Parameters).GetProperties();
              
            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {
                    var propName = props[i].Name;
                    var dbColName = GetColumnDBName(propName);
                    // For example, TalratixCode gives DbType "String" with size 20, and
                    // DateCreated gives "DateTime" with size 0. Precision and scale stay at 0
                    // because the parameters never set them.
                    var param = (OleDbParameter)props[i].GetValue(null, null);
                    var colType = param.DbType.ToString();
                    var colSize = param.Size;
                    var colPrecision = param.Precision;
                    var colScale = param.Scale;
                    var dict = GetCodeColumn(propName);
                    // This column gets an empty CodeValues, because GetTable never reads code
                    // values. GetTableAndCodeValues is the variant that fills them.
                    var cv = new CodeValues();

                    Column c = new Column(dbColName, propName, colType, colSize, colPrecision, colScale, dict, cv);

                    columns.Add(c);
                }
            }

            // The arguments are the friendly table name, the database table name, the database
            // name taken from the enum member ("LIB"), and false, which matches IsView in the
            // constructor.
            Table t = new Table("BorrowerFileMap", "BOR_FILE_MAP", TalratixDatabase.LIB.ToString(), false, columns);
            return t;
        }

        /// <summary>
        /// This is the same walk as GetTable, except each column's CodeValues is loaded through
        /// GetCodeColumnData. The four connection strings are passed through unchanged to the
        /// code-values object.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            var props = typeof(Parameters).GetProperties();
              
            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {
                    var propName = props[i].Name;
                    var dbColName = GetColumnDBName(propName);
                    var param = (OleDbParameter)props[i].GetValue(null, null);
                    var colType = param.DbType.ToString();
                    var colSize = param.Size;
                    var colPrecision = param.Precision;
                    var colScale = param.Scale;
                    var dict = GetCodeColumn(propName);
                    // This load only happens when CodeColumns is true and the column has codes;
                    // otherwise cv is empty, and the result equals GetTable's output.
                    var cv = GetCodeColumnData(propName, dict, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    
                    Column c = new Column(dbColName, propName, colType, colSize, colPrecision, colScale, dict, cv);

                    columns.Add(c);
                }
            }

            Table t = new Table("BorrowerFileMap", "BOR_FILE_MAP", TalratixDatabase.LIB.ToString(), false, columns);
            return t;
        }

        /// <summary>
        /// This returns the stored values for one code column wrapped in CodeValues. The result is
        /// empty whenever CodeColumns is false or the codes dictionary is empty, and in that case
        /// no connection string is used.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues cv = new CodeValues();

            if (this.CodeColumns == true && codes.Count > 0)
            {
                Type t = typeof(_BorrowerFileMap);
                // The nested type is found by its name, and its constructor is found by a
                // signature of four strings. Renaming the class or changing that constructor's
                // parameters would make GetNestedType or GetConstructor return null.
                Type nestedType = t.GetNestedType("_BorrowerFileMapCodeValues");
                object[] argArray = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] typeArray = { typeof(string), typeof(string), typeof(string), typeof(string) };
                object obj = nestedType.GetConstructor(typeArray).Invoke(argArray);

                // The property read on the code-values object must be named after the friendly
                // column name, for example "ImportCode", and must return Dictionary<object,
                // object> for the cast to succeed.
                var fInfo = typeof(_BorrowerFileMapCodeValues).GetProperty(colName);
                var dictCodeColumnValues = (Dictionary<object, object>)fInfo.GetValue(obj, null);
                // An empty dictionary is not added, so callers can test Codes.Count to see whether
                // the column has stored descriptions.
                if (dictCodeColumnValues.Count > 0)
                {
                    cv.Add(colName, dictCodeColumnValues);
                }
            }
            return cv;
        }

        /// <summary>
        /// This prepares the loaded DataTable for display and returns its row count. It first
        /// renames columns to their friendly names. When CodeColumns and addCodes are both true, it
        /// then adds a "Desc" column beside each coded column and fills it row by row.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable = null)
        {
            string colName = string.Empty;
            // Renaming has to happen first, because the later steps look up columns by friendly
            // name. For example, "BFM_IMPORT_CODE" becomes "ImportCode", while a column with no
            // entry in ColumnDBNames keeps its name.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colName))
                {
                    this.DataTable.Columns[i].ColumnName = colName;
                }
            }

            if (this.CodeColumns == true)
            {
                if (addCodes)
                {
                    // A caller may pass a Table built earlier to avoid reading the code values
                    // again; otherwise they are loaded here from the four connection strings.
                    if (seletedTable == null) seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    var listCodeValues = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        var col = seletedTable.Columns[i];
                        var codesDiffer = false;

                        // Only columns that both carry codes and are present in the result after
                        // renaming qualify; columns left out of the query are skipped.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            codesDiffer = false;
                            // A description column is only worth adding when at least one code
                            // maps to different text. A dictionary such as {"A":"A","B":"B"}
                            // leaves codesDiffer false, while {"A":"Active"} sets it to true.
                            foreach (var item in col.CodeValues.Codes)
                            {
                                if (!item.Key.Equals(item.Value))
                                {
                                    codesDiffer = true;
                                    break;
                                }
                            }
                            if (codesDiffer == true)
                            {
                                // For a friendly name of "ImportCode", this adds a string column
                                // "ImportCodeDesc". The name is paired with the same codes in
                                // listCodeValues, so the fill loop can find them again.
                                DataColumn dCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(dCol);
                                
                                var newCv = new CodeValues();
                                newCv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                listCodeValues.Add(newCv);
                            }
                        }
                    }

                    if (listCodeValues.Count > 0)
                    {
                        string codeColumn = string.Empty;
                        string codeValue = string.Empty;
                        string colDesc = string.Empty;
                        // Every cell of every "Desc" column is filled by walking all rows and all
                        // columns. The cost grows with rows times columns, and the name test below
                        // skips the ordinary columns.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            var row = this.DataTable.Rows[i];

                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The lookup compares names case-insensitively through
                                    // ToUpper. A column that merely ends in "Desc" but was not
                                    // added above finds no entry and is left untouched.
                                    var cv = listCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cv !=  null)
                                    {
                                        // Dropping the last four characters recovers the code
                                        // column, so "ImportCodeDesc" (14 characters) becomes
                                        // "ImportCode".
                                        codeColumn = colDesc.Remove(colDesc.Length - 4);
                                        // If the code cell is not a string (for example DBNull) or
                                        // the code has no entry in the dictionary, the exception
                                        // sends control to the catch, which copies the raw code
                                        // into the description instead.
                                        try
                                        {
                                            codeValue = (string)row[codeColumn];
                                            row[colDesc] = cv.Codes[codeValue];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[codeColumn];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The count is taken after any description columns are added. Those columns add no
            // rows, so it equals the number of rows that were loaded.
            return this.DataTable.Rows.Count;
        }
        
		#region OleDbCommand Insert/Update/Delete
        
        /// <summary>
        /// OleDb binds "?" placeholders by position, so the four parameters must be added in the
        /// same order as the column list in the SQL text.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
        	OleDbCommand cmd = new OleDbCommand();
        	
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Insert Into " + this.Table);
			sqlCmd.AppendLine("(BFM_TALRATIX_CODE, BFM_COLUMN, BFM_DATE_CREATED, BFM_IMPORT_CODE)");
			sqlCmd.AppendLine("Values");
			sqlCmd.AppendLine("(?, ?, ?, ?)");
			
			cmd.CommandText = sqlCmd.ToString();
			
			OleDbParameter param = null;
	        // Each Parameters property returns a new OleDbParameter. That matters because a
	        // parameter object can belong to only one parameter collection, and this is what lets
	        // the update command add TalratixCode twice.
	        param = cmd.Parameters.Add(Parameters.TalratixCode);
	        param.SourceColumn = ColumnNames.TalratixCode;
	        // Current makes the data adapter send the row's present values, so new or edited
	        // values are what get inserted.
	        param.SourceVersion = DataRowVersion.Current;
	        param = cmd.Parameters.Add(Parameters.Column);
	        param.SourceColumn = ColumnNames.Column;
	        param.SourceVersion = DataRowVersion.Current;
	        param = cmd.Parameters.Add(Parameters.DateCreated);
	        param.SourceColumn = ColumnNames.DateCreated;
	        param.SourceVersion = DataRowVersion.Current;
	        param = cmd.Parameters.Add(Parameters.ImportCode);
	        param.SourceColumn = ColumnNames.ImportCode;
	        param.SourceVersion = DataRowVersion.Current;
	        
	        return cmd;
		}
		
		/// <summary>
		/// The command needs seven positional values: four new values for the SET part, taken from
		/// the Current version, then three key values for the WHERE part, taken from the Original
		/// version.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
        {
        	OleDbCommand cmd = new OleDbCommand(); 
        	
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("BFM_TALRATIX_CODE = ?,");
			sqlCmd.AppendLine("BFM_COLUMN = ?,");
			sqlCmd.AppendLine("BFM_DATE_CREATED = ?,");
			sqlCmd.AppendLine("BFM_IMPORT_CODE = ?");
			sqlCmd.AppendLine("Where");
			// The key is made of the Talratix code, the column and the import code; the creation
			// date is never used to find a row.
			sqlCmd.AppendLine("BFM_TALRATIX_CODE = ? and");
			sqlCmd.AppendLine("BFM_COLUMN = ? and");
			sqlCmd.AppendLine("BFM_IMPORT_CODE = ?");
						
			cmd.CommandText = sqlCmd.ToString();
			
			OleDbParameter param = null;

	        param = cmd.Parameters.Add(Parameters.TalratixCode);
	        param.SourceColumn = ColumnNames.TalratixCode;
	        param.SourceVersion = DataRowVersion.Current;
	        param = cmd.Parameters.Add(Parameters.Column);
	        param.SourceColumn = ColumnNames.Column;
	        param.SourceVersion = DataRowVersion.Current;
	        param = cmd.Parameters.Add(Parameters.DateCreated);
	        param.SourceColumn = ColumnNames.DateCreated;
	        param.SourceVersion = DataRowVersion.Current;
	        param = cmd.Parameters.Add(Parameters.ImportCode);
	        param.SourceColumn = ColumnNames.ImportCode;
	        param.SourceVersion = DataRowVersion.Current;
	        // Binding the key from the Original version lets an edit that changes TalratixCode,
	        // Column or ImportCode still find the row by its old key and move it to the new one.
	        param = cmd.Parameters.Add(Parameters.TalratixCode);
	        param.SourceColumn = ColumnNames.TalratixCode;
	        param.SourceVersion = DataRowVersion.Original;
	        param = cmd.Parameters.Add(Parameters.Column);
	        param.SourceColumn = ColumnNames.Column;
	        param.SourceVersion = DataRowVersion.Original;
	        param = cmd.Parameters.Add(Parameters.ImportCode);
	        param.SourceColumn = ColumnNames.ImportCode;
	        param.SourceVersion = DataRowVersion.Original;
	        
	        return cmd;
		}
	
		/// <summary>
		/// The key is taken from the Original version because a deleted DataRow no longer exposes
		/// Current values.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{	
			OleDbCommand cmd = new OleDbCommand();	
			
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("BFM_TALRATIX_CODE = ? and");
			sqlCmd.AppendLine("BFM_COLUMN = ? and");
			sqlCmd.AppendLine("BFM_IMPORT_CODE = ?");
						
			cmd.CommandText = sqlCmd.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.TalratixCode);
	        param.SourceColumn = ColumnNames.TalratixCode;
	        param.SourceVersion = DataRowVersion.Original;
	        param = cmd.Parameters.Add(Parameters.Column);
	        param.SourceColumn = ColumnNames.Column;
	        param.SourceVersion = DataRowVersion.Original;
	        param = cmd.Parameters.Add(Parameters.ImportCode);
	        param.SourceColumn = ColumnNames.ImportCode;
	        param.SourceVersion = DataRowVersion.Original;
	        
	        return cmd;
		}

        /// <summary>
        /// This is the same insert as the OleDb version, with ":1" to ":4" placeholders. The Oracle
        /// provider binds by position unless BindByName is set, so the Add order must follow the
        /// numbering.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Insert Into " + this.Table);
			sqlCmd.AppendLine("(BFM_TALRATIX_CODE, BFM_COLUMN, BFM_DATE_CREATED, BFM_IMPORT_CODE)");
			sqlCmd.AppendLine("Values");
			sqlCmd.AppendLine("(:1, :2, :3, :4)");

			cmd.CommandText = sqlCmd.ToString();

			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.TalratixCode);
			param.SourceColumn = ColumnNames.TalratixCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Column);
			param.SourceColumn = ColumnNames.Column;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.DateCreated);
			param.SourceColumn = ColumnNames.DateCreated;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ImportCode);
			param.SourceColumn = ColumnNames.ImportCode;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
        }

        protected override OracleCommand CreateUpdateCommandO()
		{
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("BFM_TALRATIX_CODE = :1,");
			sqlCmd.AppendLine("BFM_COLUMN = :2,");
			sqlCmd.AppendLine("BFM_DATE_CREATED = :3,");
			sqlCmd.AppendLine("BFM_IMPORT_CODE = :4");
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("BFM_TALRATIX_CODE = :5 and");
			sqlCmd.AppendLine("BFM_COLUMN = :6 and");
			sqlCmd.AppendLine("BFM_IMPORT_CODE = :7");

			cmd.CommandText = sqlCmd.ToString();

            // The array only holds references to the parameters being configured. The command's
            // own collection, filled in the order :1 to :7, is what the statement binds against.
            OracleParameter[] arParams = new OracleParameter[7];

			arParams[0] = cmd.Parameters.Add(ParametersOracle.TalratixCode);
			arParams[0].SourceColumn = ColumnNames.TalratixCode;
			arParams[0].SourceVersion = DataRowVersion.Current;
			arParams[1] = cmd.Parameters.Add(ParametersOracle.Column);
			arParams[1].SourceColumn = ColumnNames.Column;
			arParams[1].SourceVersion = DataRowVersion.Current;
			arParams[2] = cmd.Parameters.Add(ParametersOracle.DateCreated);
			arParams[2].SourceColumn = ColumnNames.DateCreated;
			arParams[2].SourceVersion = DataRowVersion.Current;
			arParams[3] = cmd.Parameters.Add(ParametersOracle.ImportCode);
			arParams[3].SourceColumn = ColumnNames.ImportCode;
			arParams[3].SourceVersion = DataRowVersion.Current;
			arParams[4] = cmd.Parameters.Add(ParametersOracle.TalratixCode);
			arParams[4].SourceColumn = ColumnNames.TalratixCode;
			arParams[4].SourceVersion = DataRowVersion.Original;
			arParams[5] = cmd.Parameters.Add(ParametersOracle.Column);
			arParams[5].SourceColumn = ColumnNames.Column;
			arParams[5].SourceVersion = DataRowVersion.Original;
			arParams[6] = cmd.Parameters.Add(ParametersOracle.ImportCode);
			arParams[6].SourceColumn = ColumnNames.ImportCode;
			arParams[6].SourceVersion = DataRowVersion.Original;

			return cmd;
		}

        /// <summary>
        /// The key parameters come from the Original row version, for the same reason as the OleDb
        /// delete.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
		{            
            OracleCommand cmd = new OracleCommand();

			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("BFM_TALRATIX_CODE = :1 and");
			sqlCmd.AppendLine("BFM_COLUMN = :2 and");
			sqlCmd.AppendLine("BFM_IMPORT_CODE = :3");

			cmd.CommandText = sqlCmd.ToString();

			OracleParameter[] arParams = new OracleParameter[3];
			arParams[0] = cmd.Parameters.Add(ParametersOracle.TalratixCode);
			arParams[0].SourceColumn = ColumnNames.TalratixCode;
			arParams[0].SourceVersion = DataRowVersion.Original;
			arParams[1] = cmd.Parameters.Add(ParametersOracle.Column);
			arParams[1].SourceColumn = ColumnNames.Column;
			arParams[1].SourceVersion = DataRowVersion.Original;
			arParams[2] = cmd.Parameters.Add(ParametersOracle.ImportCode);
			arParams[2].SourceColumn = ColumnNames.ImportCode;
			arParams[2].SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		#endregion


		#region WhereClause
				
		/// <summary>
		/// This exposes one filter parameter per column. Each property is created through TearOff
		/// on first read and then cached, so reading Where.TalratixCode many times adds only one
		/// condition to the entity's query.
		/// </summary>
		public class WhereClause
		{
		
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
				
			public WhereParameter TalratixCode
			{
				get
				{
					if(talratixCode == null)
					{
						talratixCode = TearOff.TalratixCode;
					}
					return talratixCode;
				}
			}

			public WhereParameter Column
			{
				get
				{
					if(column == null)
					{
						column = TearOff.Column;
					}
					return column;
				}
			}

			public WhereParameter DateCreated
			{
				get
				{
					if(dateCreated == null)
					{
						dateCreated = TearOff.DateCreated;
					}
					return dateCreated;
				}
			}

			public WhereParameter ImportCode
			{
				get
				{
					if(importCode == null)
					{
						importCode = TearOff.ImportCode;
					}
					return importCode;
				}
			}

			/// <summary>
			/// Going through TearOff directly skips the cache. For example, two reads of
			/// TearOff.DateCreated add two separate conditions, which allows two bounds on one
			/// column.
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

			#region WhereParameterTearOff Class
			/// <summary>
			/// Every property getter here builds a new WhereParameter and adds it to the query
			/// owned by the entity of the enclosing clause.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter TalratixCode
				{
					get
					{
                        WhereParameter param = null;
                        // The provider is chosen from the connection string. Text containing
                        // "CONNECT_DATA=" selects the Oracle parameter type; anything else falls
                        // back to the OleDb type.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            param = new WhereParameter(ColumnNames.TalratixCode, ParametersOracle.TalratixCode);
                        }
                        else
                        {  
                            //Access
                            param = new WhereParameter(ColumnNames.TalratixCode, Parameters.TalratixCode);
                        }
                        // Every read of this tear-off property adds a new parameter to the query.
                        // WhereClause caches the first one so that repeated reads of
                        // Where.TalratixCode do not keep adding conditions.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					}
				}

				public WhereParameter Column
				{
					get
					{
                        WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            param = new WhereParameter(ColumnNames.Column, ParametersOracle.Column);
                        }
                        else
                        {  
                            //Access
                            param = new WhereParameter(ColumnNames.Column, Parameters.Column);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					}
				}

				public WhereParameter DateCreated
				{
					get
					{
                        WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            param = new WhereParameter(ColumnNames.DateCreated, ParametersOracle.DateCreated);
                        }
                        else
                        {  
                            //Access
                            param = new WhereParameter(ColumnNames.DateCreated, Parameters.DateCreated);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					}
				}

				public WhereParameter ImportCode
				{
					get
					{
                        WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            param = new WhereParameter(ColumnNames.ImportCode, ParametersOracle.ImportCode);
                        }
                        else
                        {  
                            //Access
                            param = new WhereParameter(ColumnNames.ImportCode, Parameters.ImportCode);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					}
				}

				/// <summary>
				/// The tear-off reads the entity through this field, and the entity field of
				/// WhereClause is private but visible here because this class is nested inside
				/// WhereClause.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion
		
			private WhereParameter talratixCode;
			private WhereParameter column;
			private WhereParameter dateCreated;
			private WhereParameter importCode;
			private WhereParameterTearOff tearOff;
			
			private DataEntity entity;
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// This mirrors WhereClause for aggregate parameters: cached per column on first read, and
		/// uncached through TearOff.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public AggregateParameter TalratixCode
			{
				get
				{
					if(talratixCode == null)
					{
						talratixCode = TearOff.TalratixCode;
					}
					return talratixCode;
				}
			}

			public AggregateParameter Column
			{
				get
				{
					if(column == null)
					{
						column = TearOff.Column;
					}
					return column;
				}
			}

			public AggregateParameter DateCreated
			{
				get
				{
					if(dateCreated == null)
					{
						dateCreated = TearOff.DateCreated;
					}
					return dateCreated;
				}
			}

			public AggregateParameter ImportCode
			{
				get
				{
					if(importCode == null)
					{
						importCode = TearOff.ImportCode;
					}
					return importCode;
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

			#region AggregateParameterTearOff Class
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter TalratixCode
				{
					get
					{
						// Aggregate parameters carry only the column name, so unlike the where
						// tear-off they do not depend on the connection string.
						AggregateParameter param = new AggregateParameter(ColumnNames.TalratixCode);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Column
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Column);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter DateCreated
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.DateCreated);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter ImportCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ImportCode);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				private AggregateClause aggregateClause;
			}
			#endregion
		
			private AggregateParameter talratixCode;
			private AggregateParameter column;
			private AggregateParameter dateCreated;
			private AggregateParameter importCode;
			private AggregateParameterTearOff tearOff;
			
			private DataEntity entity;
		}
		#endregion
		
		#region HavingClause
		/// <summary>
		/// This mirrors AggregateClause for HAVING conditions, with the same caching and the same
		/// query ownership.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public HavingParameter TalratixCode
			{
				get
				{
					if(talratixCode == null)
					{
						talratixCode = TearOff.TalratixCode;
					}
					return talratixCode;
				}
			}

			public HavingParameter Column
			{
				get
				{
					if(column == null)
					{
						column = TearOff.Column;
					}
					return column;
				}
			}

			public HavingParameter DateCreated
			{
				get
				{
					if(dateCreated == null)
					{
						dateCreated = TearOff.DateCreated;
					}
					return dateCreated;
				}
			}

			public HavingParameter ImportCode
			{
				get
				{
					if(importCode == null)
					{
						importCode = TearOff.ImportCode;
					}
					return importCode;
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

			#region HavingParameterTearOff Class
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter TalratixCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.TalratixCode);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Column
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Column);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter DateCreated
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.DateCreated);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter ImportCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ImportCode);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				private HavingClause havingClause;
			}
			#endregion
	
			private HavingParameter talratixCode;
			private HavingParameter column;
			private HavingParameter dateCreated;
			private HavingParameter importCode;
			private HavingParameterTearOff tearOff;
			
			private DataEntity entity;
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// These are the database column names, used as DataTable column names and as SourceColumn
		/// for every command parameter. Each entry is the reverse of an entry in ColumnDBNames.
		/// </summary>
		public class ColumnNames
        {
			public static string TalratixCode { get { return "BFM_TALRATIX_CODE"; } }  
			public static string Column { get { return "BFM_COLUMN"; } }  
			public static string DateCreated { get { return "BFM_DATE_CREATED"; } }  
			public static string ImportCode { get { return "BFM_IMPORT_CODE"; } }  
		}
		#endregion
		
		#region ColumnDBNames
        /// <summary>
        /// Property names here are database column names and the values are friendly names, which
        /// is the shape GetColumnFriendlyName reflects over. A new table column needs matching
        /// entries in both classes.
        /// </summary>
        public class ColumnDBNames
        {
			public static string BFM_TALRATIX_CODE { get { return "TalratixCode"; } }
			public static string BFM_COLUMN { get { return "Column"; } }
			public static string BFM_DATE_CREATED { get { return "DateCreated"; } }
			public static string BFM_IMPORT_CODE { get { return "ImportCode"; } }
		}
		#endregion		
		
		#region Private Properties
		
		/// <summary>
		/// The property names of this class double as the friendly column names in GetTable, and
		/// the sizes given here (20, 50, 50) are reported as the column sizes in that metadata.
		/// </summary>
		protected class Parameters
		{
		
			public static OleDbParameter TalratixCode
			{
				get
				{
					// A new instance is returned on every read, so each command and each metadata
					// walk gets its own parameter object.
					return new OleDbParameter("@BFM_TALRATIX_CODE", OleDbType.VarWChar, 20);
				}
			}
		
			public static OleDbParameter Column
			{
				get
				{
					return new OleDbParameter("@BFM_COLUMN", OleDbType.VarWChar, 50);
				}
			}
		
			public static OleDbParameter DateCreated
			{
				get
				{
					return new OleDbParameter("@BFM_DATE_CREATED", OleDbType.DBTimeStamp);
				}
			}
		
			public static OleDbParameter ImportCode
			{
				get
				{
					return new OleDbParameter("@BFM_IMPORT_CODE", OleDbType.VarWChar, 50);
				}
			}
			
		}

        protected class ParametersOracle
        {

            public static OracleParameter TalratixCode
            {
                get
                {
                    // Oracle binds these by position, not by name, so the "@" names have no effect
                    // on which placeholder a parameter fills.
                    return new OracleParameter("@BFM_TALRATIX_CODE", OracleDbType.NVarchar2, 20);
                }
            }

            public static OracleParameter Column
            {
                get
                {
                    return new OracleParameter("@BFM_COLUMN", OracleDbType.NVarchar2, 50);
                }
            }

            public static OracleParameter DateCreated
            {
                get
                {
                    // Oracle's Date type is used for the creation date, whereas the OleDb side
                    // uses DBTimeStamp.
                    return new OracleParameter("@BFM_DATE_CREATED", OracleDbType.Date);
                }
            }

            public static OracleParameter ImportCode
            {
                get
                {
                    return new OracleParameter("@BFM_IMPORT_CODE", OracleDbType.NVarchar2, 50);
                }
            }

        }
		#endregion

        #region CodeColumns
        /// <summary>
        /// This class declares no code properties, so every reflection lookup in GetCodeColumn
        /// finds nothing.
        /// </summary>
        public class _BorrowerFileMapCodes
        {
            public _BorrowerFileMapCodes()
            {
            }
        }
        #endregion CodeColumns

        #region CodeColumnValues
        /// <summary>
        /// GetCodeColumnData creates this class by reflection and reads one property per code
        /// column from it. The connection strings it receives are stored on the DataEntityCodes
        /// base.
        /// </summary>
        public class _BorrowerFileMapCodeValues : DataEntityCodes
        {
            string db = string.Empty;
            
            //Architecture Independent
            public _BorrowerFileMapCodeValues()
            {
                // This constructor leaves the four connection strings unset; GetCodeColumnData
                // never uses it.
                this.db = string.Empty;
            }

            //Architecture Dependant
            public _BorrowerFileMapCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                // GetCodeColumnData selects this constructor by its four string parameters and
                // passes the strings in CAT, LIB, LOCAL, STATS order. That order has to match the
                // assignments below.
                this.db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion

	}
	
}
