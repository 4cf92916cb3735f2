/*
 * Maps rows of the CHECKDIGITS table onto a DataEntity subclass. Typed properties read and write
 * the current row through the base class, keyed by database column name. Nested clause classes add
 * where, aggregate and having conditions to the entity's Query. The command builders supply
 * insert, update and delete commands in an OleDb form with question-mark placeholders and an
 * Oracle form with numbered ones, both bound to DataTable columns through SourceColumn and row
 * versions. Reflection over the nested ColumnNames, ColumnDBNames and Parameters classes yields
 * database names, friendly names and column metadata, so those classes must keep matching property
 * names.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Reflection;
using System.Data.SqlClient;

using Talratix.Data;
using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

#endregion
namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'CHECKDIGITS' table
	/// </summary>
	public abstract class _CheckDigits : DataEntity
	{
		#region Constructors

		/// <summary>
		/// Sets the table identity the base class works from. CD_UNIQUE is the key that the update
		/// and delete commands filter on. CodeColumns false makes GetCodeColumn, GetCodeColumnData
		/// and the description step of SetCodeColumns do nothing until it is switched on. The
		/// CHECK_SYSTAB pair is handed to the base class as it stands and is not read anywhere in
		/// this class.
		/// </summary>
		public _CheckDigits()
		{
			this.Table = "CHECKDIGITS";
			this.IsView = false;

            // GetTable and GetTableAndCodeValues report TalratixDatabase.LIB as the database too,
            // so changing the database here means changing it there as well.
            this.DatabaseValue = TalratixDatabase.LIB;

			this.CodeColumns = false;
			// Must stay equal to ColumnNames.Id, because the commands below key on that column
			// name and not on this property.
			this.UniqueIdColumn = "CD_UNIQUE";

			this.SystabTable = "CHECK_SYSTAB";
			this.SystabColumn = "UNIQUE_NO";
		}

		#endregion

		#region Public Properties
		
		/// <summary>
		/// Each property below reads or writes one column of the current row through the base
		/// class, keyed by the database column name from ColumnNames. For example, EndCharacters
		/// reaches CD_END_CHARS. Integer columns come back as nullable ints, so a missing value
		/// appears as null rather than zero.
		/// </summary>
		public System.Nullable<int> EndCharacters
		{
			get
			{
				return base.GetInt(ColumnNames.EndCharacters);
			}
			set
			{
				base.SetInt(ColumnNames.EndCharacters, value);
			}
		}
		
		/// <summary>
		/// Backed by CD_LEADING, which the OleDb parameter declares as VarWChar of size 10 and the
		/// Oracle parameter as NVarchar2 of size 10.
		/// </summary>
		public string LeadingCharacters
		{
			get
			{
				return base.GetString(ColumnNames.LeadingCharacters);
			}
			set
			{
				base.SetString(ColumnNames.LeadingCharacters, value);
			}
		}
		
		/// <summary>
		/// Backed by CD_LENGTH, an integer column. Inside this class the name Length always means
		/// this column, not a string length.
		/// </summary>
		public System.Nullable<int> Length
		{
			get
			{
				return base.GetInt(ColumnNames.Length);
			}
			set
			{
				base.SetInt(ColumnNames.Length, value);
			}
		}
		
		/// <summary>
		/// Backed by CD_MODULUS, declared as a 32-bit integer in both parameter classes.
		/// </summary>
		public System.Nullable<int> Modulus
		{
			get
			{
				return base.GetInt(ColumnNames.Modulus);
			}
			set
			{
				base.SetInt(ColumnNames.Modulus, value);
			}
		}
		
		/// <summary>
		/// Backed by CD_START_CHARS, an integer column, paired in naming with EndCharacters.
		/// </summary>
		public System.Nullable<int> StartCharacters
		{
			get
			{
				return base.GetInt(ColumnNames.StartCharacters);
			}
			set
			{
				base.SetInt(ColumnNames.StartCharacters, value);
			}
		}
		
		/// <summary>
		/// Backed by CD_TRAILING, declared with size 10 like LeadingCharacters.
		/// </summary>
		public string TrailingCharacters
		{
			get
			{
				return base.GetString(ColumnNames.TrailingCharacters);
			}
			set
			{
				base.SetString(ColumnNames.TrailingCharacters, value);
			}
		}
		
		/// <summary>
		/// Backed by CD_TYPE, which both parameter classes declare with a size of one character.
		/// </summary>
		public string Type
		{
			get
			{
				return base.GetString(ColumnNames.Type);
			}
			set
			{
				base.SetString(ColumnNames.Type, value);
			}
		}
		
		/// <summary>
		/// Backed by CD_UNIQUE, the UniqueIdColumn set in the constructor. The update and delete
		/// commands match rows on the original value of this column, so a changed Id can still be
		/// saved against the row it was loaded from.
		/// </summary>
		public System.Nullable<int> Id
		{
			get
			{
				return base.GetInt(ColumnNames.Id);
			}
			set
			{
				base.SetInt(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Backed by CD_UNUSUAL, a one-character text column in both parameter classes.
		/// </summary>
		public string Unusual
		{
			get
			{
				return base.GetString(ColumnNames.Unusual);
			}
			set
			{
				base.SetString(ColumnNames.Unusual, value);
			}
		}
		
		/// <summary>
		/// Backed by CD_USE, declared with size 25 in both parameter classes.
		/// </summary>
		public string UseAsCheckdigit
		{
			get
			{
				return base.GetString(ColumnNames.UseAsCheckdigit);
			}
			set
			{
				base.SetString(ColumnNames.UseAsCheckdigit, value);
			}
		}
		
		/// <summary>
		/// Backed by CD_WEIGHTS, the widest text column, declared with size 100.
		/// </summary>
		public string Weights
		{
			get
			{
				return base.GetString(ColumnNames.Weights);
			}
			set
			{
				base.SetString(ColumnNames.Weights, value);
			}
		}
		
		#endregion

		#region Where Clause
		
		/// <summary>
		/// Created on first read and then reused until FlushData. Because the same WhereClause is
		/// returned, its cached per-column parameters are too, so reading Where.Type twice
		/// registers one condition, not two.
		/// </summary>
		public _CheckDigits.WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new _CheckDigits.WhereClause(this);
				}
		
				return whereClause;
			}
		}
		
		/// <summary>
		/// Null until Where is first read and again after FlushData.
		/// </summary>
		private _CheckDigits.WhereClause whereClause;
		#endregion
		#region Aggregate Clause
		
		/// <summary>
		/// Lazily created and cached like Where, so each column's aggregate parameter is registered
		/// once per clause instance.
		/// </summary>
		public _CheckDigits.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _CheckDigits.AggregateClause(this);
				}
		
				return aggregateClause;
			}
		}
		
		private _CheckDigits.AggregateClause aggregateClause;
		#endregion

		#region Having Clause

		/// <summary>
		/// Lazily created and cached like Where and Aggregate.
		/// </summary>
		public _CheckDigits.HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new _CheckDigits.HavingClause(this);
				}
		
				return havingClause;
			}
		}
		
		private _CheckDigits.HavingClause havingClause;

        #endregion
		#region Fluent Methodss

        /// <summary>
        /// Drops the three cached clauses before the base flush. Without this step, a cached clause
        /// would hand back parameters that were created and registered before the flush, and would
        /// not register them again with the Query.
        /// </summary>
        public override void FlushData()
        {		
		    whereClause = null;
			aggregateClause = null;	
			havingClause = null;	
		
			base.FlushData();
		}


        /// <summary>
        /// Looks up a static property of ColumnDBNames whose name equals the given database column
        /// name and returns its value. For example, "CD_UNIQUE" gives "Id". The match is
        /// case-sensitive. An unknown name, including one that has already been renamed, gives an
        /// empty string. A null name makes GetProperty throw ArgumentNullException.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo property = typeof(ColumnDBNames).GetProperty(colName);

            if (property == null)
            {
                return String.Empty;
            }
            // The cast holds because every ColumnDBNames property returns a string. Passing null
            // to GetValue works only because those properties are static.
            string retName = (string)property.GetValue(null, null);
            return retName;
        }

        /// <summary>
        /// The inverse of GetColumnFriendlyName, reading ColumnNames instead. For example,
        /// "Weights" gives "CD_WEIGHTS", and an unknown property name gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo property = typeof(ColumnNames).GetProperty(colName);

            if (property == null)
            {
                return String.Empty;
            }
            string retName = (string)property.GetValue(null, null);
            return retName;
        }

        /// <summary>
        /// Returns a new empty dictionary unless CodeColumns is true. Even then, _CheckDigitsCodes
        /// declares no properties, so GetProperty finds nothing and the result stays empty for
        /// every column name. Callers can therefore count on a non-null dictionary.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> retVal = new Dictionary<string, string>();

            if (this.CodeColumns)
            {
            PropertyInfo property = typeof(_CheckDigitsCodes).GetProperty(colName);

            if (property != null)
            {
                // Requires a static property of type Dictionary<string, string>. Any other type
                // would throw here when CodeColumns is true.
                retVal = (Dictionary<string, string>)property.GetValue(null, null);
            }
            }

            return retVal;
        }

        /// <summary>
        /// Builds column metadata without touching the database. Each static property of Parameters
        /// supplies a column: its property name, the matching database name and the provider
        /// settings read from a freshly created OleDbParameter. Code values are left empty. For
        /// example, Weights yields CD_WEIGHTS, type "String" and size 100.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Talratix.Data.Core.Column> columns = new List<Column>();

            // Parameters, ColumnNames and ColumnDBNames are tied together only by property name. A
            // property added to Parameters without a twin in ColumnNames gets an empty database
            // name.
            PropertyInfo[] properties =
            typeof(Parameters).GetProperties();

            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string propName = properties[i].Name;

                    string dbColName = GetColumnDBName(propName);

                    // The cast holds because every Parameters property returns an OleDbParameter.
                    // Each read creates a new parameter object, so nothing here is shared with the
                    // commands.
                    OleDbParameter parameter = (OleDbParameter)properties[i].GetValue(null, null);
                    // Reports the DbType derived from the OleDbType. For example,
                    // OleDbType.Integer shows as "Int32" and VarWChar as "String".
                    string type = parameter.DbType.ToString();
                    int size = parameter.Size;
                    // Precision and Scale are never set in Parameters, so they stay at their
                    // default of zero for every column.
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;

                    Dictionary<string, string> codeColumnDescripts = GetCodeColumn(propName);
                    // An empty CodeValues is passed for each column. Only GetTableAndCodeValues
                    // fills code values.
                    Talratix.Data.Core.CodeValues codeValues = new Core.CodeValues();

                    Talratix.Data.Core.Column cData = new Talratix.Data.Core.Column(dbColName, propName, type, size, precision, scale, codeColumnDescripts, codeValues);
                    columns.Add(cData);
                }
            }

            // The table name and database repeat the constructor's Table and DatabaseValue and
            // should change together with them.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("CheckDigits", "CHECKDIGITS", TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }

        /// <summary>
        /// Does the same as GetTable, except that each column's code values come from
        /// GetCodeColumnData. That call may construct a _CheckDigitsCodeValues with the four
        /// connection strings for each column. With CodeColumns false, or with the empty
        /// descriptions that GetCodeColumn returns, each column gets an empty CodeValues and the
        /// connection strings go unused.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Talratix.Data.Core.Column> columns = new List<Column>();

            PropertyInfo[] properties =
            typeof(Parameters).GetProperties();

            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string propName = properties[i].Name;

                    string dbColName = GetColumnDBName(propName);

                    OleDbParameter parameter = (OleDbParameter)properties[i].GetValue(null, null);
                    string type = parameter.DbType.ToString();
                    int size = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;

                    Dictionary<string, string> codeColumnDescripts = GetCodeColumn(propName);
                    // The descriptions from the previous line gate this call: an empty dictionary
                    // makes GetCodeColumnData return without any reflection.
                    Talratix.Data.Core.CodeValues codeValues = GetCodeColumnData(propName, codeColumnDescripts, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Talratix.Data.Core.Column cData = new Talratix.Data.Core.Column(dbColName, propName, type, size, precision, scale, codeColumnDescripts, codeValues);
                    columns.Add(cData);
                }
            }

            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("CheckDigits", "CHECKDIGITS", TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }

        /// <summary>
        /// When CodeColumns is on and codes has entries, builds a _CheckDigitsCodeValues through
        /// reflection with the four connection strings. It then reads the property named after the
        /// column and stores that dictionary under the column name if it is non-empty. A new
        /// instance is built on every call. A null codes argument throws at the Count check once
        /// CodeColumns is true.
        /// </summary>
        public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            Talratix.Data.Core.CodeValues result = new Core.CodeValues();

            if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type type = typeof(_CheckDigits);
                    // Finds the nested class by its literal name. Renaming the class breaks this
                    // lookup at run time, even though the typeof on the property lookup below
                    // would still compile.
                    Type t = type.GetNestedType("_CheckDigitsCodeValues");
                    object[] objArr = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    // GetConstructor needs an exact parameter match, so this array must mirror the
                    // four-string constructor. A different signature gives null, and Invoke then
                    // throws NullReferenceException.
                    Type[] argTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

                    object retClass = t.GetConstructor(argTypes).Invoke(objArr);
                    // If _CheckDigitsCodeValues has no property named after the column, this
                    // returns null and the GetValue call below throws.
                    PropertyInfo property = typeof(_CheckDigitsCodeValues).GetProperty(colName);
                    // The property must return Dictionary<object, object>. Any other type fails
                    // this cast.
                    Dictionary<object, object> keyValues = (Dictionary<object, object>)property.GetValue(retClass, null);

                    if (keyValues.Count > 0)
                    {
                        result.Add(colName, keyValues);
                    }
                }
            }

            return result;
        }
        
        /// <summary>
        /// Set code values and friendly column names.
        /// </summary>
        /// <param name="addCodes">Should we pull code column information?</param>
        /// <param name="seletedTable">We can pass in a metadata table if we have it instead of building it here.</param>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            // Renames loaded columns from database names to friendly names. For example, CD_TYPE
            // becomes Type. Columns with no ColumnDBNames entry, or ones already renamed, keep
            // their names. This always runs, before the description step, because that step finds
            // columns by FriendlyName.
            string friendlyName = string.Empty;
            for (int c = 0; c < this.DataTable.Columns.Count; c++)
            {
                friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[c].ColumnName);

                if (!string.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[c].ColumnName = friendlyName;
                }
            }

            // Descriptions are added only when both CodeColumns and addCodes are true. The
            // renaming above happens either way.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller-supplied table is reused as given. Otherwise the full metadata is
                    // rebuilt, which can construct a code-value object for each column.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<Talratix.Data.Core.CodeValues> codeDescripts = new List<Core.CodeValues>();
                    for (int t = 0; t < seletedTable.Columns.Count; t++)
                    {
                        Talratix.Data.Core.Column col = seletedTable.Columns[t];

                        bool diff = false;
                        // A column is considered only if it has codes and its friendly-named
                        // column is present in the loaded data. A query that did not select the
                        // column therefore gets no description column.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[t].FriendlyName))
                        {
                            diff = false;

                            // Example: codes {"1":"1","2":"2"} leave diff false and add no column,
                            // while {"A":"Alpha"} sets diff on the first pair.
                            foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
                            {
                                if (!code.Key.Equals(code.Value)) // test to see if the codes and description directory are different so that we don't add a description column if they are the same.
                                {
                                    diff = true;
                                    break;
                                }
                            }

                            if (diff)
                            {
                                // The new column takes the friendly name plus "Desc", for example
                                // TypeDesc, and holds strings. The same name becomes the
                                // CodeColumn key of the entry added to codeDescripts, which is how
                                // the row loop finds it.
                                DataColumn newC = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(newC);

                                Talratix.Data.Core.CodeValues d = new Core.CodeValues();
                                d.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                codeDescripts.Add(d);
                            }
                        }
                    }

                    // This code sets the description fields
                    if (codeDescripts.Count > 0)
                    {
                        string colVal = string.Empty;
                        string colDesc = string.Empty;

                        string newVal = string.Empty;
                        // Visits every row and every column. Only columns whose names end in
                        // "Desc" and that have a codeDescripts entry, matched case-insensitively,
                        // are filled. A data column that merely ends in "Desc" is skipped by the
                        // null check.
                        for (int r = 0; r < this.DataTable.Rows.Count; r++)
                        {
                            DataRow dr = this.DataTable.Rows[r];

                            for (int c = 0; c < this.DataTable.Columns.Count; c++)
                            {
                                colDesc = this.DataTable.Columns[c].ColumnName;

                                if (colDesc.EndsWith("Desc"))
                                {
                                    Talratix.Data.Core.CodeValues cVal = codeDescripts.Find(delegate(Talratix.Data.Core.CodeValues c2)
                                    { return c2.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });

                                    if (cVal != null)
                                    {
                                        // Strips the suffix to reach the source column. For
                                        // example, "TypeDesc" becomes "Type".
                                        colVal = colDesc.Remove(colDesc.Length - "Desc".Length);
                                        // The cast fails for DBNull or non-string values, and the
                                        // lookup can fail for a code with no entry. Any such
                                        // exception falls back to the catch below.
                                        try
                                        {
                                            newVal = (string)dr[colVal];
                                            dr[colDesc] = cVal.Codes[newVal];
                                        }
                                        catch
                                        {
                                            // The fallback copies the raw code into the
                                            // description. For example, "Z" with no entry gives
                                            // TypeDesc "Z", and a DBNull code stays DBNull.
                                            dr[colDesc] = dr[colVal];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns the row count whether or not any column was renamed or described.
            return this.DataTable.Rows.Count;
        }

        #endregion


		#region SqlCommand Builders

        /// <summary>
        /// OleDb binds question-mark markers by position, so parameters must be added in exactly
        /// the order of the column list. The @ names have no effect on binding. SourceColumn values
        /// are database column names, so they line up with the DataTable only while its columns
        /// carry those names.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Insert Into " + this.Table);
			sqlCmd.AppendLine("(CD_END_CHARS, CD_LEADING, CD_LENGTH, CD_MODULUS, CD_START_CHARS, CD_TRAILING, CD_TYPE, CD_UNIQUE, CD_UNUSUAL, CD_USE, CD_WEIGHTS)");
			sqlCmd.AppendLine("Values");
			// Eleven markers, one for each listed column. Adding a column means adding a marker
			// and a parameter at the same position.
			sqlCmd.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");

			cmd.CommandText = sqlCmd.ToString();
			// Every Parameters getter returns a new object, so each command owns its parameters.
			OleDbParameter parm = null;
			
			parm = cmd.Parameters.Add(Parameters.EndCharacters);
			parm.SourceColumn = ColumnNames.EndCharacters;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.LeadingCharacters);
			parm.SourceColumn = ColumnNames.LeadingCharacters;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.Length);
			parm.SourceColumn = ColumnNames.Length;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.Modulus);
			parm.SourceColumn = ColumnNames.Modulus;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.StartCharacters);
			parm.SourceColumn = ColumnNames.StartCharacters;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.TrailingCharacters);
			parm.SourceColumn = ColumnNames.TrailingCharacters;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.Type);
			parm.SourceColumn = ColumnNames.Type;
			parm.SourceVersion = DataRowVersion.Current;
			// The key is written from the row's current value, so the row must already carry its
			// CD_UNIQUE before insert.
			parm = cmd.Parameters.Add(Parameters.Id);
			parm.SourceColumn = ColumnNames.Id;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.Unusual);
			parm.SourceColumn = ColumnNames.Unusual;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.UseAsCheckdigit);
			parm.SourceColumn = ColumnNames.UseAsCheckdigit;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.Weights);
			parm.SourceColumn = ColumnNames.Weights;
			parm.SourceVersion = DataRowVersion.Current;			

			return cmd;
		}
		
		/// <summary>
		/// Sets all eleven columns, including CD_UNIQUE, from current values, then fills the
		/// twelfth marker with the original Id for the WHERE. Example: a row loaded with key 5 and
		/// edited to 7 runs SET CD_UNIQUE = 7 WHERE CD_UNIQUE = 5.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("CD_END_CHARS = ?,");
			sqlCmd.AppendLine("CD_LEADING = ?,");
			sqlCmd.AppendLine("CD_LENGTH = ?,");
			sqlCmd.AppendLine("CD_MODULUS = ?,");
			sqlCmd.AppendLine("CD_START_CHARS = ?,");
			sqlCmd.AppendLine("CD_TRAILING = ?,");
			sqlCmd.AppendLine("CD_TYPE = ?,");
			sqlCmd.AppendLine("CD_UNIQUE = ?,");
			sqlCmd.AppendLine("CD_UNUSUAL = ?,");
			sqlCmd.AppendLine("CD_USE = ?,");
			sqlCmd.AppendLine("CD_WEIGHTS = ?");
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("CD_UNIQUE = ?");

			cmd.CommandText = sqlCmd.ToString();
			OleDbParameter parm = null;
			
			parm = cmd.Parameters.Add(Parameters.EndCharacters);
			parm.SourceColumn = ColumnNames.EndCharacters;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.LeadingCharacters);
			parm.SourceColumn = ColumnNames.LeadingCharacters;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.Length);
			parm.SourceColumn = ColumnNames.Length;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.Modulus);
			parm.SourceColumn = ColumnNames.Modulus;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.StartCharacters);
			parm.SourceColumn = ColumnNames.StartCharacters;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.TrailingCharacters);
			parm.SourceColumn = ColumnNames.TrailingCharacters;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.Type);
			parm.SourceColumn = ColumnNames.Type;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.Id);
			parm.SourceColumn = ColumnNames.Id;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.Unusual);
			parm.SourceColumn = ColumnNames.Unusual;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.UseAsCheckdigit);
			parm.SourceColumn = ColumnNames.UseAsCheckdigit;
			parm.SourceVersion = DataRowVersion.Current;
			parm = cmd.Parameters.Add(Parameters.Weights);
			parm.SourceColumn = ColumnNames.Weights;
			parm.SourceVersion = DataRowVersion.Current;			
			// A second Id parameter, created anew because a parameter object can belong to only
			// one collection. Its Original version holds the key as loaded, not as edited.
			parm = cmd.Parameters.Add(Parameters.Id);
			parm.SourceColumn = ColumnNames.Id;
			parm.SourceVersion = DataRowVersion.Original;

			return cmd;
		}


		/// <summary>
		/// Matches on the key alone. Original is used because a deleted row's current values cannot
		/// be read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("CD_UNIQUE = ?");

			cmd.CommandText = sqlCmd.ToString();
			OleDbParameter parm = null;
			
			parm = cmd.Parameters.Add(Parameters.Id);
			parm.SourceColumn = ColumnNames.Id;
			parm.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

        /// <summary>
        /// Oracle form of the insert, with numbered markers :1 to :11. Parameters are added in
        /// marker order because ODP.NET binds by position unless BindByName is set, and the @ names
        /// do not match the markers anyway.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlCmd = new StringBuilder();
            sqlCmd.AppendLine("Insert Into " + this.Table);
            sqlCmd.AppendLine("(CD_END_CHARS, CD_LEADING, CD_LENGTH, CD_MODULUS, CD_START_CHARS, CD_TRAILING, CD_TYPE, CD_UNIQUE, CD_UNUSUAL, CD_USE, CD_WEIGHTS)");
            sqlCmd.AppendLine("Values");
            // Marker numbers follow the column list, so :8 is CD_UNIQUE and must receive the Id
            // parameter.
            sqlCmd.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11)");

            cmd.CommandText = sqlCmd.ToString();
            // The array only holds references. The command's own Parameters collection is what
            // gets bound.
            OracleParameter[] parm = new OracleParameter[11];

            parm[0] = cmd.Parameters.Add(ParametersOracle.EndCharacters);
            parm[0].SourceColumn = ColumnNames.EndCharacters;
            parm[0].SourceVersion = DataRowVersion.Current;
            parm[1] = cmd.Parameters.Add(ParametersOracle.LeadingCharacters);
            parm[1].SourceColumn = ColumnNames.LeadingCharacters;
            parm[1].SourceVersion = DataRowVersion.Current;
            parm[2] = cmd.Parameters.Add(ParametersOracle.Length);
            parm[2].SourceColumn = ColumnNames.Length;
            parm[2].SourceVersion = DataRowVersion.Current;
            parm[3] = cmd.Parameters.Add(ParametersOracle.Modulus);
            parm[3].SourceColumn = ColumnNames.Modulus;
            parm[3].SourceVersion = DataRowVersion.Current;
            parm[4] = cmd.Parameters.Add(ParametersOracle.StartCharacters);
            parm[4].SourceColumn = ColumnNames.StartCharacters;
            parm[4].SourceVersion = DataRowVersion.Current;
            parm[5] = cmd.Parameters.Add(ParametersOracle.TrailingCharacters);
            parm[5].SourceColumn = ColumnNames.TrailingCharacters;
            parm[5].SourceVersion = DataRowVersion.Current;
            parm[6] = cmd.Parameters.Add(ParametersOracle.Type);
            parm[6].SourceColumn = ColumnNames.Type;
            parm[6].SourceVersion = DataRowVersion.Current;
            parm[7] = cmd.Parameters.Add(ParametersOracle.Id);
            parm[7].SourceColumn = ColumnNames.Id;
            parm[7].SourceVersion = DataRowVersion.Current;
            parm[8] = cmd.Parameters.Add(ParametersOracle.Unusual);
            parm[8].SourceColumn = ColumnNames.Unusual;
            parm[8].SourceVersion = DataRowVersion.Current;
            parm[9] = cmd.Parameters.Add(ParametersOracle.UseAsCheckdigit);
            parm[9].SourceColumn = ColumnNames.UseAsCheckdigit;
            parm[9].SourceVersion = DataRowVersion.Current;
            parm[10] = cmd.Parameters.Add(ParametersOracle.Weights);
            parm[10].SourceColumn = ColumnNames.Weights;
            parm[10].SourceVersion = DataRowVersion.Current;			

            return cmd;
        }
		
		/// <summary>
		/// Oracle form of the update: :1 to :11 take current values and :12 takes the original key.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
            OracleCommand cmd = new OracleCommand();

			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("CD_END_CHARS = :1,");
			sqlCmd.AppendLine("CD_LEADING = :2,");
			sqlCmd.AppendLine("CD_LENGTH = :3,");
			sqlCmd.AppendLine("CD_MODULUS = :4,");
			sqlCmd.AppendLine("CD_START_CHARS = :5,");
			sqlCmd.AppendLine("CD_TRAILING = :6,");
			sqlCmd.AppendLine("CD_TYPE = :7,");
			sqlCmd.AppendLine("CD_UNIQUE = :8,");
			sqlCmd.AppendLine("CD_UNUSUAL = :9,");
			sqlCmd.AppendLine("CD_USE = :10,");
			sqlCmd.AppendLine("CD_WEIGHTS = :11");
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("CD_UNIQUE = :12");

			cmd.CommandText = sqlCmd.ToString();
            OracleParameter[] parm = new OracleParameter[12];

            parm[0] = cmd.Parameters.Add(ParametersOracle.EndCharacters);
            parm[0].SourceColumn = ColumnNames.EndCharacters;
            parm[0].SourceVersion = DataRowVersion.Current;
            parm[1] = cmd.Parameters.Add(ParametersOracle.LeadingCharacters);
            parm[1].SourceColumn = ColumnNames.LeadingCharacters;
            parm[1].SourceVersion = DataRowVersion.Current;
            parm[2] = cmd.Parameters.Add(ParametersOracle.Length);
            parm[2].SourceColumn = ColumnNames.Length;
            parm[2].SourceVersion = DataRowVersion.Current;
            parm[3] = cmd.Parameters.Add(ParametersOracle.Modulus);
            parm[3].SourceColumn = ColumnNames.Modulus;
            parm[3].SourceVersion = DataRowVersion.Current;
            parm[4] = cmd.Parameters.Add(ParametersOracle.StartCharacters);
            parm[4].SourceColumn = ColumnNames.StartCharacters;
            parm[4].SourceVersion = DataRowVersion.Current;
            parm[5] = cmd.Parameters.Add(ParametersOracle.TrailingCharacters);
            parm[5].SourceColumn = ColumnNames.TrailingCharacters;
            parm[5].SourceVersion = DataRowVersion.Current;
            parm[6] = cmd.Parameters.Add(ParametersOracle.Type);
            parm[6].SourceColumn = ColumnNames.Type;
            parm[6].SourceVersion = DataRowVersion.Current;
            parm[7] = cmd.Parameters.Add(ParametersOracle.Id);
            parm[7].SourceColumn = ColumnNames.Id;
            parm[7].SourceVersion = DataRowVersion.Current;
            parm[8] = cmd.Parameters.Add(ParametersOracle.Unusual);
            parm[8].SourceColumn = ColumnNames.Unusual;
            parm[8].SourceVersion = DataRowVersion.Current;
            parm[9] = cmd.Parameters.Add(ParametersOracle.UseAsCheckdigit);
            parm[9].SourceColumn = ColumnNames.UseAsCheckdigit;
            parm[9].SourceVersion = DataRowVersion.Current;
            parm[10] = cmd.Parameters.Add(ParametersOracle.Weights);
            parm[10].SourceColumn = ColumnNames.Weights;
            parm[10].SourceVersion = DataRowVersion.Current;			
            // The twelfth parameter carries the original key for :12, as in the OleDb update.
            parm[11] = cmd.Parameters.Add(ParametersOracle.Id);
            parm[11].SourceColumn = ColumnNames.Id;
            parm[11].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
        /// <summary>
        /// Oracle form of the delete, keyed on the original CD_UNIQUE through :1.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
		{
            OracleCommand cmd = new OracleCommand();

			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("CD_UNIQUE = :1");

			cmd.CommandText = sqlCmd.ToString();
            OracleParameter[] parm = new OracleParameter[1];

            parm[0] = cmd.Parameters.Add(ParametersOracle.Id);
            parm[0].SourceColumn = ColumnNames.Id;
            parm[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		#endregion

		#region WhereParameter TearOff's
		
		/// <summary>
		/// Holds one entity's where conditions. Each column property caches the WhereParameter made
		/// on first read through TearOff, so later reads return that object without registering it
		/// again.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity comes from _CheckDigits.Where. The tear-off reaches through this field
			/// for the connection string and the Query.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
		
			/// <summary>
			/// The first read creates and registers a CD_END_CHARS condition. Later reads return
			/// the cached object until FlushData discards the clause.
			/// </summary>
			public Talratix.Data.Core.WhereParameter EndCharacters
			{
				get 
				{ 
					if(endCharacters == null)
					{
						endCharacters = TearOff.EndCharacters;
					}
					
					return endCharacters;
				}
			}
		
			/// <summary>
			/// Same caching as EndCharacters, for CD_LEADING.
			/// </summary>
			public Talratix.Data.Core.WhereParameter LeadingCharacters
			{
				get 
				{ 
					if(leadingCharacters == null)
					{
						leadingCharacters = TearOff.LeadingCharacters;
					}
					
					return leadingCharacters;
				}
			}
		
			/// <summary>
			/// Same caching as EndCharacters, for CD_LENGTH.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Length
			{
				get 
				{ 
					if(length == null)
					{
						length = TearOff.Length;
					}
					
					return length;
				}
			}
		
			public Talratix.Data.Core.WhereParameter Modulus
			{
				get 
				{ 
					if(modulus == null)
					{
						modulus = TearOff.Modulus;
					}
					
					return modulus;
				}
			}
		
			public Talratix.Data.Core.WhereParameter StartCharacters
			{
				get 
				{ 
					if(startCharacters == null)
					{
						startCharacters = TearOff.StartCharacters;
					}
					
					return startCharacters;
				}
			}
		
			public Talratix.Data.Core.WhereParameter TrailingCharacters
			{
				get 
				{ 
					if(trailingCharacters == null)
					{
						trailingCharacters = TearOff.TrailingCharacters;
					}
					
					return trailingCharacters;
				}
			}
		
			/// <summary>
			/// Same caching, for CD_TYPE.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Type
			{
				get 
				{ 
					if(type == null)
					{
						type = TearOff.Type;
					}
					
					return type;
				}
			}
		
			/// <summary>
			/// Same caching, for the key column CD_UNIQUE.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Id
			{
				get 
				{ 
					if(id == null)
					{
						id = TearOff.Id;
					}
					
					return id;
				}
			}
		
			public Talratix.Data.Core.WhereParameter Unusual
			{
				get 
				{ 
					if(unusual == null)
					{
						unusual = TearOff.Unusual;
					}
					
					return unusual;
				}
			}
		
			public Talratix.Data.Core.WhereParameter UseAsCheckdigit
			{
				get 
				{ 
					if(useAsCheckdigit == null)
					{
						useAsCheckdigit = TearOff.UseAsCheckdigit;
					}
					
					return useAsCheckdigit;
				}
			}
		
			/// <summary>
			/// Same caching, for CD_WEIGHTS, the last of the eleven columns.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Weights
			{
				get 
				{ 
					if(weights == null)
					{
						weights = TearOff.Weights;
					}
					
					return weights;
				}
			}

            /// <summary>
            /// Created once per clause. Its properties are not cached, so every read of TearOff.X
            /// creates and registers a new WhereParameter, and reading it twice adds two conditions
            /// for the same column.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new _CheckDigits.WhereClause.WhereParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region WhereParameterTearOff Class

            /// <summary>
            /// Builds provider-specific where parameters and registers each one with the owning
            /// entity's Query as soon as it is read.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                public WhereParameter EndCharacters
                {
                    get 
                    {
                        WhereParameter where;
                        // A connection string containing "CONNECT_DATA=", the keyword of an Oracle
                        // connect descriptor, selects the Oracle parameter, and any other selects
                        // OleDb. The match is case-sensitive, so "connect_data=" falls to OleDb.
                        // The choice is made when the parameter is created, and a null connection
                        // string throws here.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.EndCharacters, _CheckDigits.ParametersOracle.EndCharacters);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.EndCharacters, _CheckDigits.Parameters.EndCharacters);
                        }
		
                        // Registration happens inside the getter, so merely reading this property
                        // changes the query.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                            return where;
                    }
                }
                public WhereParameter LeadingCharacters
                {
                    get 
                    {
                        WhereParameter where;
                        // Same provider choice as EndCharacters, for CD_LEADING.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.LeadingCharacters, _CheckDigits.ParametersOracle.LeadingCharacters);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.LeadingCharacters, _CheckDigits.Parameters.LeadingCharacters);
                        }
		
                        this.whereClause.entity.Query.AddWhereParameter(where);
                            return where;
                    }
                }
                public WhereParameter Length
                {
                    get 
                    {
                        WhereParameter where;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.Length, _CheckDigits.ParametersOracle.Length);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.Length, _CheckDigits.Parameters.Length);
                        }
		
                        this.whereClause.entity.Query.AddWhereParameter(where);
                            return where;
                    }
                }
                public WhereParameter Modulus
                {
                    get 
                    {
                        WhereParameter where;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.Modulus, _CheckDigits.ParametersOracle.Modulus);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.Modulus, _CheckDigits.Parameters.Modulus);
                        }
		
                        this.whereClause.entity.Query.AddWhereParameter(where);
                            return where;
                    }
                }
                public WhereParameter StartCharacters
                {
                    get 
                    {
                        WhereParameter where;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.StartCharacters, _CheckDigits.ParametersOracle.StartCharacters);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.StartCharacters, _CheckDigits.Parameters.StartCharacters);
                        }
		
                        this.whereClause.entity.Query.AddWhereParameter(where);
                            return where;
                    }
                }
                public WhereParameter TrailingCharacters
                {
                    get 
                    {
                        WhereParameter where;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.TrailingCharacters, _CheckDigits.ParametersOracle.TrailingCharacters);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.TrailingCharacters, _CheckDigits.Parameters.TrailingCharacters);
                        }
		
                        this.whereClause.entity.Query.AddWhereParameter(where);
                            return where;
                    }
                }
                public WhereParameter Type
                {
                    get 
                    {
                        WhereParameter where;
                        // Same provider choice, for CD_TYPE.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.Type, _CheckDigits.ParametersOracle.Type);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.Type, _CheckDigits.Parameters.Type);
                        }
		
                        this.whereClause.entity.Query.AddWhereParameter(where);
                            return where;
                    }
                }
                public WhereParameter Id
                {
                    get 
                    {
                        WhereParameter where;
                        // Same provider choice, for CD_UNIQUE.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.Id, _CheckDigits.ParametersOracle.Id);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.Id, _CheckDigits.Parameters.Id);
                        }
		
                        this.whereClause.entity.Query.AddWhereParameter(where);
                            return where;
                    }
                }
                public WhereParameter Unusual
                {
                    get 
                    {
                        WhereParameter where;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.Unusual, _CheckDigits.ParametersOracle.Unusual);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.Unusual, _CheckDigits.Parameters.Unusual);
                        }
		
                        this.whereClause.entity.Query.AddWhereParameter(where);
                            return where;
                    }
                }
                public WhereParameter UseAsCheckdigit
                {
                    get 
                    {
                        WhereParameter where;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.UseAsCheckdigit, _CheckDigits.ParametersOracle.UseAsCheckdigit);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.UseAsCheckdigit, _CheckDigits.Parameters.UseAsCheckdigit);
                        }
		
                        this.whereClause.entity.Query.AddWhereParameter(where);
                            return where;
                    }
                }
                public WhereParameter Weights
                {
                    get 
                    {
                        WhereParameter where;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.Weights, _CheckDigits.ParametersOracle.Weights);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(_CheckDigits.ColumnNames.Weights, _CheckDigits.Parameters.Weights);
                        }
		
                        this.whereClause.entity.Query.AddWhereParameter(where);
                            return where;
                    }
                }
				
				/// <summary>
				/// A public back reference to the owning clause, through which every getter reaches
				/// the entity.
				/// </summary>
				public _CheckDigits.WhereClause whereClause;
			}
			#endregion
		
			/// <summary>
			/// These caches stay null until their property is first read, and they are lost when
			/// FlushData discards the clause.
			/// </summary>
			private Talratix.Data.Core.WhereParameter endCharacters;
			private Talratix.Data.Core.WhereParameter leadingCharacters;
			private Talratix.Data.Core.WhereParameter length;
			private Talratix.Data.Core.WhereParameter modulus;
			private Talratix.Data.Core.WhereParameter startCharacters;
			private Talratix.Data.Core.WhereParameter trailingCharacters;
			private Talratix.Data.Core.WhereParameter type;
			private Talratix.Data.Core.WhereParameter id;
			private Talratix.Data.Core.WhereParameter unusual;
			private Talratix.Data.Core.WhereParameter useAsCheckdigit;
			private Talratix.Data.Core.WhereParameter weights;
			
			/// <summary>
			/// Null until TearOff is first read.
			/// </summary>
			private _CheckDigits.WhereClause.WhereParameterTearOff tearOff;
		}
		
		#endregion
		
		#region AggregateParameter TearOff's

        /// <summary>
        /// Same caching scheme as WhereClause. AggregateParameter takes only the column name, so no
        /// provider check is needed.
        /// </summary>
        public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
		
			/// <summary>
			/// The first read creates and registers an aggregate on CD_END_CHARS, and later reads
			/// return it.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter EndCharacters
			{
				get 
				{ 
					if(endCharacters == null)
					{
						endCharacters = TearOff.EndCharacters;
					}
					
					return endCharacters;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter LeadingCharacters
			{
				get 
				{ 
					if(leadingCharacters == null)
					{
						leadingCharacters = TearOff.LeadingCharacters;
					}
					
					return leadingCharacters;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter Length
			{
				get 
				{ 
					if(length == null)
					{
						length = TearOff.Length;
					}
					
					return length;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter Modulus
			{
				get 
				{ 
					if(modulus == null)
					{
						modulus = TearOff.Modulus;
					}
					
					return modulus;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter StartCharacters
			{
				get 
				{ 
					if(startCharacters == null)
					{
						startCharacters = TearOff.StartCharacters;
					}
					
					return startCharacters;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter TrailingCharacters
			{
				get 
				{ 
					if(trailingCharacters == null)
					{
						trailingCharacters = TearOff.TrailingCharacters;
					}
					
					return trailingCharacters;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter Type
			{
				get 
				{ 
					if(type == null)
					{
						type = TearOff.Type;
					}
					
					return type;
				}
			}
		
			/// <summary>
			/// Same caching, for the key column CD_UNIQUE.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Id
			{
				get 
				{ 
					if(id == null)
					{
						id = TearOff.Id;
					}
					
					return id;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter Unusual
			{
				get 
				{ 
					if(unusual == null)
					{
						unusual = TearOff.Unusual;
					}
					
					return unusual;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter UseAsCheckdigit
			{
				get 
				{ 
					if(useAsCheckdigit == null)
					{
						useAsCheckdigit = TearOff.UseAsCheckdigit;
					}
					
					return useAsCheckdigit;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter Weights
			{
				get 
				{ 
					if(weights == null)
					{
						weights = TearOff.Weights;
					}
					
					return weights;
				}
			}

            /// <summary>
            /// Created once per clause. Each read of one of its properties adds another aggregate
            /// for that column.
            /// </summary>
            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new _CheckDigits.AggregateClause.AggregateParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region AggregateParameterTearOff Class

            /// <summary>
            /// Creates aggregate parameters from ColumnNames and registers each with the entity's
            /// Query on read.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                public AggregateParameter EndCharacters
                {
                    get 
                    {
                        // The database column name is the only input, so renaming a column in
                        // ColumnNames changes what is aggregated.
                        AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_CheckDigits.ColumnNames.EndCharacters);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter LeadingCharacters
                {
                    get 
                    {
                        AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_CheckDigits.ColumnNames.LeadingCharacters);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter Length
                {
                    get 
                    {
                        AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_CheckDigits.ColumnNames.Length);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter Modulus
                {
                    get 
                    {
                        AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_CheckDigits.ColumnNames.Modulus);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter StartCharacters
                {
                    get 
                    {
                        AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_CheckDigits.ColumnNames.StartCharacters);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter TrailingCharacters
                {
                    get 
                    {
                        AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_CheckDigits.ColumnNames.TrailingCharacters);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter Type
                {
                    get 
                    {
                        AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_CheckDigits.ColumnNames.Type);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter Id
                {
                    get 
                    {
                        AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_CheckDigits.ColumnNames.Id);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter Unusual
                {
                    get 
                    {
                        AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_CheckDigits.ColumnNames.Unusual);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter UseAsCheckdigit
                {
                    get 
                    {
                        AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_CheckDigits.ColumnNames.UseAsCheckdigit);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter Weights
                {
                    get 
                    {
                        AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_CheckDigits.ColumnNames.Weights);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
				
				/// <summary>
				/// Private, unlike the where tear-off's field. The nested class reaches the
				/// clause's private entity field because it is nested inside it.
				/// </summary>
				private _CheckDigits.AggregateClause aggregateClause;
			}
			#endregion
		
			/// <summary>
			/// Per-column caches, null until first read.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter endCharacters;
			private Talratix.Data.Core.AggregateParameter leadingCharacters;
			private Talratix.Data.Core.AggregateParameter length;
			private Talratix.Data.Core.AggregateParameter modulus;
			private Talratix.Data.Core.AggregateParameter startCharacters;
			private Talratix.Data.Core.AggregateParameter trailingCharacters;
			private Talratix.Data.Core.AggregateParameter type;
			private Talratix.Data.Core.AggregateParameter id;
			private Talratix.Data.Core.AggregateParameter unusual;
			private Talratix.Data.Core.AggregateParameter useAsCheckdigit;
			private Talratix.Data.Core.AggregateParameter weights;

			private _CheckDigits.AggregateClause.AggregateParameterTearOff tearOff;			
		}
		
		#endregion
		#region HavingParameter TearOff's
		
		/// <summary>
		/// Same caching scheme as AggregateClause, registering having conditions on the entity's
		/// Query.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
		
			/// <summary>
			/// The first read creates and registers a having condition on CD_END_CHARS, and later
			/// reads return it.
			/// </summary>
			public Talratix.Data.Core.HavingParameter EndCharacters
			{
				get 
				{ 
					if(endCharacters == null)
					{
						endCharacters = TearOff.EndCharacters;
					}
					
					return endCharacters;
				}
			}
		
			public Talratix.Data.Core.HavingParameter LeadingCharacters
			{
				get 
				{ 
					if(leadingCharacters == null)
					{
						leadingCharacters = TearOff.LeadingCharacters;
					}
					
					return leadingCharacters;
				}
			}
		
			public Talratix.Data.Core.HavingParameter Length
			{
				get 
				{ 
					if(length == null)
					{
						length = TearOff.Length;
					}
					
					return length;
				}
			}
		
			public Talratix.Data.Core.HavingParameter Modulus
			{
				get 
				{ 
					if(modulus == null)
					{
						modulus = TearOff.Modulus;
					}
					
					return modulus;
				}
			}
		
			public Talratix.Data.Core.HavingParameter StartCharacters
			{
				get 
				{ 
					if(startCharacters == null)
					{
						startCharacters = TearOff.StartCharacters;
					}
					
					return startCharacters;
				}
			}
		
			public Talratix.Data.Core.HavingParameter TrailingCharacters
			{
				get 
				{ 
					if(trailingCharacters == null)
					{
						trailingCharacters = TearOff.TrailingCharacters;
					}
					
					return trailingCharacters;
				}
			}
		
			public Talratix.Data.Core.HavingParameter Type
			{
				get 
				{ 
					if(type == null)
					{
						type = TearOff.Type;
					}
					
					return type;
				}
			}
		
			/// <summary>
			/// Same caching, for the key column CD_UNIQUE.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Id
			{
				get 
				{ 
					if(id == null)
					{
						id = TearOff.Id;
					}
					
					return id;
				}
			}
		
			public Talratix.Data.Core.HavingParameter Unusual
			{
				get 
				{ 
					if(unusual == null)
					{
						unusual = TearOff.Unusual;
					}
					
					return unusual;
				}
			}
		
			public Talratix.Data.Core.HavingParameter UseAsCheckdigit
			{
				get 
				{ 
					if(useAsCheckdigit == null)
					{
						useAsCheckdigit = TearOff.UseAsCheckdigit;
					}
					
					return useAsCheckdigit;
				}
			}
		
			public Talratix.Data.Core.HavingParameter Weights
			{
				get 
				{ 
					if(weights == null)
					{
						weights = TearOff.Weights;
					}
					
					return weights;
				}
			}

            /// <summary>
            /// Created once per clause. Each read of its properties adds a new having condition.
            /// </summary>
            public HavingParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new _CheckDigits.HavingClause.HavingParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region HavingParameterTearOff Class

            /// <summary>
            /// Creates having parameters from column names alone and registers each on read.
            /// </summary>
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public HavingParameter EndCharacters
                {
                    get 
                    {
                        // Takes only the column name, like the aggregate tear-off, so the provider
                        // check is not involved.
                        HavingParameter having = new Talratix.Data.Core.HavingParameter(_CheckDigits.ColumnNames.EndCharacters);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter LeadingCharacters
                {
                    get 
                    {
                        HavingParameter having = new Talratix.Data.Core.HavingParameter(_CheckDigits.ColumnNames.LeadingCharacters);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter Length
                {
                    get 
                    {
                        HavingParameter having = new Talratix.Data.Core.HavingParameter(_CheckDigits.ColumnNames.Length);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter Modulus
                {
                    get 
                    {
                        HavingParameter having = new Talratix.Data.Core.HavingParameter(_CheckDigits.ColumnNames.Modulus);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter StartCharacters
                {
                    get 
                    {
                        HavingParameter having = new Talratix.Data.Core.HavingParameter(_CheckDigits.ColumnNames.StartCharacters);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter TrailingCharacters
                {
                    get 
                    {
                        HavingParameter having = new Talratix.Data.Core.HavingParameter(_CheckDigits.ColumnNames.TrailingCharacters);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter Type
                {
                    get 
                    {
                        HavingParameter having = new Talratix.Data.Core.HavingParameter(_CheckDigits.ColumnNames.Type);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter Id
                {
                    get 
                    {
                        HavingParameter having = new Talratix.Data.Core.HavingParameter(_CheckDigits.ColumnNames.Id);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter Unusual
                {
                    get 
                    {
                        HavingParameter having = new Talratix.Data.Core.HavingParameter(_CheckDigits.ColumnNames.Unusual);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter UseAsCheckdigit
                {
                    get 
                    {
                        HavingParameter having = new Talratix.Data.Core.HavingParameter(_CheckDigits.ColumnNames.UseAsCheckdigit);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter Weights
                {
                    get 
                    {
                        HavingParameter having = new Talratix.Data.Core.HavingParameter(_CheckDigits.ColumnNames.Weights);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
      
				/// <summary>
				/// Back reference used to reach the entity's Query.
				/// </summary>
				private _CheckDigits.HavingClause havingClause;
			}
			#endregion
		
			/// <summary>
			/// Per-column caches, null until first read.
			/// </summary>
			private Talratix.Data.Core.HavingParameter endCharacters;
			private Talratix.Data.Core.HavingParameter leadingCharacters;
			private Talratix.Data.Core.HavingParameter length;
			private Talratix.Data.Core.HavingParameter modulus;
			private Talratix.Data.Core.HavingParameter startCharacters;
			private Talratix.Data.Core.HavingParameter trailingCharacters;
			private Talratix.Data.Core.HavingParameter type;
			private Talratix.Data.Core.HavingParameter id;
			private Talratix.Data.Core.HavingParameter unusual;
			private Talratix.Data.Core.HavingParameter useAsCheckdigit;
			private Talratix.Data.Core.HavingParameter weights;

			private _CheckDigits.HavingClause.HavingParameterTearOff tearOff;            
		}
		
		#endregion

		#region StringPropertyNames Class

        /// <summary>
        /// Turns property names into database column names. GetColumnDBName and GetTable find these
        /// by property name, so each name must match a Parameters property, and each value must be
        /// a ColumnDBNames property name.
        /// </summary>
        public class ColumnNames
        {
			public static string EndCharacters
			{
				get { return "CD_END_CHARS"; }
			}

			public static string LeadingCharacters
			{
				get { return "CD_LEADING"; }
			}

			public static string Length
			{
				get { return "CD_LENGTH"; }
			}

			public static string Modulus
			{
				get { return "CD_MODULUS"; }
			}

			public static string StartCharacters
			{
				get { return "CD_START_CHARS"; }
			}

			public static string TrailingCharacters
			{
				get { return "CD_TRAILING"; }
			}

			public static string Type
			{
				get { return "CD_TYPE"; }
			}

			/// <summary>
			/// The key column, the same string the constructor gives UniqueIdColumn.
			/// </summary>
			public static string Id
			{
				get { return "CD_UNIQUE"; }
			}

			public static string Unusual
			{
				get { return "CD_UNUSUAL"; }
			}

			public static string UseAsCheckdigit
			{
				get { return "CD_USE"; }
			}

			public static string Weights
			{
				get { return "CD_WEIGHTS"; }
			}
        }
        /// <summary>
        /// The inverse of ColumnNames. Property names are database columns, so
        /// GetColumnFriendlyName can look up the name a loaded DataTable column carries and get
        /// back the matching ColumnNames property name.
        /// </summary>
        public class ColumnDBNames
        {
			public static string CD_END_CHARS
			{
				get { return "EndCharacters"; }
			}

			public static string CD_LEADING
			{
				get { return "LeadingCharacters"; }
			}

			public static string CD_LENGTH
			{
				get { return "Length"; }
			}

			public static string CD_MODULUS
			{
				get { return "Modulus"; }
			}

			public static string CD_START_CHARS
			{
				get { return "StartCharacters"; }
			}

			public static string CD_TRAILING
			{
				get { return "TrailingCharacters"; }
			}

			public static string CD_TYPE
			{
				get { return "Type"; }
			}

			public static string CD_UNIQUE
			{
				// The friendly name Id, which SetCodeColumns gives to the CD_UNIQUE column.
				get { return "Id"; }
			}

			public static string CD_UNUSUAL
			{
				get { return "Unusual"; }
			}

			public static string CD_USE
			{
				get { return "UseAsCheckdigit"; }
			}

			public static string CD_WEIGHTS
			{
				get { return "Weights"; }
			}
        }

		#endregion

        #region Parameters Class

        /// <summary>
        /// Each getter returns a new parameter on every read. A parameter object can sit in only
        /// one collection, and the update adds Id twice. GetTable also reads types and sizes from
        /// here, so these declarations are what the metadata reports.
        /// </summary>
        protected class Parameters
		{
			public static OleDbParameter EndCharacters
			{
				get 
				{
					// The OleDbType.Integer declaration is reported by GetTable as Int32.
					return new OleDbParameter("@CD_END_CHARS", OleDbType.Integer);
				}
			}

			public static OleDbParameter LeadingCharacters
			{
				get 
				{
					// The size of 10 bounds CD_LEADING values sent through OleDb.
					return new OleDbParameter("@CD_LEADING", OleDbType.VarWChar, 10);
				}
			}

			public static OleDbParameter Length
			{
				get 
				{
					return new OleDbParameter("@CD_LENGTH", OleDbType.Integer);
				}
			}

			public static OleDbParameter Modulus
			{
				get 
				{
					return new OleDbParameter("@CD_MODULUS", OleDbType.Integer);
				}
			}

			public static OleDbParameter StartCharacters
			{
				get 
				{
					return new OleDbParameter("@CD_START_CHARS", OleDbType.Integer);
				}
			}

			public static OleDbParameter TrailingCharacters
			{
				get 
				{
					return new OleDbParameter("@CD_TRAILING", OleDbType.VarWChar, 10);
				}
			}

			public static OleDbParameter Type
			{
				get 
				{
					// A size of 1 allows a single character for CD_TYPE.
					return new OleDbParameter("@CD_TYPE", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter Id
			{
				get 
				{
					return new OleDbParameter("@CD_UNIQUE", OleDbType.Integer);
				}
			}

			public static OleDbParameter Unusual
			{
				get 
				{
					return new OleDbParameter("@CD_UNUSUAL", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter UseAsCheckdigit
			{
				get 
				{
					// The size of 25 for CD_USE, matched by the Oracle declaration.
					return new OleDbParameter("@CD_USE", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter Weights
			{
				get 
				{
					// The size of 100 for CD_WEIGHTS, the largest text parameter.
					return new OleDbParameter("@CD_WEIGHTS", OleDbType.VarWChar, 100);
				}
			}			
		}
		#endregion
		
		#region ParametersOracle Class

        /// <summary>
        /// Mirrors Parameters with Oracle types: Int32 for integer columns and NVarchar2 with the
        /// same sizes for text. GetTable reads only Parameters, so keeping the two aligned keeps
        /// the metadata true for Oracle too.
        /// </summary>
        protected class ParametersOracle
		{
			public static OracleParameter EndCharacters
			{
				get 
				{
					return new OracleParameter("@CD_END_CHARS", OracleDbType.Int32);
				}
			}

			public static OracleParameter LeadingCharacters
			{
				get 
				{
					return new OracleParameter("@CD_LEADING", OracleDbType.NVarchar2, 10);
				}
			}

			public static OracleParameter Length
			{
				get 
				{
					return new OracleParameter("@CD_LENGTH", OracleDbType.Int32);
				}
			}

			public static OracleParameter Modulus
			{
				get 
				{
					return new OracleParameter("@CD_MODULUS", OracleDbType.Int32);
				}
			}

			public static OracleParameter StartCharacters
			{
				get 
				{
					return new OracleParameter("@CD_START_CHARS", OracleDbType.Int32);
				}
			}

			public static OracleParameter TrailingCharacters
			{
				get 
				{
					return new OracleParameter("@CD_TRAILING", OracleDbType.NVarchar2, 10);
				}
			}

			public static OracleParameter Type
			{
				get 
				{
					return new OracleParameter("@CD_TYPE", OracleDbType.NVarchar2, 1);
				}
			}

			public static OracleParameter Id
			{
				get 
				{
					// Used twice by the Oracle update, once for the new key value and once for the
					// original key.
					return new OracleParameter("@CD_UNIQUE", OracleDbType.Int32);
				}
			}

			public static OracleParameter Unusual
			{
				get 
				{
					return new OracleParameter("@CD_UNUSUAL", OracleDbType.NVarchar2, 1);
				}
			}

			public static OracleParameter UseAsCheckdigit
			{
				get 
				{
					return new OracleParameter("@CD_USE", OracleDbType.NVarchar2, 25);
				}
			}

			public static OracleParameter Weights
			{
				get 
				{
					return new OracleParameter("@CD_WEIGHTS", OracleDbType.NVarchar2, 100);
				}
			}			
		}
		#endregion
    
        #region _CheckDigitsCodes Class

        /// <summary>
        /// Has no properties, so GetCodeColumn finds no code descriptions for any column. A static
        /// Dictionary&lt;string, string&gt; property named after a column property is what
        /// GetCodeColumn would read, and only when CodeColumns is true.
        /// </summary>
        public class _CheckDigitsCodes
        {
        }

        /// <summary>
        /// The class GetCodeColumnData builds by reflection. It is found by its literal name and
        /// built through the four-string constructor, and the property it reads for each column
        /// must return Dictionary&lt;object, object&gt;.
        /// </summary>
        public class _CheckDigitsCodeValues : DataEntityCodes
        {
            string db = String.Empty;
            /// <summary>
            /// A parameterless constructor. GetCodeColumnData does not use it, because it asks for
            /// the four-string constructor.
            /// </summary>
            public _CheckDigitsCodeValues()
                : base()
            {
                db = String.Empty;
            }

            /// <summary>
            /// Stores the four connection strings on the base class before any property is read.
            /// GetCodeColumnData passes them in the order CAT, LIB, LOCAL, STATS, and this
            /// parameter order must match that.
            /// </summary>
            public _CheckDigitsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
                : base()
            {
                db = String.Empty;

                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

        }

        #endregion
	}
}
