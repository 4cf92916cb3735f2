/*
 * Maps the REP_PRINTF table in the LIB database onto a data entity with two columns: a
 * form-variables text column and an integer print number. Typed properties read and write the
 * current row through the base Get and Set helpers. Where, Aggregate and Having clause objects are
 * created on first use, and each registers a parameter on the entity's Query when one of its
 * column properties is read. Reflection over ColumnNames, ColumnDBNames and Parameters builds
 * table descriptions and maps column names in both directions. Code lookups depend on CodeColumns,
 * which the constructor sets to false. The OleDb and Oracle insert, update and delete commands
 * find rows by REPF_PRINT_NO and bind values by position.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Data;

namespace Talratix.Data
{
	public abstract class _ReportPrintFormVars : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Fixes the entity to the REP_PRINTF base table in the LIB database. Because CodeColumns
		/// starts false, GetCodeColumn, GetCodeColumnData and the description step of
		/// SetCodeColumns return empty results until it is turned on.
		/// </summary>
		public _ReportPrintFormVars()
		{
			base.Table = "REP_PRINTF";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}

		public string FormVars
		{
			get
			{
				return base.GetString(ColumnNames.FormVars);
			}
			
			set
			{
				base.SetString(ColumnNames.FormVars, value);
			}
		}
		
		/// <summary>
		/// Nullable, so a row whose REPF_PRINT_NO holds no value can be read and written without a
		/// sentinel number.
		/// </summary>
		public System.Nullable<int> PrintId
		{
			get
			{
				return base.GetInt(ColumnNames.PrintId);
			}
			
			set
			{
				base.SetInt(ColumnNames.PrintId, value);
			}
		}
		
		/// <summary>
		/// Cached until FlushData clears it, so repeated reads of Where return one clause object
		/// and its cached parameters.
		/// </summary>
		private WhereClause whereClause;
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
		/// Drops the three cached clause objects before the base flush. The next access then builds
		/// new clauses, and they register new parameters instead of handing back ones created
		/// before the flush.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;

			base.FlushData();
		}

		/// <summary>
		/// Each column property caches the parameter from its first read, so Where.PrintId read
		/// twice adds one parameter to the query. TearOff builds and adds a new parameter on every
		/// read, so two reads of TearOff.PrintId add two.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity entity;
			
			private Talratix.Data.Core.WhereParameter formVars;
			private Talratix.Data.Core.WhereParameter printId;

			public Talratix.Data.Core.WhereParameter FormVars
			{
				get
				{
					if(formVars == null)
					{
						// The tear-off call both creates the parameter and adds it to the entity's
						// query, so caching it here keeps the column from being registered twice.
						formVars = TearOff.FormVars;
					}
					return formVars;
				}
			}

			public Talratix.Data.Core.WhereParameter PrintId
			{
				get
				{
					if(printId == null)
					{
						printId = TearOff.PrintId;
					}
					return printId;
				}
			}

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

			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				/// <summary>
				/// The tear-off reaches the private entity field through this reference, which a
				/// nested class may do.
				/// </summary>
				public WhereClause whereClause;
			
					
				public Talratix.Data.Core.WhereParameter FormVars
				{
					get
					{
						WhereParameter formVars;
						
						// The provider is chosen from the connection string text. A string
						// containing "CONNECT_DATA=" gets the Oracle parameter type, and any other
						// string gets the OleDb one. The column name is the same either way.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							formVars = new WhereParameter(_ReportPrintFormVars.ColumnNames.FormVars, ParametersOracle.FormVars);
						else
							formVars = new WhereParameter(_ReportPrintFormVars.ColumnNames.FormVars, Parameters.FormVars);

						// Registration happens inside the getter, so just reading this property
						// changes the query.
						whereClause.entity.Query.AddWhereParameter(formVars);
						
						return formVars;
					}
				}
					
				public Talratix.Data.Core.WhereParameter PrintId
				{
					get
					{
						WhereParameter printId;
						
						// Same provider test as FormVars, applied to the print number column.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							printId = new WhereParameter(_ReportPrintFormVars.ColumnNames.PrintId, ParametersOracle.PrintId);
						else
							printId = new WhereParameter(_ReportPrintFormVars.ColumnNames.PrintId, Parameters.PrintId);

						whereClause.entity.Query.AddWhereParameter(printId);
						
						return printId;
					}
				}
			}	
		}

		/// <summary>
		/// Follows the Where pattern, except that its parameters carry only the column name and no
		/// typed provider parameter, so no connection string test is needed.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity entity;
			
			private Talratix.Data.Core.AggregateParameter formVars;
			private Talratix.Data.Core.AggregateParameter printId;

			public Talratix.Data.Core.AggregateParameter FormVars
			{
				get
				{
					if(formVars == null)
					{
						formVars = TearOff.FormVars;
					}
					return formVars;
				}
			}

			public Talratix.Data.Core.AggregateParameter PrintId
			{
				get
				{
					if(printId == null)
					{
						printId = TearOff.PrintId;
					}
					return printId;
				}
			}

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

			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				private AggregateClause aggregateClause;
			
					
				public Talratix.Data.Core.AggregateParameter FormVars
				{
					get
					{
						// A new aggregate parameter is added to the query on each tear-off read,
						// and the AggregateClause property above caches the first one.
						AggregateParameter formVars = new AggregateParameter(_ReportPrintFormVars.ColumnNames.FormVars);
						aggregateClause.entity.Query.AddAggregateParameter(formVars);
						return formVars;
					}
				}
					
				public Talratix.Data.Core.AggregateParameter PrintId
				{
					get
					{
						AggregateParameter printId = new AggregateParameter(_ReportPrintFormVars.ColumnNames.PrintId);
						aggregateClause.entity.Query.AddAggregateParameter(printId);
						return printId;
					}
				}
			}	
		}

		/// <summary>
		/// Follows the Aggregate pattern, but its parameters go to the query's having list.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity entity;
			
			private Talratix.Data.Core.HavingParameter formVars;
			private Talratix.Data.Core.HavingParameter printId;
			
			public Talratix.Data.Core.HavingParameter FormVars
			{
				get
				{
					if(formVars == null)
					{
						formVars = TearOff.FormVars;
					}
					return formVars;
				}
			}

			public Talratix.Data.Core.HavingParameter PrintId
			{
				get
				{
					if(printId == null)
					{
						printId = TearOff.PrintId;
					}
					return printId;
				}
			}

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

			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				private HavingClause havingClause;
			
					
				public Talratix.Data.Core.HavingParameter FormVars
				{
					get
					{
						// Like the other tear-offs, every read adds a new parameter to the query.
						HavingParameter formVars = new HavingParameter(_ReportPrintFormVars.ColumnNames.FormVars);
						havingClause.entity.Query.AddHavingParameter(formVars);
						return formVars;
					}
				}
					
				public Talratix.Data.Core.HavingParameter PrintId
				{
					get
					{
						HavingParameter printId = new HavingParameter(_ReportPrintFormVars.ColumnNames.PrintId);
						havingClause.entity.Query.AddHavingParameter(printId);
						return printId;
					}
				}
			}	
		}

		/// <summary>
		/// Property names are the entity's column names and the returned strings are the database
		/// column names. For example, PrintId gives "REPF_PRINT_NO".
		/// </summary>
		public class ColumnNames
        {
            public static string FormVars { get { return "REPF_FORM_VARS"; } }
            public static string PrintId { get { return "REPF_PRINT_NO"; } }
        }

		/// <summary>
		/// Reverse of ColumnNames: property names are database columns and the values are entity
		/// names. These two classes must be changed together.
		/// </summary>
		public class ColumnDBNames
        {
            public static string REPF_FORM_VARS { get { return "FormVars"; } }
            public static string REPF_PRINT_NO { get { return "PrintId"; } }
        }
      
		/// <summary>
		/// Looks up a property of ColumnDBNames whose name equals colName, using the default
		/// case-sensitive match. "REPF_PRINT_NO" gives "PrintId", while "repf_print_no" or an
		/// unknown name gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
        {
            var prop = typeof(ColumnDBNames).GetProperty(colName);

            if (prop == null)
                return string.Empty;

            return (string)prop.GetValue(null, null);
        }

		/// <summary>
		/// Same lookup against ColumnNames. "PrintId" gives "REPF_PRINT_NO", and an unknown name
		/// gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
        {
            var prop = typeof(ColumnNames).GetProperty(colName);

            if (prop == null)
                return string.Empty;

            return (string)prop.GetValue(null, null);
        }

		// GET TABLE DEFINITION
		public Talratix.Data.Core.Table GetTable()
        {
			// Builds the column list from the properties of Parameters. Their names match those of
			// ColumnNames, so each one maps to a database column. Column order is whatever
			// reflection returns.
			var cols = new List<Column>();
			var colList = typeof(Parameters).GetProperties();

			if(colList.Length > 0)
			{
				for(var i = 0; i < colList.Length;  i++)
				{

					var colName = colList[i].Name;

					var dbName = GetColumnDBName(colName);
					// Each getter call creates a new OleDbParameter. Its DbType gives the column
					// type text, so LongVarWChar yields "String" and Integer yields "Int32".
					var par = (OleDbParameter)colList[i].GetValue(null, null);

					var type = par.DbType.ToString();
					var size = par.Size;
					var pre = par.Precision;
					var scale = par.Scale;

					var codes = GetCodeColumn(colName);
					// An empty CodeValues is used, so no lookup data is fetched here, unlike in
					// GetTableAndCodeValues.
					var cd = new CodeValues();

					var col = new Column(dbName, colName, type, size, pre, scale, codes, cd);

					cols.Add(col);
				}
			}

			var result = new Talratix.Data.Core.Table("ReportPrintFormVars", "REP_PRINTF", TalratixDatabase.LIB.ToString(), false, cols);

			return result;
        }

		public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Stays empty unless CodeColumns is on. Even then, _ReportPrintFormVarsCodes declares
            // no properties, so the property lookup finds nothing and each column gets an empty
            // dictionary.
            var result = new Dictionary<string, string>();

            if (CodeColumns)
            {
                var prop = typeof(_ReportPrintFormVarsCodes).GetProperty(colName);

                if (prop != null)
                    result = (Dictionary<string, string>)prop.GetValue(null, null);
            }

            return result;
        }
		
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB,
          string connectionStringLOCAL, string connectionStringSTATS)
        {
			// Same walk as GetTable, except that each column's code values are loaded through
			// GetCodeColumnData with the four connection strings.
			var cols = new List<Column>();
			var colList = typeof(Parameters).GetProperties();

			if(colList.Length > 0)
			{
				for(var i = 0; i < colList.Length;  i++)
				{
					
					var colName = colList[i].Name;

					var dbName = GetColumnDBName(colName);
					var par = (OleDbParameter)colList[i].GetValue(null, null);

					var type = par.DbType.ToString();
					var size = par.Size;
					var pre = par.Precision;
					var scale = par.Scale;

					var codes = GetCodeColumn(colName);
					var cd = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL,
          connectionStringSTATS);

					var col = new Column(dbName, colName, type, size, pre, scale, codes, cd);

					cols.Add(col);
				}
			}

			var result = new Talratix.Data.Core.Table("ReportPrintFormVars", "REP_PRINTF", TalratixDatabase.LIB.ToString(), false, cols);

			return result;
        }

        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB,
          string connectionStringLOCAL, string connectionStringSTATS)
        {
            // An empty result is returned unless CodeColumns is on and the column has at least one
            // code.
            CodeValues result = new CodeValues();
            if (this.CodeColumns && codes.Count > 0)
            {
                Type tbType = typeof(_ReportPrintFormVars);
                // The code-values class is found by name as a nested public type and built through
                // its four-string constructor. The connection strings are passed in the order CAT,
                // LIB, LOCAL, STATS.
                Type codeValuesType = tbType.GetNestedType("_ReportPrintFormVarsCodeValues");
                var args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                var types = new[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                var codeValues = codeValuesType.GetConstructor(types).Invoke(args);

                PropertyInfo prop = typeof(_ReportPrintFormVarsCodeValues).GetProperty(colName);
                // Reads the property named after the column on the new instance, and keeps the
                // items only when at least one was returned.
                var codeItems = (Dictionary<object, object>)prop.GetValue(codeValues, null);
                if (codeItems.Count > 0)
                {
                    result.Add(colName, codeItems);
                }
            }

            return result;
        }

        // SET THE CODE COLUMNS 
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB,
          string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {

            // Renames the loaded columns from database names to entity names, so REPF_PRINT_NO
            // becomes PrintId. A column with no entry in ColumnDBNames keeps its name.
            var friendlyName = string.Empty;
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                    this.DataTable.Columns[i].ColumnName = friendlyName;
            }

            // Description columns are added only when both CodeColumns and addCodes are true. A
            // table description passed in is reused, which avoids rebuilding it and loading its
            // code values again.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    if (seletedTable == null)
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    var codeValuesList = new List<CodeValues>();

					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						var col = seletedTable.Columns[i];

						bool addDescCol = false;
						// The column must have codes and must appear in the DataTable under its
						// friendly name, which the rename step above produces.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							addDescCol = false;
							foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
							{

								// A description column is added only if at least one code differs
								// from its text. If every code maps to itself, the description
								// would repeat the code.
								if (!code.Key.Equals(code.Value))
								{
									addDescCol = true;
									break;
								}
							}
							if (addDescCol)
							{
								// The new column is named after the source column with "Desc"
								// appended, so PrintId would become PrintIdDesc. It always holds
								// strings.
								var newCol = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
								this.DataTable.Columns.Add(newCol);
								var cv = new CodeValues();
								// The codes are keyed by the new column's name so the row loop
								// below can match them.
								cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

								codeValuesList.Add(cv);
							}
						}
					}

					if (codeValuesList.Count > 0)
                    {
						for (var r = 0; r < this.DataTable.Rows.Count; r++)
                        {
                            DataRow row = this.DataTable.Rows[r];
                            string origColName = string.Empty;
                            string csCode = string.Empty;
							string colDesc = string.Empty;
							// For each row, every column ending in "Desc" is matched to a code
							// list by name, ignoring case. A column that only happens to end in
							// "Desc" finds no list and is skipped.
							for (var dc = 0; dc < DataTable.Columns.Count; dc++)
                            {
                                colDesc = this.DataTable.Columns[dc].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues cc = codeValuesList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cc != null)
                                    {
                                        // Removing the last four characters strips "Desc" and
                                        // recovers the source column name, so PrintIdDesc gives
                                        // PrintId.
                                        origColName = colDesc.Remove(colDesc.Length - 4);
                                        // The cast to string and the dictionary lookup can both
                                        // throw, for a non-string or null value or a code with no
                                        // entry. When they do, the raw code is copied into the
                                        // description column instead.
                                        try
                                        {
                                            csCode = (string)row[origColName];
                                            row[colDesc] = cc.Codes[csCode];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[origColName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the row count whether or not any description columns were added.
            return this.DataTable.Rows.Count;

        }

        // GET INSERT COMMAND FOR OLEDB
        protected override OleDbCommand CreateInsertCommand()
        {
            // The "?" placeholders are positional, so parameters must be added in the same order
            // as the column list.
            OleDbCommand command = new OleDbCommand();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(REPF_FORM_VARS, REPF_PRINT_NO)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?)");

            command.CommandText = sb.ToString();

            OleDbParameter param = null;
            param = command.Parameters.Add(Parameters.FormVars);
            // SourceColumn ties each parameter to the DataTable column that the adapter reads from
            // each row.
            param.SourceColumn = _ReportPrintFormVars.ColumnNames.FormVars;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.PrintId);
            param.SourceColumn = _ReportPrintFormVars.ColumnNames.PrintId;
            param.SourceVersion = DataRowVersion.Current;

            return command;
        }

        // GET UPDATE COMMAND FOR OLEDB
        protected override OleDbCommand CreateUpdateCommand()
        {
            // The update both sets REPF_PRINT_NO and filters on it. That is why it needs three
            // parameters, the print number appearing twice.
            OleDbCommand command = new OleDbCommand();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("REPF_FORM_VARS = ?,");
            sb.AppendLine("REPF_PRINT_NO = ?");
            sb.AppendLine("Where");
            sb.AppendLine("REPF_PRINT_NO = ?");
            command.CommandText = sb.ToString();

            OleDbParameter param = null;
            param = command.Parameters.Add(Parameters.FormVars);
            param.SourceColumn = _ReportPrintFormVars.ColumnNames.FormVars;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.PrintId);
            param.SourceColumn = _ReportPrintFormVars.ColumnNames.PrintId;
            param.SourceVersion = DataRowVersion.Current;

            // The filter value comes from the row's Original version, so a changed key still finds
            // the stored row. Changing PrintId from 5 to 7 runs "set REPF_PRINT_NO = 7 where
            // REPF_PRINT_NO = 5".
            param = command.Parameters.Add(Parameters.PrintId);
            param.SourceColumn = _ReportPrintFormVars.ColumnNames.PrintId;
            param.SourceVersion = DataRowVersion.Original;

            return command;
        }

        // GET DELETE COMMAND FOR OLEDB
        protected override OleDbCommand CreateDeleteCommand()
        {
            // Deleted rows have no Current version, so the key is bound from Original.
            OleDbCommand command = new OleDbCommand();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("REPF_PRINT_NO = ?");
            command.CommandText = sb.ToString();

            OleDbParameter param = null;

            param = command.Parameters.Add(Parameters.PrintId);
            param.SourceColumn = _ReportPrintFormVars.ColumnNames.PrintId;
            param.SourceVersion = DataRowVersion.Original;

            return command;
        }

        // GET INSERT COMMAND FOR ORACLE
        protected override OracleCommand CreateInsertCommandO()
        {
            // The ":1" and ":2" placeholders are bound in the order the parameters are added, not
            // by the "@" names the parameters carry, so the add order must match.
            OracleCommand command = new OracleCommand();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(REPF_FORM_VARS, REPF_PRINT_NO)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2)");

            command.CommandText = sb.ToString();

            OracleParameter[] prms = new OracleParameter[2];
            prms[0] = command.Parameters.Add(ParametersOracle.FormVars);
            prms[0].SourceColumn = _ReportPrintFormVars.ColumnNames.FormVars;
            prms[0].SourceVersion = DataRowVersion.Current;

            prms[1] = command.Parameters.Add(ParametersOracle.PrintId);
            prms[1].SourceColumn = _ReportPrintFormVars.ColumnNames.PrintId;
            prms[1].SourceVersion = DataRowVersion.Current;

            return command;
        }

        // GET UPDATE COMMAND FOR ORACLE
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand command = new OracleCommand();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("REPF_FORM_VARS = :1,");
            sb.AppendLine("REPF_PRINT_NO = :2");
            sb.AppendLine("Where");
            sb.AppendLine("REPF_PRINT_NO = :3");
            command.CommandText = sb.ToString();

            // Mirrors the OleDb update: current values for the set list and the original print
            // number in the filter.
            OracleParameter[] prms = new OracleParameter[3];
            prms[0] = command.Parameters.Add(ParametersOracle.FormVars);
            prms[0].SourceColumn = _ReportPrintFormVars.ColumnNames.FormVars;
            prms[0].SourceVersion = DataRowVersion.Current;

            prms[1] = command.Parameters.Add(ParametersOracle.PrintId);
            prms[1].SourceColumn = _ReportPrintFormVars.ColumnNames.PrintId;
            prms[1].SourceVersion = DataRowVersion.Current;

            prms[2] = command.Parameters.Add(ParametersOracle.PrintId);
            prms[2].SourceColumn = _ReportPrintFormVars.ColumnNames.PrintId;
            prms[2].SourceVersion = DataRowVersion.Original;

            return command;
        }

        // GET DELETE COMMAND FOR ORACLE
        protected override OracleCommand CreateDeleteCommandO()
        {
            // Uses the row's original print number for the same reason as the OleDb delete.
            OracleCommand command = new OracleCommand();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("REPF_PRINT_NO = :1");
            command.CommandText = sb.ToString();

            OracleParameter[] prms = new OracleParameter[1];

            prms[0] = command.Parameters.Add(ParametersOracle.PrintId);
            prms[0].SourceColumn = _ReportPrintFormVars.ColumnNames.PrintId;
            prms[0].SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// Each getter returns a new parameter because a parameter object can belong to only one
        /// command's collection. The update command adds PrintId twice, so it needs two separate
        /// instances.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter FormVars
			{
				get
				{
					return new OleDbParameter("@REPF_FORM_VARS", OleDbType.LongVarWChar);
				}
			}

            public static OleDbParameter PrintId
			{
				get
				{
					return new OleDbParameter("@REPF_PRINT_NO", OleDbType.Integer);
				}
			}
        }

		/// <summary>
		/// The Oracle counterparts of Parameters, with FormVars typed as OracleDbType.Long and the
		/// print number as Int32. They are also created anew on each read.
		/// </summary>
		protected class ParametersOracle
        {

            public static OracleParameter FormVars
            {
                get
                {
                    return new OracleParameter("@REPF_FORM_VARS", OracleDbType.Long);
                }
            }

            public static OracleParameter PrintId
            {
                get
                {
                    return new OracleParameter("@REPF_PRINT_NO", OracleDbType.Int32);
                }
            }
        }

		/// <summary>
		/// Declares no code-list properties, so GetCodeColumn finds no codes for any column.
		/// </summary>
		public class _ReportPrintFormVarsCodes
		{
			public _ReportPrintFormVarsCodes()
			{

			}
		}
	

		/// <summary>
		/// Built by reflection in GetCodeColumnData, which looks up the four-string constructor by
		/// name. Changing that signature makes the lookup fail.
		/// </summary>
		public class _ReportPrintFormVarsCodeValues : DataEntityCodes
        {
            private string db = string.Empty;

            public _ReportPrintFormVarsCodeValues()
            {
                db = string.Empty;
            }

            public _ReportPrintFormVarsCodeValues(string connectionStringCAT, string connectionStringLIB,
              string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;

				// The connection strings are stored on the base DataEntityCodes for use when code
				// values are loaded.
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
            }
        }

	}
}
