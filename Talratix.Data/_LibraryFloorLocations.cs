/*
 * Maps the single-column table LIB_LOC_FLOOR (column LLF_CODE) onto the DataEntity base, exposing
 * the column as the Code property. Where, Aggregate and Having each lazily build a clause object
 * whose tear-off creates a parameter and registers it on the entity's Query; FlushData drops these
 * cached clauses. The column helpers use reflection over the nested ColumnNames, ColumnDBNames and
 * Parameters classes to describe the schema and to rename loaded DataTable columns to friendly
 * names, optionally adding "Desc" lookup columns. Insert, update and delete commands are built for
 * both OleDb and Oracle, with positional placeholders bound to LLF_CODE through row versions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using Talratix.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	public abstract class _LibraryFloorLocations : DataEntity
	{
		/// <summary>
		/// These settings drive later paths: CodeColumns false makes GetCodeColumn,
		/// GetCodeColumnData and the Desc-column part of SetCodeColumns return empty or do nothing
		/// unless a caller sets it to true.
		/// </summary>
		public _LibraryFloorLocations()
		{
			this.Table = "LIB_LOC_FLOOR";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LOCAL;
            this.CodeColumns = false;
		}
	
		#region "Class Property Declarations"

		/// <summary>
		/// Reads and writes the LLF_CODE value of the current row through the base class's string
		/// accessors.
		/// </summary>
		public string Code
		{
			get
			{
				return this.GetString(ColumnNames.Code);
			}
			set
			{
				this.SetString(ColumnNames.Code, value);
			}
		}

    	#endregion

		#region Where Clause
		/// <summary>
		/// Cached for the entity's lifetime until FlushData clears it, so parameters made through
		/// it belong to the current query only.
		/// </summary>
		private WhereClause whereClause;

		public WhereClause Where
		{
			get
			{
				if (whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				return whereClause;
			}
		}

		/// <summary>
		/// Holds one cached parameter per column; the TearOff is used when the same column must
		/// appear in the where clause more than once.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// The first read goes through the tear-off, which adds the parameter to the query;
			/// later reads return that same object without adding another, so repeated use of
			/// Where.Code refers to one condition.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Code
			{
				get
				{
					if (code == null)
					{
						code = TearOff.Code;
					}
					return code;
				}
			}

			private DataEntity entity;

			private Talratix.Data.Core.WhereParameter code;

			private WhereParameterTearOff tearOff;

			public WhereParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new WhereParameterTearOff(this);
					}

					return tearOff;
				}
			}

			/// <summary>
			/// Unlike the caching properties above, every read of a tear-off property creates a new
			/// parameter and appends it to the query, so two reads give two separate conditions on
			/// the same column.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}


				 public Talratix.Data.Core.WhereParameter Code
				 { 
					 get
					 {
                         Talratix.Data.Core.WhereParameter param;
					     // A connection string containing "CONNECT_DATA=" selects the Oracle
					     // parameter type, and any other string gets the OleDb one, so the
					     // parameter matches the provider the query will run on.
					     if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            param = new Talratix.Data.Core.WhereParameter(ColumnNames.Code, ParametersOracle.Code);
				        }
				        else
				        {
                            param = new Talratix.Data.Core.WhereParameter(ColumnNames.Code, Parameters.Code);
				        }
                       
                        // Registration happens on every read, so merely reading this property
                        // changes the query.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					 }
				} 
					
				 
				/// <summary>
				/// Public so the tear-off can reach the owning clause's entity and its Query.
				/// </summary>
				public WhereClause whereClause;
			}	
		}
		#endregion
		
		#region Aggregate Clause
		private AggregateClause aggregateClause;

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

		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// Cached like WhereClause.Code: only the first read registers an aggregate parameter
			/// on the query.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Code
			{
				get
				{
					if (code == null)
					{
						code = TearOff.Code;
					}
					return code;
				}
			}

			private DataEntity entity;

			private Talratix.Data.Core.AggregateParameter code;

			private AggregateParameterTearOff tearOff;

			public AggregateParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new AggregateParameterTearOff(this);
					}

					return tearOff;
				}
			}

			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				/// <summary>
				/// Each read makes a new aggregate parameter on LLF_CODE and adds it to the query,
				/// allowing the same column to be aggregated more than once.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter Code
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Code);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				private AggregateClause aggregateClause;
			}
		}
		#endregion
		
		#region Having Clause
		private HavingClause havingClause;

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

		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// Cached like the other clause properties; the first read registers one having
			/// parameter and later reads reuse it.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Code
			{
				get
				{
					if (code == null)
					{
						code = TearOff.Code;
					}
					return code;
				}
			}

			private DataEntity entity;

			private Talratix.Data.Core.HavingParameter code;

			private HavingParameterTearOff tearOff;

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

			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				/// <summary>
				/// Each read appends a fresh having parameter on LLF_CODE to the query.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Code
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Code);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				private HavingClause havingClause;
			}
		}
		#endregion

		#region  Flush the data

		/// <summary>
		/// Clearing the cached clauses before the base flush means the next Where, Aggregate or
		/// Having access builds new objects, instead of handing back parameters that were
		/// registered on the query before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			
				base.FlushData();
		}

		#endregion

        #region Column Helpers

        /// <summary>
        /// Looks up a static property on ColumnDBNames named after a database column and returns
        /// its value; for example "LLF_CODE" gives "Code", while an unknown name gives an empty
        /// string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);

            if (info == null)
            {
                return string.Empty;
            }

            return (string)info.GetValue(null, null);
        }

        /// <summary>
        /// The reverse lookup through ColumnNames: "Code" gives "LLF_CODE", and an unknown name
        /// gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo info = typeof(ColumnNames).GetProperty(colName);

            if (info == null)
            {
                return string.Empty;
            }

            return (string)info.GetValue(null, null);
        }

        /// <summary>
        /// _LibraryFloorLocationsCodes declares no properties, so the reflection lookup finds
        /// nothing, and with CodeColumns false it is skipped anyway; in both cases the result is a
        /// new empty dictionary, never null.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codeCols = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo info = typeof(_LibraryFloorLocationsCodes).GetProperty(colName);

                if (info != null)
                { 
                    codeCols = (Dictionary<string, string>)info.GetValue(null, null); 
                }	
            }

            return codeCols;
        }
		
        /// <summary>
        /// Builds a schema description with one Column per public property of Parameters, which is
        /// only Code here. For Code the database name is LLF_CODE, OleDbType.VarWChar reports
        /// DbType String, size is 20, and precision and scale stay 0; code values are left empty.
        /// </summary>
        public Table GetTable() {
            List<Column> cols = new List<Column>();
            PropertyInfo[] cparams = typeof(Parameters).GetProperties();
            if (cparams.Length > 0) {
                for (int i = 0; i < cparams.Length; i++) {
                    string colName = cparams[i].Name;
                    string colDBName = this.GetColumnDBName(colName);
                    // Each read of the property constructs a new parameter, so reading its
                    // metadata here never touches a parameter that is attached to a command.
                    OleDbParameter param = (OleDbParameter)cparams[i].GetValue(null, null);
                    string dbType = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codeCols = this.GetCodeColumn(colName);
                    CodeValues code = new CodeValues();
                    
                    Column col = new Column(colDBName, colName, dbType, size, precision, scale, codeCols, code);
                    cols.Add(col);
                }
            }
            Table tbl = new Table("LibraryFloorLocations", "LIB_LOC_FLOOR", TalratixDatabase.LOCAL.ToString(), false, cols);
            return tbl;
        }

        /// <summary>
        /// Same walk as GetTable, but each column's code values are loaded through
        /// GetCodeColumnData with the four connection strings, so callers that need the lookup data
        /// in the Table use this variant.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();
            PropertyInfo[] cparams = typeof(Parameters).GetProperties();
            if (cparams.Length > 0)
            {
                for (int i = 0; i < cparams.Length; i++)
                {
                    string colName = cparams[i].Name;
                    string colDBName = this.GetColumnDBName(colName);
                    OleDbParameter param = (OleDbParameter)cparams[i].GetValue(null, null);
                    string dbType = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codeCols = this.GetCodeColumn(colName);
                    CodeValues code = this.GetCodeColumnData(colName, codeCols, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(colDBName, colName, dbType, size, precision, scale, codeCols, code);
                    cols.Add(col);
                }
            }
            
            Table tbl = new Table("LibraryFloorLocations", "LIB_LOC_FLOOR", TalratixDatabase.LOCAL.ToString(), false, cols);
            return tbl;
        }

        /// <summary>
        /// Fills a CodeValues only when CodeColumns is set and the column has code entries. It then
        /// constructs the nested _LibraryFloorLocationsCodeValues through its four-string
        /// constructor by reflection, reads the property named after the column as a
        /// Dictionary&lt;object, object&gt;, and adds it under the column name only when it is not
        /// empty.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {	
            CodeValues codeValues = new CodeValues();
            if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type type = typeof(_LibraryFloorLocations);
                    Type codeValType = type.GetNestedType("_LibraryFloorLocationsCodeValues");
                    object[] codArgs = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] codArgTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                    // The constructor is found by its exact signature of four strings, so changing
                    // that constructor's parameters would make this lookup return null.
                    object codValObj = codeValType.GetConstructor(codArgTypes).Invoke(codArgs);
                    PropertyInfo info = typeof(_LibraryFloorLocationsCodeValues).GetProperty(colName);
                    Dictionary<object, object> dictValues = (Dictionary<object, object>)info.GetValue(codValObj, null);

                    if (dictValues.Count > 0)
                    {
                        codeValues.Add(colName, dictValues);
                    }
                }
            }
            return codeValues;
        }

        /// <summary>
        /// Renames the loaded DataTable's columns to friendly names, then optionally adds a
        /// "&lt;Name&gt;Desc" column holding the description of each code value, and returns the
        /// number of rows. The renaming runs whether or not CodeColumns is set; columns with no
        /// friendly name keep their database names.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable = null)
        {
            string colName = string.Empty;
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!String.IsNullOrEmpty(colName))
                {
                    this.DataTable.Columns[i].ColumnName = colName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller may pass a previously built Table to avoid loading the code values
                    // again from the four databases.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> codeValCols = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column sCol = seletedTable.Columns[i];
                        bool codeColFound = false;
                        // Only columns that have code entries and are present in the DataTable
                        // under their friendly name are considered. This is why the renaming above
                        // must come first.
                        if (sCol.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            codeColFound = false;
                            foreach(KeyValuePair<string, string> kvp in sCol.CodeValues.Codes)
                            {
                                // If every code maps to itself, a description column would only
                                // repeat the code, so a Desc column is added only when at least
                                // one key differs from its value.
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    codeColFound = true;
                                    break;
                                }
                            }

                            if (codeColFound)
                            {
                                DataColumn col = new DataColumn(sCol.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(col);
                                CodeValues codeVal = new CodeValues();
                                codeVal.Add(sCol.FriendlyName + "Desc", sCol.CodeValues.Codes);
                                codeValCols.Add(codeVal);
                            }
                        }
                    }

                    if (codeValCols.Count > 0)
                    {
                        string codeValColName = string.Empty;
                        string colDesc = string.Empty;
                        string codeValue = string.Empty;
                        DataRow row;
                        for (int r = 0; r < this.DataTable.Rows.Count; r++)
                        {
                            row = this.DataTable.Rows[r];
                            for (int i = 0; i < this.DataTable.Columns.Count; i++)
                            {
                                colDesc = this.DataTable.Columns[i].ColumnName;
                                // Any column ending in "Desc" is checked, but only those recorded
                                // in codeValCols are filled, using a case-insensitive name match;
                                // other columns ending in "Desc" are skipped by the null check.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues cv = codeValCols.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cv != null)
                                    {
                                        // Stripping the four-character suffix recovers the source
                                        // column, for example "CodeDesc" becomes "Code".
                                        codeValColName = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The string cast throws for DBNull or non-string
                                            // values, and the dictionary indexer throws for a code
                                            // with no entry; in either case the catch copies the
                                            // raw value, so the Desc cell is never left empty
                                            // because of a bad lookup.
                                            codeValue = (string)row[codeValColName];
                                            row[colDesc] = cv.Codes[codeValue];
                                        }
                                        catch { row[colDesc] = row[codeValColName]; }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return this.DataTable.Rows.Count;
        }
		#endregion

		#region Insert, Update, Delete commands

        /// <summary>
        /// OleDb placeholders are positional "?" markers, so the order of the Parameters.Add calls
        /// must match their order in the SQL text. The inserted value comes from the row's Current
        /// version.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
			cmd.CommandType = CommandType.Text;
            StringBuilder query = new StringBuilder();
            query.AppendLine("Insert Into " + this.Table);
            query.AppendLine("(LLF_CODE)");
            query.AppendLine("Values");
            query.AppendLine("(?)");

			cmd.CommandText = query.ToString();

            OleDbParameter param = null;
            // Parameters.Code returns a new parameter on each read, which is needed because one
            // OleDbParameter cannot be added to more than one parameter collection.
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
			 	param.SourceVersion = DataRowVersion.Current;


            return cmd;
        }

		/// <summary>
		/// The first placeholder takes the new value from the Current version and the second finds
		/// the row by its Original value, so a row whose LLF_CODE was changed still updates the
		/// stored record.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandType = CommandType.Text;
			StringBuilder query = new StringBuilder();
            query.AppendLine("Update " + this.Table);
            query.AppendLine("Set ");
            query.AppendLine("LLF_CODE = ?");
            query.AppendLine("Where");
            query.AppendLine("LLF_CODE = ?");

			cmd.CommandText = query.ToString();

			OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
				param.SourceVersion = DataRowVersion.Current;

			// A second read of Parameters.Code gives a separate parameter object, so the same
			// column can be bound twice with different row versions.
			param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
				param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// A deleted DataRow has no Current version, so the key must come from the Original
		/// version.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandType = CommandType.Text;
			StringBuilder query = new StringBuilder();
            query.AppendLine("Delete From " + this.Table);
            query.AppendLine("Where");
            query.AppendLine("LLF_CODE = ?");

			cmd.CommandText = query.ToString();

			OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
				param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            cmd.CommandType = CommandType.Text;
            StringBuilder query = new StringBuilder();
            query.AppendLine("Insert Into " + this.Table);
            query.AppendLine("(LLF_CODE)");
            query.AppendLine("Values");
            query.AppendLine("(:1)");

            cmd.CommandText = query.ToString();

            OracleParameter[] cParams = new OracleParameter[1];
            cParams[0] = cmd.Parameters.Add(ParametersOracle.Code);
            cParams[0].SourceColumn = ColumnNames.Code;
            cParams[0].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Same scheme as the OleDb update: :1 gets the new value from the Current version and :2
        /// finds the row by its Original value.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            cmd.CommandType = CommandType.Text;
            StringBuilder query = new StringBuilder();
            query.AppendLine("Update " + this.Table);
            query.AppendLine("Set ");
            query.AppendLine("LLF_CODE = :1");
            query.AppendLine("Where");
            query.AppendLine("LLF_CODE = :2");

            cmd.CommandText = query.ToString();

            OracleParameter[] cParams = new OracleParameter[2];
            cParams[0] = cmd.Parameters.Add(ParametersOracle.Code);
            cParams[0].SourceColumn = ColumnNames.Code;
            cParams[0].SourceVersion = DataRowVersion.Current;

            cParams[1] = cmd.Parameters.Add(ParametersOracle.Code);
            cParams[1].SourceColumn = ColumnNames.Code;
            cParams[1].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// As with the OleDb delete, the Original version is the only one available for a deleted
        /// row.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            cmd.CommandType = CommandType.Text;
            StringBuilder query = new StringBuilder();
            query.AppendLine("Delete From " + this.Table);
            query.AppendLine("Where");
            query.AppendLine("LLF_CODE = :1");

            cmd.CommandText = query.ToString();

            OracleParameter[] cParams = new OracleParameter[1];
            cParams[0] = cmd.Parameters.Add(ParametersOracle.Code);
            cParams[0].SourceColumn = ColumnNames.Code;
            cParams[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
		#endregion	
		
		#region Column Names
        /// <summary>
        /// Property names here act as logical column names and must match the property names in
        /// Parameters, because GetTable resolves database names by reflection using those names.
        /// </summary>
        public class ColumnNames
        {
            public static string Code
            {
                get
                {
                    return "LLF_CODE";
                }
            }

        }
        #endregion	
		
		#region Column Friendly Name Strings

        /// <summary>
        /// The reverse map: each property is named after a database column and returns its friendly
        /// name, which SetCodeColumns uses to rename DataTable columns.
        /// </summary>
        public class ColumnDBNames
        {
            public static string LLF_CODE
            {
                get
                {
                    return "Code";	
                }
            }
        }
        #endregion	
		
		#region Parameters

        /// <summary>
        /// Each property creates a new parameter on every read, so every command and every
        /// placeholder gets its own instance. Property names must match ColumnNames for the
        /// reflection in GetTable.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Code
            {
                get
                {
                    return new OleDbParameter("@LLF_CODE", OleDbType.VarWChar, 20);
                }
            }
		}
        #endregion

        #region Parameters Oracle

        /// <summary>
        /// The Oracle counterpart of Parameters, with the same column, size and
        /// new-instance-per-read behaviour, used for the Oracle commands and Oracle where
        /// parameters.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Code
            {
                get
                {
                    return new OracleParameter("@LLF_CODE", OracleDbType.NVarchar2, 20);
                }
            }
        }
        #endregion
		
		#region Code Arrays

        /// <summary>
        /// Holds no properties, so GetCodeColumn finds no code dictionary for any column of this
        /// table.
        /// </summary>
        public class _LibraryFloorLocationsCodes
        {
            //Code Columns
        }

        /// <summary>
        /// Created by reflection in GetCodeColumnData with four connection strings, which are
        /// passed through to the base DataEntityCodes connection properties.
        /// </summary>
        public class _LibraryFloorLocationsCodeValues : DataEntityCodes
        {
            private string db = string.Empty;

            public _LibraryFloorLocationsCodeValues() : base() { }
            public _LibraryFloorLocationsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
                : base()
            {
                ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion
    }
}
