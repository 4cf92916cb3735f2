/*
 * Gives data access to the SUPPLIER_RESPONSE table, which has two string columns: SUR_RESP_CODE,
 * the key, and SUR_RESP_TEXT. Properties read and write row values through the base class, keyed
 * by the database names in ColumnNames. For both OleDb and Oracle, the class builds insert, update
 * and delete commands whose parameters are bound to DataRow versions. The Where, Aggregate and
 * Having objects are created lazily, and their tear-off getters register a new parameter on the
 * entity's Query on every access; FlushData discards them. Reflection helpers translate between
 * database and friendly column names and build Table metadata, and SetCodeColumns must run
 * straight after a load because it renames the loaded DataTable's columns.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
#endregion

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'SUPPLIER_RESPONSE' table
	/// </summary>
	public abstract class _SupplierResponse : DataEntity
	{
		#region Constructors		
        /// <summary>
        /// Initializes a new instance of the <see cref="_SupplierResponse"/> class.
        /// </summary>
        public _SupplierResponse()
        {
            // Every SQL builder below concatenates this name, so it is the single place the target
            // table is set.
            this.Table = "SUPPLIER_RESPONSE";
            this.IsView = false;
            // The same CAT database is reported as the owning database by GetTable and
            // GetTableAndCodeValues.
            this.DatabaseValue = TalratixDatabase.CAT;
            // While this stays false, GetCodeColumn and GetCodeColumnData return empty results and
            // SetCodeColumns only renames columns; the code-description work runs only if a caller
            // sets it to true.
            this.CodeColumns = false;
        }
		
		#endregion

		#region Properties
				
		/// <summary>
		/// Maps to 'SUPPLIER_RESPONSE'.'SUR_RESP_CODE'<br/>
		/// Primary Key, Not Null.
		/// </summary>
        public string Code
        {
            // The base class is keyed by the database column name, so Code reads the
            // "SUR_RESP_CODE" value of the current row.
            get { return base.GetString( _SupplierResponse.ColumnNames.Code ); }
            set { base.SetString( _SupplierResponse.ColumnNames.Code, value ); }
        }

		/// <summary>
		/// Maps to 'SUPPLIER_RESPONSE'.'SUR_RESP_TEXT'<br/>
		/// Not Null.
		/// </summary>
        public string Name
        {
            get { return base.GetString( _SupplierResponse.ColumnNames.Name ); }
            set { base.SetString( _SupplierResponse.ColumnNames.Name, value ); }
        }

		#endregion

		#region WhereParameter TearOff's
		/// <summary>
		/// Cached per entity and reset to null by FlushData, so the filters built through it last
		/// until the next flush.
		/// </summary>
		private WhereClause whereClause;
		
		/// <summary>
		/// Gets the WhereParameterCollection clause object.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// The first access creates the clause and later accesses return the same instance,
				// so its cached parameters persist between calls.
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
		
		/// <summary>
		/// Gets the AggregateParameterCollection clause object.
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
		/// Cached the same way as whereClause and cleared by FlushData.
		/// </summary>
		private HavingClause havingClause;
		
		/// <summary>
		/// Gets the HavingParameterCollection clause object.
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
		
		#endregion

        /// <summary>
        /// Flushes any data filters that have been set previously in the calling code
        /// </summary>
        public override void FlushData()
        {
            // The clause objects are dropped before the base flush, so the next Where, Aggregate
            // or Having access builds new objects instead of handing back parameters cached
            // against the old query.
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }

        /// <summary>
        /// Given the database name, will return the friendly name of the column.
        /// </summary>
        /// <param name="colName">The database name, for example 'First_Name'</param>
        /// <returns>An empty string if the name is not found, otherwise it returns the friendly name for example, 'FirstName'</returns>
        public string GetColumnFriendlyName(string colName)
        {
            // GetProperty matches case-sensitively, so "SUR_RESP_TEXT" yields "Name", while
            // "sur_resp_text" or an unknown name yields an empty string.
            PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);

            if (info == null)
            {
                return String.Empty;
            }

            // The properties are static, which is why no target instance is passed.
            return (string)info.GetValue(null, null);
        }

        /// <summary>
        /// Given the friendly name, will return the database name of the column.
        /// </summary>
        /// <param name="colName">The friendly name, for example 'FirstName'</param>
        /// <returns>An empty string if the name is not found, otherwise it returns the database name for example, 'First_Name'</returns>
        public string GetColumnDBName(string colName)
        {
            // This is the reverse lookup through ColumnNames, so "Name" yields "SUR_RESP_TEXT" and
            // an unknown name yields an empty string.
            PropertyInfo info = typeof(ColumnNames).GetProperty(colName);

            if (info == null)
            {
                return String.Empty;
            }

            return (string)info.GetValue(null, null);
        }

        /// <summary>
        /// Returns the codes defined for the given code column, or an empty dictionary if there are none
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // This empty dictionary is what the caller receives when CodeColumns is false or no
            // matching property exists; _SupplierResponseCodes declares no properties, so the
            // lookup finds nothing here.
            Dictionary<string, string> codes = new Dictionary<string, string>();

            if (this.CodeColumns)
            {
                PropertyInfo info = typeof(_SupplierResponseCodes).GetProperty(colName);

                if (info != null)
                {
                    // A matching property would have to return a Dictionary<string, string>,
                    // because the cast assumes it.
                    codes = (Dictionary<string, string>)info.GetValue(null, null);
                }
            }

            return codes;
        }

        /// <summary>
        /// Returns the table schema and code values if they are exist
        /// </summary>
        /// <returns>Table</returns>
        public Table GetTable()
        {
            // Builds column metadata without touching any database; compare GetTableAndCodeValues,
            // which also loads code values.
            List<Column> columns = new List<Column>();

            //get all the propertys defined in the Parameters class
            PropertyInfo[] info = typeof(Parameters).GetProperties();

            if (info.Length > 0)
            {
                for (int i = 0; i < info.Length; i++)
                {
                    //get the database name of the column
                    string name = info[i].Name;
                    // The Parameters property name is the friendly name, so "Code" becomes dbName
                    // "SUR_RESP_CODE". This works only while Parameters and ColumnNames declare
                    // the same property names.
                    string dbName = this.GetColumnDBName(name);

                    //get parameter values of DbType, Size, Precision and Scale 
                    OleDbParameter param = (OleDbParameter)info[i].GetValue(null, null);

                    // OleDbType.VarWChar surfaces as DbType.String, and the size is 3 for Code and
                    // 100 for Name.
                    string type = param.DbType.ToString();

                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(name);

                    // Code values are left empty here; only GetTableAndCodeValues queries them.
                    CodeValues codeValues = new CodeValues();

                    Column column = new Column(dbName, name, type, size, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }

            // The arguments are the friendly table name, the database table name, the owning
            // database as text, a false flag and the collected columns.
            Table table = new Table("SupplierResponse", "SUPPLIER_RESPONSE", TalratixDatabase.CAT.ToString(), false, columns);
            return table;
        }

        /// <summary>
        /// Works like GetTable, except that each column's code values come from GetCodeColumnData
        /// using the four connection strings. SetCodeColumns calls this when no Table is supplied.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            //get all the propertys defined in the Parameters class
            PropertyInfo[] info = typeof(Parameters).GetProperties();

            if (info.Length > 0)
            {
                for (int i = 0; i < info.Length; i++)
                {
                    //get the database name of the column
                    string name = info[i].Name;
                    string dbName = this.GetColumnDBName(name);

                    //get parameter values of DbType, Size, Precision and Scale 
                    OleDbParameter param = (OleDbParameter)info[i].GetValue(null, null);

                    string type = param.DbType.ToString();

                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(name);

                    // With CodeColumns false, this returns an empty CodeValues for every column.
                    CodeValues codeValues = this.GetCodeColumnData(name, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column column = new Column(dbName, name, type, size, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }

            Table table = new Table("SupplierResponse", "SUPPLIER_RESPONSE", TalratixDatabase.CAT.ToString(), false, columns);
            return table;
        }

        /// <summary>
        /// This method will return code values for the codeColumn name "colName" if it exist in the Dictionary "codes",
        /// reading them from the nested code values class created with the supplied connection strings.
        /// </summary>
        /// <param name="colName">"Title"</param>
        /// <param name="codes">Dictionary</param>
        /// <returns>CodeValues</returns>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            //object to be returned
            CodeValues codeValues = new CodeValues();

            // Both guards must pass before any reflection or database work happens; with codes
            // null and CodeColumns true, the Count check throws.
            if (CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type t = typeof(_SupplierResponse);

                    /*  By convention the nested class that holds the static values is called "ClassNameCodeValues"  */
                    Type nested = t.GetNestedType("_SupplierResponseCodeValues");
                    object[] oParams = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] typeParams = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

                    object o = nested.GetConstructor(typeParams).Invoke(oParams);
                    // The property is looked up by the friendly column name on the nested class,
                    // and its value is cast to Dictionary<object, object>.
                    PropertyInfo info = typeof(_SupplierResponseCodeValues).GetProperty(colName);
                    Dictionary<object,object> cv = (Dictionary<object, object>)info.GetValue(o, null);

                    // Only a non-empty set of values is added, so an empty result looks the same
                    // to callers as a column without codes.
                    if (cv.Count > 0)
                    {
                        codeValues.Add(colName, cv);
                    }
                }
            }

            return codeValues;
        }

        /// <summary>
        /// This method will rename the columns to their friendly names and
        /// optionaliy can add description columns for the code columns
        /// whose codes differ from their display values.
        /// This method has to be called directly after the the Db method is called e.g. .LoadAll()
        /// </summary>
        /// <param name="addCodes"></param>
        /// <returns>The number of rows</returns>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {

            string colName = string.Empty;

            // Rename column names with their friendly names 
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // Loaded columns arrive under database names, and this loop renames them, for
                // example "SUR_RESP_CODE" to "Code". Columns without an entry in ColumnDBNames,
                // such as aggregate aliases, keep their names.
                colName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

                if (!String.IsNullOrEmpty(colName))
                {
                    this.DataTable.Columns[i].ColumnName = colName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // If the caller passes a Table already built by GetTableAndCodeValues, the
                    // code values are not fetched again; with null, they are fetched here.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    }

                    List<CodeValues> newCodeValues = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column column = seletedTable.Columns[i];

                        bool codeValuDiffers = false;

                        // The check uses FriendlyName, which matches only because the renaming
                        // loop above has already run; that is why this step must come after it.
                        if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            codeValuDiffers = false;

                            foreach (KeyValuePair<string, string> kv in column.CodeValues.Codes)
                            {
                                // A description column is added only when some code differs from
                                // its display value; for example, {"A":"A"} adds nothing, while
                                // {"A":"Active"} adds a column.
                                if (!kv.Key.Equals(kv.Value))
                                {
                                    codeValuDiffers = true;
                                    break;
                                }
                            }

                            //if the user has chosen to add codes
                            if (codeValuDiffers)
                            {
                                //add as many code columns as required
                                DataColumn newColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                // The new column, for example "CodeDesc", is appended at the end
                                // of the table with every row's value initially null.
                                this.DataTable.Columns.Add(newColumn);

                                //store the code to retrieve its value
                                CodeValues values = new CodeValues();
                                // The stored key is the description column's name, which the
                                // substitution loop later matches.
                                values.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                newCodeValues.Add(values);
                            }
                        }
                    }

                    //proceed with the substitaion
                    if (newCodeValues.Count > 0)
                    {
                        string colDesc = String.Empty;
                        string colA = String.Empty;
                        string colValue = String.Empty;

                        // Every row is visited, and within it every column whose name ends in
                        // "Desc" is matched case-insensitively against the stored description
                        // keys.
                        for (int j = 0; j < this.DataTable.Rows.Count; j++)
                        {
                            DataRow row = this.DataTable.Rows[j];

                            for (int i = 0; i < this.DataTable.Columns.Count; i++)
                            {
                                colDesc = this.DataTable.Columns[i].ColumnName;

                                if (colDesc.EndsWith("Desc"))
                                {
                                    //find the column
                                    CodeValues codeVals = newCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

                                    if (codeVals != null)
                                    {
                                        // Removing the four characters of "Desc" gives the source
                                        // column, so "CodeDesc" maps back to "Code".
                                        colA = colDesc.Remove(colDesc.Length - 4);

                                        //retrieve the value
                                        try
                                        {
                                            // The cast throws on DBNull or a non-string value, and
                                            // the dictionary lookup throws for a code it does not
                                            // contain.
                                            colValue = (string)row[colA];
                                            row[colDesc] = codeVals.Codes[colValue];
                                        }
                                        catch //incase nor column name or something else goes wrong
                                        {
                                            // On any failure, the description falls back to the
                                            // raw code, so the row always gets a value.
                                            row[colDesc] = row[colA];

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns the loaded row count whether or not any columns were added.
            return this.DataTable.Rows.Count;
        }

        #region Update and Delete Commands

        #region SQL

        /// <summary>
        /// Creates a SQL insert command for the current object
        /// </summary>
        /// <returns>OleDbCommand</returns>
        protected override OleDbCommand CreateInsertCommand()
        {
            // OleDb binds "?" placeholders by position, so the parameters must be added in the
            // same order as the column list.
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(SUR_RESP_CODE, SUR_RESP_TEXT)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?)");
            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;

            // Each parameter gets a fresh instance from Parameters, because one parameter object
            // cannot sit in two commands' collections.
            param = cmd.Parameters.Add(Parameters.Code);
            // When an adapter saves, it reads each value from the row column named by
            // SourceColumn, which is a database name; columns renamed by SetCodeColumns no longer
            // match it.
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Name);
            param.SourceColumn = ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;


            return cmd;
        }

        /// <summary>
        /// Creates a SQL update command for the current object
        /// </summary>
        /// <returns>OleDbCommand</returns>
        protected override OleDbCommand CreateUpdateCommand()
        {
            // The key is both set and used in the WHERE clause, so a row whose code changed can
            // still be located.
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("SUR_RESP_CODE = ?,");
            sb.AppendLine("SUR_RESP_TEXT = ?");
            sb.AppendLine("Where");
            sb.AppendLine("SUR_RESP_CODE = ?");

            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Name);
            param.SourceColumn = ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;

            // The third placeholder takes the Original version: when "AB" is edited to "CD", the
            // command sets SUR_RESP_CODE to 'CD' where it is currently 'AB'.
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Original;
            
            return cmd;
        }

        /// <summary>
        /// Creates a SQL delete command for the current object
        /// </summary>
        /// <returns>OleDbCommand</returns>
        protected override OleDbCommand CreateDeleteCommand()
        {
            // Deleted rows have no Current version, so the key must come from the Original one.
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("SUR_RESP_CODE = ?");

            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;

            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        #endregion

        #region Oracle

        /// <summary>
        /// Creates an Oracle insert command for the current object
        /// </summary>
        /// <returns>OracleCommand</returns>
        protected override OracleCommand CreateInsertCommandO()
        {
            // ODP.NET binds by position by default, so ":1" and ":2" receive the parameters in the
            // order added, whatever their "@" names are.
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(SUR_RESP_CODE, SUR_RESP_TEXT)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2)");
            cmd.CommandText = sb.ToString();

            // The array only keeps references so that SourceColumn and SourceVersion can be set
            // after each Add.
            OracleParameter[] param = new OracleParameter[2];

            param[0] = cmd.Parameters.Add(ParametersOracle.Code);
            param[0].SourceColumn = ColumnNames.Code;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(ParametersOracle.Name);
            param[1].SourceColumn = ColumnNames.Name;
            param[1].SourceVersion = DataRowVersion.Current;
            

            return cmd;
        }

        /// <summary>
        /// Creates an Oracle update command for the current object
        /// </summary>
        /// <returns>OracleCommand</returns>
        protected override OracleCommand CreateUpdateCommandO()
        {
            // Mirrors the OleDb update, with ":3" taking the Original key.
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("SUR_RESP_CODE = :1,");
            sb.AppendLine("SUR_RESP_TEXT = :2");
            sb.AppendLine("Where");
            sb.AppendLine("SUR_RESP_CODE = :3");

            cmd.CommandText = sb.ToString();

            OracleParameter[] param = new OracleParameter[3];
            param[0] = cmd.Parameters.Add(ParametersOracle.Code);
            param[0].SourceColumn = ColumnNames.Code;
            param[0].SourceVersion = DataRowVersion.Current;

            param[1] = cmd.Parameters.Add(ParametersOracle.Name);
            param[1].SourceColumn = ColumnNames.Name;
            param[1].SourceVersion = DataRowVersion.Current;

            param[2] = cmd.Parameters.Add(ParametersOracle.Code);
            param[2].SourceColumn = ColumnNames.Code;
            param[2].SourceVersion = DataRowVersion.Original;
            

            return cmd;
        }

        /// <summary>
        /// Creates an Oracle delete command for the current object
        /// </summary>
        /// <returns>OracleCommand</returns>
        protected override OracleCommand CreateDeleteCommandO()
        {
            // Mirrors the OleDb delete and binds the key's Original version.
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("SUR_RESP_CODE = :1");

            cmd.CommandText = sb.ToString();

            OracleParameter[] param = new OracleParameter[1];

            param[0] = cmd.Parameters.Add(ParametersOracle.Code);
            param[0].SourceColumn = ColumnNames.Code;
            param[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        #endregion

        #endregion

        #region Where Clause
        /// <summary>
        /// Holds the entity so that its tear-off can reach the entity's Query and connection
        /// string.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
		
		    #region Where Parameters
            public WhereParameter Code
            {
                get
                {
                    // The first access goes through the tear-off, which adds the parameter to the
                    // Query once; later accesses return the cached parameter without adding
                    // another condition.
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

            private DataEntity entity;
            private WhereParameter code;
            private WhereParameter name;

            #endregion
		
		    #region WhereParameterTearOff's
		    /// <summary>
		    /// Unlike WhereClause's cached properties, this class's getters build and register a
		    /// new parameter on every access, so reading TearOff.Code twice adds two conditions.
		    /// </summary>
		    public class WhereParameterTearOff
		    {
			    public WhereParameterTearOff(WhereClause whereClause)
			    {
				     this.whereClause = whereClause;
			    }

                #region Where Parameter TearOff's
                public WhereParameter Code
                {
                    get
                    {
                        WhereParameter parameter;

                        // A connection string containing "CONNECT_DATA=" (a case-sensitive match)
                        // selects the Oracle parameter type; any other string selects OleDb.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_SupplierResponse.ColumnNames.Code, ParametersOracle.Code);                         
                        }
                        else
                        {                        
                            parameter = new WhereParameter(_SupplierResponse.ColumnNames.Code, Parameters.Code);
                        }

                        // Registration happens before the caller receives the parameter, so the
                        // caller's later changes to it act on the parameter that is already in the
                        // query.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
                public WhereParameter Name
                {
                    get
                    {
                        WhereParameter parameter;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_SupplierResponse.ColumnNames.Name, ParametersOracle.Name);
                        }
                        else
                        {
                            parameter = new WhereParameter(_SupplierResponse.ColumnNames.Name, Parameters.Name);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
                #endregion
		
			    /// <summary>
			    /// This is a public field, and through it the getters reach the private entity
			    /// field of the enclosing WhereClause.
			    /// </summary>
			    public _SupplierResponse.WhereClause whereClause;
		    }
		
		    #endregion
		
		    /// <summary>
		    /// Created on first use and kept for the life of this WhereClause.
		    /// </summary>
		    private WhereParameterTearOff tearOff;
			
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
        }
        #endregion

        #region Aggregate Clause
        /// <summary>
        /// Follows the same caching pattern as WhereClause, but aggregate parameters carry only the
        /// column name and have no database-specific parameter object.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
		
		    #region AggregateParameters
		
            public AggregateParameter Code
            {
                get
                {
                    // Caches the first tear-off result, so the aggregate for this column is added
                    // to the Query only once through this property.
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
            
            private DataEntity entity;
            private AggregateParameter code;
            private AggregateParameter name;

            #endregion
		
		    #region AggregateParameterTearOff's
		    public class AggregateParameterTearOff
		    {
			
			    public AggregateParameterTearOff(AggregateClause aggregateClause)
			    {
				    this.aggregateClause = aggregateClause;
            }

                #region AggregateParameterTearOff's

                public AggregateParameter Code
                {
                    get
                    {
                        // Each access adds a new aggregate on SUR_RESP_CODE to the entity's Query.
                        AggregateParameter p = new AggregateParameter(_SupplierResponse.ColumnNames.Code);
                        this.aggregateClause.entity.Query.AddAggregateParameter(p);
                        return p;
                    }
                }
                public AggregateParameter Name
                {
                    get
                    {
                        AggregateParameter p = new AggregateParameter(_SupplierResponse.ColumnNames.Name);
                        this.aggregateClause.entity.Query.AddAggregateParameter(p);
                        return p;
                    }
                }
                #endregion
		
                private AggregateClause aggregateClause;
		    
            }		
		    #endregion
		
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
        }
        #endregion
        
        #region HavingClause
        /// <summary>
        /// Follows the same pattern as AggregateClause, registering the parameters on the Query's
        /// having list.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
		
		    #region AggregateParameters
		
            public HavingParameter Code
            {
                get
                {
                    // Caches the first tear-off result, so this column's having parameter is added
                    // only once through this property.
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
            
            private DataEntity entity;
            private HavingParameter code;
            private HavingParameter name;

            #endregion
		
		    #region HavingParameterTearOff's
		    public class HavingParameterTearOff
		    {
			
			    public HavingParameterTearOff(HavingClause havingClause)
			    {
				    this.havingClause= havingClause;
                }

                #region HavingParameterTearOff's
		
                public HavingParameter Code
                {
                    get
                    {
                        // Each access adds a new having parameter on SUR_RESP_CODE to the Query.
                        HavingParameter p = new HavingParameter(_SupplierResponse.ColumnNames.Code);
                        this.havingClause.entity.Query.AddHavingParameter(p);
                        return p;
                    }
                }
                public HavingParameter Name
                {
                    get
                    {
                        HavingParameter p = new HavingParameter(_SupplierResponse.ColumnNames.Name);
                        this.havingClause.entity.Query.AddHavingParameter(p);
                        return p;
                    }
                }
                #endregion
		
                private HavingClause havingClause;

            }		

		    #endregion
		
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
        }
        #endregion
       
        #region ColumnNames
        /// <summary>
        /// Maps friendly names to database names. These names feed the properties, the SourceColumn
        /// settings and, by reflection, GetColumnDBName.
        /// </summary>
        public class ColumnNames
        {
            public static string Code
            {
                get { return "SUR_RESP_CODE"; }
            }

            public static string Name
            {
                get { return "SUR_RESP_TEXT"; }
            }
        }
        #endregion
    
        #region ColumnDBNames
        /// <summary>
        /// Maps database names to friendly names; the property names must equal the database column
        /// names exactly, because GetColumnFriendlyName looks them up by reflection.
        /// </summary>
        public class ColumnDBNames
        {
          
            public static string SUR_RESP_CODE
            {
                get { return "Code"; }
            }

            public static string SUR_RESP_TEXT
            {
                get { return "Name"; }
            }
        }
        #endregion
			
        #region Parameters
        /// <summary>
        /// Each getter returns a new OleDbParameter with the column's type and width, and GetTable
        /// reads the same values as column metadata.
        /// </summary>
        protected class Parameters
        {
           public static OleDbParameter Code
            {
                get { return new OleDbParameter("@SUR_RESP_CODE", OleDbType.VarWChar, 3); }
            }

            public static OleDbParameter Name
            {
                get { return new OleDbParameter("@SUR_RESP_TEXT", OleDbType.VarWChar, 100); }
            }
        }	
        #endregion
		
        #region ParametersOracle
        /// <summary>
        /// These are the Oracle counterparts, which use NVarchar2 with the same widths of 3 and
        /// 100.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Code
            {
                get { return new OracleParameter("@SUR_RESP_CODE", OracleDbType.NVarchar2, 3); }
            }

            public static OracleParameter Name
            {
                get { return new OracleParameter("@SUR_RESP_TEXT", OracleDbType.NVarchar2, 100); }
            }
        }	
        #endregion		

        #region _SupplierResponseCodes

        /// <summary>
        /// Holds the codes of the code columns of this table; this table has none.
        /// </summary>
        public class _SupplierResponseCodes
        {

        }
        #endregion

        #region _SupplierResponseCodeValues
        /// <summary>
        /// Holds the code values of the code columns of this table, read with the
        /// supplied connection strings to the four databases.
        /// </summary>
        public class _SupplierResponseCodeValues : DataEntityCodes
        {
            string db = string.Empty;

            public _SupplierResponseCodeValues() 
            {
                db = string.Empty;
            }

            /// <summary>
            /// GetCodeColumnData invokes this constructor by reflection with four strings in the
            /// order CAT, LIB, LOCAL, STATS, and it stores them on the base class for the
            /// code-value lookups.
            /// </summary>
            public _SupplierResponseCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)        
            {
                db = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;                
                
            }
        }



        #endregion END ClassNameCodeValues
    }
}
