/*
 * Maps rows of the stats-cost table to typed properties and builds the SQL that writes them back,
 * in one OLE DB form and one Oracle form. Column identity is kept in three parallel name tables:
 * ColumnNames (property to column), ColumnDBNames (column to property) and
 * Parameters/ParametersOracle (one typed parameter per column), which the helper methods reach by
 * reflection on matching property names. Where, Aggregate and Having objects are created lazily
 * and register filter or aggregate parameters on the entity's Query, and FlushData drops them so
 * the next query starts fresh. For display, SetCodeColumns renames DataTable columns to friendly
 * names, then adds "Desc" columns filled from code lookups gathered through GetTableAndCodeValues,
 * GetCodeColumnData and _StockStatsCostCodeValues. Update and delete commands find rows by the
 * pair of form code and group code.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using Talratix.Data.Core;


namespace Talratix.Data {
	/// <summary>
	/// Abstract base for the stats-cost entity. Every typed property reads and writes through the
	/// inherited Get/Set helpers using the database column name from ColumnNames, such as STK_FORM,
	/// while SetCodeColumns renames the DataTable columns to friendly names such as FormCode, so
	/// code that uses both must mind the order of calls.
	/// </summary>
	public abstract class _StockStatsCost : DataEntity {
		// INITIALIZER METHODS -------------------------------------------------

		public _StockStatsCost() {
			// The Create*Command methods build their SQL from this.Table, but GetTable and
			// GetTableAndCodeValues repeat the same table name as a literal, so renaming the table
			// means changing both places.
			Table = "STK_STATS_COST";
			IsView = false;
		    // The entity is read from the LOCAL database, the same value that GetTable reports for
		    // the table and that both code lookups use through GetConnectString("LOCAL").
		    DatabaseValue = TalratixDatabase.LOCAL;
		    // Switches on the code lookup paths: with this false, GetCodeColumn returns an empty
		    // map, GetCodeColumnData returns an empty set and SetCodeColumns only renames columns.
		    CodeColumns = true;
            
        }


		// PUBLIC PROPERTIES ---------------------------------------------------


		// Column -> STK_ACC_STR
		public string Accession {
		    // The column name comes from ColumnNames rather than a literal, so the property, the
		    // where filters and the insert and update parameters all share one spelling of each
		    // column.
		    get { return GetString(ColumnNames.Accession); }
		    set { SetString(ColumnNames.Accession, value); }
		}
		
		// Column -> STK_AVG_YEAR
		public int? AverageYear {
		    // Returns int?, so callers can read and write null for this column as well as a year;
		    // the matching parameters bind it as a 32-bit integer.
		    get { return GetInt(ColumnNames.AverageYear); }
		    set { SetInt(ColumnNames.AverageYear, value); }
		}
		
		// Column -> STK_DEPRECIATION
		public decimal? Depreciation {
		    // The matching OLE DB and Oracle parameters declare precision 10 and scale 4 for this
		    // column.
		    get { return GetDecimal(ColumnNames.Depreciation); }
		    set { SetDecimal(ColumnNames.Depreciation, value); }
		}
		
		// Column -> STK_FIRST_YEAR
		public int? FirstYear {
		    // Bound as a 32-bit integer in both parameter classes, like AverageYear and LastYear.
		    get { return GetInt(ColumnNames.FirstYear); }
		    set { SetInt(ColumnNames.FirstYear, value); }
		}
		
		// Column -> STK_FORM
		public string FormCode {
		    // First half of the key that update and delete commands match on; also a code column
		    // whose readable name comes from the STK_FORMS lookup.
		    get { return GetString(ColumnNames.FormCode); }
		    set { SetString(ColumnNames.FormCode, value); }
		}
		
		// Column -> STK_GROUP
		public string StockitemGroupCode {
		    // Second half of the update and delete key; also a code column whose lookup, in
		    // LIB_GROUPS, uses the same column for code and text.
		    get { return GetString(ColumnNames.StockitemGroupCode); }
		    set { SetString(ColumnNames.StockitemGroupCode, value); }
		}
		
		// Column -> STK_LAST_YEAR
		public int? LastYear {
		    // Returns int?, like FirstYear, so an unset last year can be passed as null.
		    get { return GetInt(ColumnNames.LastYear); }
		    set { SetInt(ColumnNames.LastYear, value); }
		}
		
		// Column -> STK_MIN_COST
		public decimal? MinCost {
		    // The matching parameters declare precision 10 and scale 2 for this column, half the
		    // scale of Depreciation.
		    get { return GetDecimal(ColumnNames.MinCost); }
		    set { SetDecimal(ColumnNames.MinCost, value); }
		}
		
		// VIRTUAL PROPERTIES --------------------------------------------------


		private WhereClause whereClause;
		/// <summary>
		/// Created lazily and kept until FlushData, so all filters built through it go to the same
		/// query.
		/// </summary>
		public WhereClause Where {
			get {
				if(whereClause == null) {
					// The clause keeps this entity so its tear-off properties can reach the
					// entity's ConnectionString and Query when a filter is registered.
					whereClause = new WhereClause(this);
				}	
				return whereClause;
			}
		}

		/// <summary>
		/// Cached like whereClause and cleared by FlushData, so aggregates chosen for one query do
		/// not carry over to the next.
		/// </summary>
		private AggregateClause aggregateClause;
		/// <summary>
		/// Reading Aggregate.X registers an aggregate parameter for column X on the query the first
		/// time only, because AggregateClause caches each one; reading through Aggregate.TearOff
		/// registers a new one on every read.
		/// </summary>
		public AggregateClause Aggregate {
			get {
				if(aggregateClause == null) {
					aggregateClause = new AggregateClause(this);
				}	
				return aggregateClause;
			}
		}

		/// <summary>
		/// Cached like the other two clause fields and cleared by FlushData.
		/// </summary>
		private HavingClause havingClause;

		/// <summary>
		/// Works like Aggregate: each column's having parameter is created and registered once per
		/// clause instance, on first read.
		/// </summary>
		public HavingClause Having {
			get {
				if(havingClause == null) {
					havingClause = new HavingClause(this);
				}	
				return havingClause;
			}
		}	
		

        // OVERRIDES
        public override void FlushData() {
            // Drops the cached clause objects so filters built for the previous query are not
            // reused after the data is flushed.
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
            // The base flush runs after the three fields are cleared; the next read of Where,
            // Aggregate or Having then builds a new clause whose per-column caches are all empty.
            base.FlushData();
        }        

        // HELPER METHODS
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo p;

            // Looks up a static property named after the database column, e.g. "STK_MIN_COST"
            // gives "MinCost". Unknown names give an empty string, not an exception.
            p = typeof(_StockStatsCost.ColumnDBNames).GetProperty(colName);
            if (p == null)
                return string.Empty;

            // GetValue with a null target reads the static property, and every ColumnDBNames
            // property returns a string, so the cast holds for any name that was found.
            return (string)p.GetValue(null, null);
        }
        
        /// <summary>
        /// GetTable and GetTableAndCodeValues call this with each Parameters property name; it
        /// finds the column only because Parameters and ColumnNames declare the same property
        /// names, e.g. "MinCost" in both.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo p;

            // The reverse mapping: a property name such as "FormCode" gives "STK_FORM", or an
            // empty string when no such property exists.
            p = typeof(_StockStatsCost.ColumnNames).GetProperty(colName);
            if (p == null)
                return string.Empty;

            return (string)p.GetValue(null, null);
        }

        /// <summary>
        /// Returns the lookup description for a code column, or an empty dictionary when code
        /// columns are off or the column has no lookup. Each call builds a new dictionary, so
        /// changes to it do not persist.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Callers test Count on the result, and GetCodeColumnData reads codes.Count directly,
            // so returning an empty map instead of null keeps those calls working for columns with
            // no lookup.
            Dictionary<string, string> codes = new Dictionary<string, string>();

            if (CodeColumns)
            {
                // _StockStatsCostCodes declares only FormCode and StockitemGroupCode, so those are
                // the only names that yield a lookup description; any other column name leaves pC
                // null and the empty map is returned.
                PropertyInfo pC = typeof(_StockStatsCost._StockStatsCostCodes).GetProperty(colName);
                if (pC != null)
                {
                    // For FormCode this yields seven entries, among them Db set to LOCAL, TableDb
                    // set to STK_FORMS and the code and description column names that the lookup
                    // query uses.
                    codes = (Dictionary<string, string>)pC.GetValue(null, null);
                }
            }

            return codes;
        }

        /// <summary>
        /// Describes each column from its OLE DB parameter's type, size, precision and scale. Code
        /// values are left empty here, so no database access happens.
        /// </summary>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();

            // The column list comes from the properties of Parameters, so a column without a
            // parameter entry is left out of the description.
            PropertyInfo[] props = typeof(Parameters).GetProperties();
            // The Length check only skips the loop; with no properties the column list stays empty
            // and a Table is still built and returned.
            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {
                    // Reflection does not promise any order for GetProperties, so the order of
                    // columns in the Table is whatever the runtime returns, not necessarily the
                    // order of the SQL column lists.
                    string propName = props[i].Name;
                    string dbRefName = GetColumnDBName(propName);

                    // Reading the static property builds a new OleDbParameter, so its type and
                    // sizes are read without touching any parameter attached to a command.
                    OleDbParameter op = (OleDbParameter)props[i].GetValue(null, null);
                    // DbType is the generic type the provider derives from the OleDbType set in
                    // Parameters, e.g. VarWChar gives String, Integer gives Int32 and Decimal
                    // gives Decimal.
                    string t = op.DbType.ToString();
                    int s = op.Size;
                    // Precision and Scale stay zero for columns whose parameter does not set them;
                    // only Depreciation (10 and 4) and MinCost (10 and 2) set both.
                    int p = op.Precision;
                    int sc = op.Scale;
                    // For the two code columns this is the lookup description; for the other six
                    // it is an empty map, which the Column carries alongside an empty CodeValues.
                    Dictionary<string, string> c = GetCodeColumn(propName);

                    CodeValues cv = new CodeValues();

                    // Argument order is database name, property name, type name, size, precision,
                    // scale, lookup description and code values, e.g. STK_MIN_COST, MinCost,
                    // Decimal, 0, 10, 2.
                    Column col = new Column(dbRefName, propName, t, s, p, sc, c, cv);

                    cols.Add(col);
                }
            }

            // The database argument is the same value the constructor assigns to DatabaseValue,
            // and the table name literal repeats the one set in the constructor.
            Table tbl = new Table("StockStatsCost", "STK_STATS_COST", TalratixDatabase.LOCAL.ToString(), true, cols);
            return tbl;
        }

        /// <summary>
        /// Same as GetTable but also loads the code lookups, so it opens database connections for
        /// each code column.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();

            // Walks the same Parameters properties as GetTable, so both builders describe the same
            // columns and differ only in whether each Column's CodeValues is filled.
            PropertyInfo[] props = typeof(Parameters).GetProperties();
            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
		        {
                    string propName = props[i].Name;
                    string dbRefName = GetColumnDBName(propName);

                    OleDbParameter op = (OleDbParameter)props[i].GetValue(null, null);
                    string t = op.DbType.ToString();
                    int s = op.Size;
                    int p = op.Precision;
                    int sc = op.Scale;
                    Dictionary<string, string> c = GetCodeColumn(propName);

                    // Passes the description c fetched just above; for a column with no lookup c
                    // is empty, so GetCodeColumnData returns an empty set without creating the
                    // lookup object or opening a connection.
                    CodeValues cv = GetCodeColumnData(propName, c, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
            
                    Column col = new Column(dbRefName, propName, t, s, p, sc, c, cv);
            
                    cols.Add(col);
		        }	       
            }

            // Built with the same arguments as in GetTable, so callers can use either result in
            // SetCodeColumns; only this one carries loaded code values.
            Table tbl = new Table("StockStatsCost", "STK_STATS_COST", TalratixDatabase.LOCAL.ToString(), true, cols);
            return tbl;
        }

        /// <summary>
        /// Returns an empty set when code columns are off or the column has no lookup description,
        /// and also when the lookup query returns no rows.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // The result holds at most one entry, keyed by the friendly column name, and is never
            // null, even when nothing is found.
            CodeValues cacheValues = new CodeValues();

            if (CodeColumns)
            {
                // codes is the description from GetCodeColumn; an empty one means the column has
                // no lookup, and the method returns before any reflection or database work.
                if (codes.Count > 0)
                {
                    // dynamically instantiate the class _StockStatsCostCodeValues and pass the connectionStrings
                    Type codeValues = typeof(_StockStatsCost);
                    // The nested type is found by name at run time, so renaming
                    // _StockStatsCostCodeValues breaks this call without a compile error.
                    Type cObj = codeValues.GetNestedType("_StockStatsCostCodeValues");
                    // The four connection strings must be passed in the constructor's order: CAT,
                    // LIB, LOCAL, STATS.
                    object[] coParams = new object[] { connectionStringCAT, 
                                                       connectionStringLIB,
                                                       connectionStringLOCAL, 
                                                       connectionStringSTATS};
                    // These four string types select the four-argument constructor of
                    // _StockStatsCostCodeValues rather than its parameterless one.
                    Type[] ctorParams = new Type[] { typeof(string), 
                                             typeof(string),
                                             typeof(string), 
                                             typeof(string) };

                    // GetConstructor returns null when no public constructor matches the given
                    // types, so changing that constructor's parameter list makes info null here.
                    ConstructorInfo info = cObj.GetConstructor(ctorParams);
                    // Each call creates a new lookup object with empty caches, so the property
                    // read below always runs its query.
                    object instanceOfMyType = info.Invoke(coParams);

                    // Get codeColumnData Dictionary from _StockStatsCostCodeValues
                    PropertyInfo pC = typeof(_StockStatsCostCodeValues).GetProperty(colName);
                    // The column name must match a property on _StockStatsCostCodeValues; a code
                    // column listed in _StockStatsCostCodes without one leaves pC null here.
                    Dictionary<object, object> codeDict = (Dictionary<object, object>)pC.GetValue(instanceOfMyType, null);

                    // An empty lookup result leaves cacheValues with nothing added, and the caller
                    // gets the same empty set as for a column without a lookup.
                    if (codeDict.Count > 0)
                    {
                        // Keyed by colName, the friendly name such as FormCode, with the
                        // code-to-text map from the lookup as its value.
                        cacheValues.Add(colName, codeDict);
                    }
                }
            }

            return cacheValues;
        }

        /// <summary>
        /// We rename the datatable column names and add code columns
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string fname = string.Empty;

            // first rename all the column names in data table
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // Database names map to friendly names through ColumnDBNames, e.g. STK_FORM
                // becomes FormCode; a name already renamed or not listed gives an empty string and
                // is kept, so a second call leaves names unchanged.
                fname = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(fname))
                {
                    this.DataTable.Columns[i].ColumnName = fname;
                }
            }
            
            // With CodeColumns off, or addCodes false, the method only renames columns and returns
            // the row count.
            if (CodeColumns)
            {
                if (addCodes)
                {
                    // When the caller passes no table description, one is built here, which opens
                    // lookup queries for every code column.
                    if (seletedTable == null)
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    // Collects one entry per description column added, keyed by the new column's
                    // name such as FormCodeDesc, for the fill pass further down.
                    List<CodeValues> codeValues = new List<CodeValues>();

                    // A table passed in by the caller is used as it is, so its columns must
                    // already hold loaded code values; a table from GetTable has empty ones and no
                    // description columns are added.
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];

                        // Reset for each column, so one column's result never carries over to the
                        // next.
                        bool keyValues = false;

                        // The column must still exist under its friendly name, so this relies on
                        // the renaming loop above having run first; reordering the two steps means
                        // no description columns are ever added.
                        if (col.CodeValues.Codes.Count > 0
                              && (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)))
                        {
                            keyValues = false;

                            // A description column is added only when at least one code maps to a
                            // different text. The group lookup uses the same column for code and
                            // description, so its pairs are all equal and it gets no description
                            // column.
                            foreach (KeyValuePair<string, string> kv in col.CodeValues.Codes)
                            {
                                // check each value to see if they are different !!!
                                if (kv.Key != kv.Value)
                                {
                                    keyValues = true;
                                    break;
                                }
                            }

                            // keyValues is true only when the loop above found at least one pair
                            // whose key and value differ.
                            if (keyValues)
                            {
                                // add codeColumnDesc
                                DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                // The new column is named after the friendly name plus Desc, e.g.
                                // FormCodeDesc; if the DataTable already has a column by that
                                // name, DataColumnCollection.Add throws a DuplicateNameException.
                                this.DataTable.Columns.Add(dc);

                                // prepare data for update in next evalutation
                                CodeValues tempCodeVals = new CodeValues();
                                // Records the description column's name together with the same
                                // code map that was just checked, so the fill pass can find the
                                // map by column name.
                                tempCodeVals.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                codeValues.Add(tempCodeVals);

                            }
                        }
                    }

                    //update desc values
                    if (codeValues.Count > 0)
                    {
                        string key = string.Empty;
                        string colDesc = string.Empty;
                        string value = string.Empty;

                        // The fill visits every row and, within it, every column, so a table with
                        // two description columns is scanned in full for each row.
                        for (int r = 0; r < this.DataTable.Rows.Count; r++)
                        {
                            DataRow dRow = this.DataTable.Rows[r];
                            for (int c = 0; c < this.DataTable.Columns.Count; c++)
                            {
                                // Column names are read again on each row; by now they are the
                                // friendly names set by the renaming loop, plus any Desc columns
                                // added above.
                                colDesc = this.DataTable.Columns[c].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The match ignores case, and only description columns added
                                    // in this call are filled; a column that merely ends in "Desc"
                                    // with no entry in codeValues is left alone.
                                    CodeValues cv = codeValues.Find(cV => cV.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

                                    if (cv != null)
                                    {
                                        // Strips the four-character "Desc" suffix to get back the
                                        // friendly column name that holds the code, e.g.
                                        // "FormCodeDesc" becomes "FormCode".
                                        key = colDesc.Remove(colDesc.Length - 4);

                                        try
                                        {
                                            // The cast to string throws for DBNull or a non-string
                                            // value, and the dictionary indexer throws for a code
                                            // with no entry; either way the catch copies the raw
                                            // value into the description column, so unmatched
                                            // codes show as themselves.
                                            value = (string)dRow[key];
                                            // The lookup is keyed by the code text, e.g. a row
                                            // whose FormCode column holds a code gets FormCodeDesc
                                            // set to the text that the lookup maps that code to.
                                            dRow[colDesc] = cv.Codes[value];
                                        }
                                        catch
                                        {
                                            dRow[colDesc] = dRow[key];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns the row count whether or not any columns were renamed or description columns
            // added.
            return this.DataTable.Rows.Count;
        }

        // INSERT, UPDATE & DELETE METHODS
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand() {
			// Parameters are added in the same order as the column list, since OLE DB placeholders
			// are positional.
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sqlText = new System.Text.StringBuilder();

			// this.Table supplies the table name set in the constructor, so the statement targets
			// the same table the entity reads.
			sqlText.AppendLine("Insert Into " + this.Table);
			// All eight columns are written, including both key columns, so an insert needs the
			// form code and group code set.
			sqlText.AppendLine("(STK_ACC_STR, STK_AVG_YEAR, STK_DEPRECIATION, STK_FIRST_YEAR, STK_FORM, STK_GROUP, STK_LAST_YEAR, STK_MIN_COST)");
			sqlText.AppendLine("Values");
			// Eight positional markers, one for each column in the list above, in the same order.
			sqlText.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?)");




			// The command gets no connection here; only its text and parameters are set.
			cmd.CommandText = sqlText.ToString();


			// Each parameter is a fresh object read from Parameters, so the insert, update and
			// delete commands never share parameter instances.
			OleDbParameter parameter = null;

			// SourceColumn uses the database column name, so the data adapter reads the value from
			// the DataTable column named STK_ACC_STR; Current takes the row's present value.
			parameter = cmd.Parameters.Add(Parameters.Accession);
			parameter.SourceColumn = ColumnNames.Accession;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.AverageYear);
			parameter.SourceColumn = ColumnNames.AverageYear;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.Depreciation);
			parameter.SourceColumn = ColumnNames.Depreciation;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.FirstYear);
			parameter.SourceColumn = ColumnNames.FirstYear;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.FormCode);
			parameter.SourceColumn = ColumnNames.FormCode;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.StockitemGroupCode);
			parameter.SourceColumn = ColumnNames.StockitemGroupCode;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.LastYear);
			parameter.SourceColumn = ColumnNames.LastYear;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.MinCost);
			parameter.SourceColumn = ColumnNames.MinCost;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// Returned to the base class, which decides when the command runs.
			return cmd;
		}

		/// <summary>
		/// OLE DB binds '?' markers by position, so parameters must be added in exactly the order
		/// the markers appear: eight Set values, then the two key values.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand() {
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sqlText = new System.Text.StringBuilder();

			// Uses this.Table like the insert, so both commands address the same table.
			sqlText.AppendLine("Update " + this.Table);
			sqlText.AppendLine("Set ");
			sqlText.AppendLine("STK_ACC_STR = ?,");
			sqlText.AppendLine("STK_AVG_YEAR = ?,");
			sqlText.AppendLine("STK_DEPRECIATION = ?,");
			sqlText.AppendLine("STK_FIRST_YEAR = ?,");
			sqlText.AppendLine("STK_FORM = ?,");
			sqlText.AppendLine("STK_GROUP = ?,");
			sqlText.AppendLine("STK_LAST_YEAR = ?,");
			// The last Set item has no trailing comma because the Where block follows directly.
			sqlText.AppendLine("STK_MIN_COST = ?");
			sqlText.AppendLine("Where");
			// The row key is the form code plus the group code; any update or delete touches every
			// row sharing that pair.
			sqlText.AppendLine("STK_FORM = ? and");
			sqlText.AppendLine("STK_GROUP = ?");




			// Ten positional markers in all: eight in the Set list and two in the Where block.
			cmd.CommandText = sqlText.ToString();


			OleDbParameter parameter = null;

			// The first eight parameters bind the Set list in column order, all from the Current
			// row version.
			parameter = cmd.Parameters.Add(Parameters.Accession);
			parameter.SourceColumn = ColumnNames.Accession;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.AverageYear);
			parameter.SourceColumn = ColumnNames.AverageYear;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.Depreciation);
			parameter.SourceColumn = ColumnNames.Depreciation;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.FirstYear);
			parameter.SourceColumn = ColumnNames.FirstYear;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// FormCode is added twice to this command: here with Current for the new value, and
			// again at the end with Original for the key.
			parameter = cmd.Parameters.Add(Parameters.FormCode);
			parameter.SourceColumn = ColumnNames.FormCode;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.StockitemGroupCode);
			parameter.SourceColumn = ColumnNames.StockitemGroupCode;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.LastYear);
			parameter.SourceColumn = ColumnNames.LastYear;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.MinCost);
			parameter.SourceColumn = ColumnNames.MinCost;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// The two trailing parameters bind the key to the Original row version, so a row whose
			// form or group code was edited is still found by its old key while the Set list
			// writes the new values.
			parameter = cmd.Parameters.Add(Parameters.FormCode);
			parameter.SourceColumn = ColumnNames.FormCode;
			parameter.SourceVersion = DataRowVersion.Original;	

			
			parameter = cmd.Parameters.Add(Parameters.StockitemGroupCode);
			parameter.SourceColumn = ColumnNames.StockitemGroupCode;
			parameter.SourceVersion = DataRowVersion.Original;	
			
			// Parameter count and marker count are both ten; adding a column means adding both a
			// Set line and a parameter at the matching position.
			return cmd;
		}
		
	    /// <summary>
	    /// Builds a delete that matches only on the key; no other column is compared, so a row
	    /// whose other columns changed since it was read is still deleted.
	    /// </summary>
	    protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand() {
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sqlText = new System.Text.StringBuilder();

			// Uses this.Table, like the insert and update commands.
			sqlText.AppendLine("Delete From " + this.Table);
			sqlText.AppendLine("Where");
			sqlText.AppendLine("STK_FORM = ? and");
			sqlText.AppendLine("STK_GROUP = ?");




			// Only two markers here, one for each half of the key.
			cmd.CommandText = sqlText.ToString();


			OleDbParameter parameter = null;

			
			// Deletes match on the Original key values so a row edited before deletion is still
			// found.
			parameter = cmd.Parameters.Add(Parameters.FormCode);
			parameter.SourceColumn = ColumnNames.FormCode;
			parameter.SourceVersion = DataRowVersion.Original;	

			
			parameter = cmd.Parameters.Add(Parameters.StockitemGroupCode);
			parameter.SourceColumn = ColumnNames.StockitemGroupCode;
			parameter.SourceVersion = DataRowVersion.Original;	
			
			return cmd;
		}

                                                 
            

        // ORACLE INSERT, UPDATE & DELETE METHODS =======================

        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            // Built the same way as the OLE DB insert but with OracleCommand and parameter types
            // from ParametersOracle.
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sqlText = new System.Text.StringBuilder();

            // Same column list and order as the OLE DB insert, so the two commands write identical
            // rows.
            sqlText.AppendLine("Insert Into " + this.Table);
            sqlText.AppendLine("(STK_ACC_STR, STK_AVG_YEAR, STK_DEPRECIATION, STK_FIRST_YEAR, STK_FORM, STK_GROUP, STK_LAST_YEAR, STK_MIN_COST)");
            sqlText.AppendLine("Values");
            // Oracle uses numbered bind markers instead of '?'; parameters are still added in the
            // same order as the markers.
            sqlText.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8)");

            // As with the OLE DB commands, no connection is attached here.
            cmd.CommandText = sqlText.ToString();

            // The array only keeps references to the added parameters; the command's Parameters
            // collection is what gets executed.
            Oracle.ManagedDataAccess.Client.OracleParameter[] oParams = new Oracle.ManagedDataAccess.Client.OracleParameter[8];

            // ODP.NET binds by position unless BindByName is set, and it is not set here, so the
            // @-style parameter names need not match the :n markers; oParams[i] fills marker :i+1,
            // e.g. oParams[4] binds :5, the STK_FORM value.
            oParams[0] = cmd.Parameters.Add(ParametersOracle.Accession);
            oParams[0].SourceColumn = ColumnNames.Accession;
            oParams[0].SourceVersion = DataRowVersion.Current;

            oParams[1] = cmd.Parameters.Add(ParametersOracle.AverageYear);
            oParams[1].SourceColumn = ColumnNames.AverageYear;
            oParams[1].SourceVersion = DataRowVersion.Current;

            oParams[2] = cmd.Parameters.Add(ParametersOracle.Depreciation);
            oParams[2].SourceColumn = ColumnNames.Depreciation;
            oParams[2].SourceVersion = DataRowVersion.Current;

            oParams[3] = cmd.Parameters.Add(ParametersOracle.FirstYear);
            oParams[3].SourceColumn = ColumnNames.FirstYear;
            oParams[3].SourceVersion = DataRowVersion.Current;

            // The form code is added with Current here because it is an inserted value, not a key
            // lookup.
            oParams[4] = cmd.Parameters.Add(ParametersOracle.FormCode);
            oParams[4].SourceColumn = ColumnNames.FormCode;
            oParams[4].SourceVersion = DataRowVersion.Current;

            oParams[5] = cmd.Parameters.Add(ParametersOracle.StockitemGroupCode);
            oParams[5].SourceColumn = ColumnNames.StockitemGroupCode;
            oParams[5].SourceVersion = DataRowVersion.Current;

            oParams[6] = cmd.Parameters.Add(ParametersOracle.LastYear);
            oParams[6].SourceColumn = ColumnNames.LastYear;
            oParams[6].SourceVersion = DataRowVersion.Current;

            oParams[7] = cmd.Parameters.Add(ParametersOracle.MinCost);
            oParams[7].SourceColumn = ColumnNames.MinCost;
            oParams[7].SourceVersion = DataRowVersion.Current;

            // Returned to the base class, which decides when the command runs.
            return cmd;
        }

        /// <summary>
        /// Oracle counterpart of CreateUpdateCommand, with the same Set list, the same key and the
        /// same row versions.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sqlText = new System.Text.StringBuilder();

            // Uses this.Table like the OLE DB update.
            sqlText.AppendLine("Update " + this.Table);
            sqlText.AppendLine("Set ");
            sqlText.AppendLine("STK_ACC_STR = :1,");
            sqlText.AppendLine("STK_AVG_YEAR = :2,");
            sqlText.AppendLine("STK_DEPRECIATION = :3,");
            sqlText.AppendLine("STK_FIRST_YEAR = :4,");
            sqlText.AppendLine("STK_FORM = :5,");
            sqlText.AppendLine("STK_GROUP = :6,");
            sqlText.AppendLine("STK_LAST_YEAR = :7,");
            sqlText.AppendLine("STK_MIN_COST = :8");
            sqlText.AppendLine("Where");
            // The key placeholders are numbered :9 and :10 after the eight Set values and bind to
            // the Original row version, mirroring the OLE DB update.
            sqlText.AppendLine("STK_FORM = :9 and");
            sqlText.AppendLine("STK_GROUP = :10");

            // The text holds markers :1 to :10, filled by position from the parameters added
            // below.
            cmd.CommandText = sqlText.ToString();

            // Ten slots: eight for the Set values and two for the key.
            Oracle.ManagedDataAccess.Client.OracleParameter[] oParams = new Oracle.ManagedDataAccess.Client.OracleParameter[10];

            oParams[0] = cmd.Parameters.Add(ParametersOracle.Accession);
            oParams[0].SourceColumn = ColumnNames.Accession;
            oParams[0].SourceVersion = DataRowVersion.Current;

            oParams[1] = cmd.Parameters.Add(ParametersOracle.AverageYear);
            oParams[1].SourceColumn = ColumnNames.AverageYear;
            oParams[1].SourceVersion = DataRowVersion.Current;

            oParams[2] = cmd.Parameters.Add(ParametersOracle.Depreciation);
            oParams[2].SourceColumn = ColumnNames.Depreciation;
            oParams[2].SourceVersion = DataRowVersion.Current;

            oParams[3] = cmd.Parameters.Add(ParametersOracle.FirstYear);
            oParams[3].SourceColumn = ColumnNames.FirstYear;
            oParams[3].SourceVersion = DataRowVersion.Current;

            oParams[4] = cmd.Parameters.Add(ParametersOracle.FormCode);
            oParams[4].SourceColumn = ColumnNames.FormCode;
            oParams[4].SourceVersion = DataRowVersion.Current;

            oParams[5] = cmd.Parameters.Add(ParametersOracle.StockitemGroupCode);
            oParams[5].SourceColumn = ColumnNames.StockitemGroupCode;
            oParams[5].SourceVersion = DataRowVersion.Current;

            oParams[6] = cmd.Parameters.Add(ParametersOracle.LastYear);
            oParams[6].SourceColumn = ColumnNames.LastYear;
            oParams[6].SourceVersion = DataRowVersion.Current;

            oParams[7] = cmd.Parameters.Add(ParametersOracle.MinCost);
            oParams[7].SourceColumn = ColumnNames.MinCost;
            oParams[7].SourceVersion = DataRowVersion.Current;

            // oParams[8] binds :9, the old STK_FORM value, and oParams[9] binds :10, the old
            // STK_GROUP value, both taken from the Original row version.
            oParams[8] = cmd.Parameters.Add(ParametersOracle.FormCode);
            oParams[8].SourceColumn = ColumnNames.FormCode;
            oParams[8].SourceVersion = DataRowVersion.Original;

            oParams[9] = cmd.Parameters.Add(ParametersOracle.StockitemGroupCode);
            oParams[9].SourceColumn = ColumnNames.StockitemGroupCode;
            oParams[9].SourceVersion = DataRowVersion.Original;

            // The command is complete; parameter count and marker count are both ten.
            return cmd;
        }

        /// <summary>
        /// Oracle counterpart of CreateDeleteCommand, matching on the same two key columns.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sqlText = new System.Text.StringBuilder();

            // Uses this.Table like the OLE DB delete.
            sqlText.AppendLine("Delete From " + this.Table);
            sqlText.AppendLine("Where");
            sqlText.AppendLine("STK_FORM = :1 and");
            sqlText.AppendLine("STK_GROUP = :2");

            cmd.CommandText = sqlText.ToString();

            // Two slots, one for each half of the key.
            Oracle.ManagedDataAccess.Client.OracleParameter[] oParams = new Oracle.ManagedDataAccess.Client.OracleParameter[2];

            // oParams[0] binds :1 and oParams[1] binds :2, both from the Original row version like
            // the OLE DB delete.
            oParams[0] = cmd.Parameters.Add(ParametersOracle.FormCode);
            oParams[0].SourceColumn = ColumnNames.FormCode;
            oParams[0].SourceVersion = DataRowVersion.Original;

            oParams[1] = cmd.Parameters.Add(ParametersOracle.StockitemGroupCode);
            oParams[1].SourceColumn = ColumnNames.StockitemGroupCode;
            oParams[1].SourceVersion = DataRowVersion.Original;

            return cmd;
        }


        // WHERE PARAMETERS

        public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so the tear-off properties can read its ConnectionString and add
			/// filters to its Query.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Typed as DataEntity, not _StockStatsCost, so only members of the base class are
			/// reachable through it.
			/// </summary>
			private DataEntity entity;			


			/// <summary>
			/// Stays null until the Accession property is first read; the other seven fields work
			/// the same way.
			/// </summary>
			private WhereParameter accession;
			/// <summary>
			/// Cached after first use, so repeated reads return the same filter object that is
			/// already registered on the query.
			/// </summary>
			public WhereParameter Accession {
				get {
					if(accession == null) {
						// The first read delegates to TearOff, which builds and registers the
						// filter; later reads return this stored object without registering it
						// again.
						accession = TearOff.Accession;
					}
					return accession;
				}
			}
			
			/// <summary>
			/// Each column has its own cache field, so reading two different columns registers two
			/// filters, one for each.
			/// </summary>
			private WhereParameter averageYear;
			public WhereParameter AverageYear {
				get {
					if(averageYear == null) {
						averageYear = TearOff.AverageYear;
					}
					return averageYear;
				}
			}
			
			private WhereParameter depreciation;
			public WhereParameter Depreciation {
				get {
					if(depreciation == null) {
						depreciation = TearOff.Depreciation;
					}
					return depreciation;
				}
			}
			
			private WhereParameter firstYear;
			public WhereParameter FirstYear {
				get {
					if(firstYear == null) {
						firstYear = TearOff.FirstYear;
					}
					return firstYear;
				}
			}
			
			private WhereParameter formCode;
			public WhereParameter FormCode {
				get {
					if(formCode == null) {
						formCode = TearOff.FormCode;
					}
					return formCode;
				}
			}
			
			private WhereParameter stockitemGroupCode;
			public WhereParameter StockitemGroupCode {
				get {
					if(stockitemGroupCode == null) {
						stockitemGroupCode = TearOff.StockitemGroupCode;
					}
					return stockitemGroupCode;
				}
			}
			
			private WhereParameter lastYear;
			public WhereParameter LastYear {
				get {
					if(lastYear == null) {
						lastYear = TearOff.LastYear;
					}
					return lastYear;
				}
			}
			
			private WhereParameter minCost;
			public WhereParameter MinCost {
				get {
					if(minCost == null) {
						minCost = TearOff.MinCost;
					}
					return minCost;
				}
			}

			/// <summary>
			/// One tear-off object per clause, created on first use and kept for the clause's
			/// lifetime.
			/// </summary>
			private WhereParameterTearOff tearOff;
			/// <summary>
			/// Exposed publicly, so callers can ask for further filters on a column that already
			/// has one, e.g. two ranges on the same column.
			/// </summary>
			public WhereParameterTearOff TearOff {
				get {
					if(tearOff == null) {
						tearOff = new WhereParameterTearOff(this);
					}
					return tearOff;
				}
			}
			

			/// <summary>
			/// Builds a new WhereParameter on every property read; nested in WhereClause, so it can
			/// reach the clause's private entity field.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause) {
					this.whereClause = whereClause;
				}
				/// <summary>
				/// Public field holding the owning clause; each tear-off property goes through it
				/// to the entity's connection string and query.
				/// </summary>
				public WhereClause whereClause;

				
					
				/// <summary>
				/// Each read of a tear-off property creates a new filter and registers it on the
				/// entity's query. The cached properties on WhereClause avoid adding the same
				/// column twice; reading TearOff directly adds one more filter each time.
				/// </summary>
				public WhereParameter Accession {
					get {
						WhereParameter where;
						    
						    // A connection string containing "CONNECT_DATA=" is taken to be
						    // Oracle, so the Oracle parameter type is used; any other string gets
						    // the OLE DB parameter.
						    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.Accession, _StockStatsCost.ParametersOracle.Accession);
						    }
						    else
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.Accession, _StockStatsCost.Parameters.Accession);
						    }		
						
						
						// Registration happens inside the getter, so merely reading the property
						// adds a filter to the query, even if the returned object is not used.
						whereClause.entity.Query.AddWhereParameter(where);
						    
						return where;
					}
				}
				
					
				public WhereParameter AverageYear {
					get {
						WhereParameter where;
						    
						    // The Oracle check runs again on every read, so the parameter type
						    // follows the connection string held by the entity at that moment.
						    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.AverageYear, _StockStatsCost.ParametersOracle.AverageYear);
						    }
						    else
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.AverageYear, _StockStatsCost.Parameters.AverageYear);
						    }		
						
						
						whereClause.entity.Query.AddWhereParameter(where);
						    
						return where;
					}
				}
				
					
				/// <summary>
				/// The chosen parameter carries precision 10 and scale 4 for either provider, so a
				/// filter value is typed like the stored column.
				/// </summary>
				public WhereParameter Depreciation {
					get {
						WhereParameter where;
						    
						    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.Depreciation, _StockStatsCost.ParametersOracle.Depreciation);
						    }
						    else
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.Depreciation, _StockStatsCost.Parameters.Depreciation);
						    }		
						
						
						whereClause.entity.Query.AddWhereParameter(where);
						    
						return where;
					}
				}
				
					
				public WhereParameter FirstYear {
					get {
						WhereParameter where;
						    
						    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.FirstYear, _StockStatsCost.ParametersOracle.FirstYear);
						    }
						    else
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.FirstYear, _StockStatsCost.Parameters.FirstYear);
						    }		
						
						
						whereClause.entity.Query.AddWhereParameter(where);
						    
						return where;
					}
				}
				
					
				/// <summary>
				/// The parameter for this filter has a size of 3 in both providers, matching the
				/// code columns' width in Parameters.
				/// </summary>
				public WhereParameter FormCode {
					get {
						WhereParameter where;
						    
						    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.FormCode, _StockStatsCost.ParametersOracle.FormCode);
						    }
						    else
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.FormCode, _StockStatsCost.Parameters.FormCode);
						    }		
						
						
						whereClause.entity.Query.AddWhereParameter(where);
						    
						return where;
					}
				}
				
					
				/// <summary>
				/// Same as FormCode: a filter on the second key column, also sized 3.
				/// </summary>
				public WhereParameter StockitemGroupCode {
					get {
						WhereParameter where;
						    
						    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.StockitemGroupCode, _StockStatsCost.ParametersOracle.StockitemGroupCode);
						    }
						    else
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.StockitemGroupCode, _StockStatsCost.Parameters.StockitemGroupCode);
						    }		
						
						
						whereClause.entity.Query.AddWhereParameter(where);
						    
						return where;
					}
				}
				
					
				public WhereParameter LastYear {
					get {
						WhereParameter where;
						    
						    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.LastYear, _StockStatsCost.ParametersOracle.LastYear);
						    }
						    else
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.LastYear, _StockStatsCost.Parameters.LastYear);
						    }		
						
						
						whereClause.entity.Query.AddWhereParameter(where);
						    
						return where;
					}
				}
				
					
				/// <summary>
				/// The parameter carries precision 10 and scale 2, as for MinCost elsewhere.
				/// </summary>
				public WhereParameter MinCost {
					get {
						WhereParameter where;
						    
						    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.MinCost, _StockStatsCost.ParametersOracle.MinCost);
						    }
						    else
						    {
						        where = new WhereParameter(_StockStatsCost.ColumnNames.MinCost, _StockStatsCost.Parameters.MinCost);
						    }		
						
						
						whereClause.entity.Query.AddWhereParameter(where);
						    
						return where;
					}
				}		

            }
		}

        // AGGREGATE CLAUSE
        public class AggregateClause
		{
			/// <summary>
			/// Keeps the entity so tear-offs can add aggregate parameters to its Query.
			/// </summary>
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			private DataEntity entity;
			
			
			/// <summary>
			/// Cached on first read like the where fields; FlushData discards the whole clause, and
			/// these caches with it.
			/// </summary>
			private AggregateParameter accession;
			public AggregateParameter Accession {
				get {
					if(accession == null) {
						accession = TearOff.Accession;
					}
					return accession;
				}
			}
	
			private AggregateParameter averageYear;
			public AggregateParameter AverageYear {
				get {
					if(averageYear == null) {
						averageYear = TearOff.AverageYear;
					}
					return averageYear;
				}
			}
	
			private AggregateParameter depreciation;
			public AggregateParameter Depreciation {
				get {
					if(depreciation == null) {
						depreciation = TearOff.Depreciation;
					}
					return depreciation;
				}
			}
	
			private AggregateParameter firstYear;
			public AggregateParameter FirstYear {
				get {
					if(firstYear == null) {
						firstYear = TearOff.FirstYear;
					}
					return firstYear;
				}
			}
	
			private AggregateParameter formCode;
			public AggregateParameter FormCode {
				get {
					if(formCode == null) {
						formCode = TearOff.FormCode;
					}
					return formCode;
				}
			}
	
			private AggregateParameter stockitemGroupCode;
			public AggregateParameter StockitemGroupCode {
				get {
					if(stockitemGroupCode == null) {
						stockitemGroupCode = TearOff.StockitemGroupCode;
					}
					return stockitemGroupCode;
				}
			}
	
			private AggregateParameter lastYear;
			public AggregateParameter LastYear {
				get {
					if(lastYear == null) {
						lastYear = TearOff.LastYear;
					}
					return lastYear;
				}
			}
	
			private AggregateParameter minCost;
			public AggregateParameter MinCost {
				get {
					if(minCost == null) {
						minCost = TearOff.MinCost;
					}
					return minCost;
				}
			}

			/// <summary>
			/// One tear-off per aggregate clause, created on first use.
			/// </summary>
			private AggregateParameterTearOff tearOff;
			public AggregateParameterTearOff TearOff {
				get {
					if(tearOff == null) {
						tearOff = new AggregateParameterTearOff(this);
					}
					return tearOff;
				}
			}
	

			/// <summary>
			/// Each property read creates a new aggregate parameter and registers it, with no
			/// caching at this level.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause) {
					this.aggregateClause = aggregateClause;
				}
				/// <summary>
				/// Private, unlike the where tear-off's field; the nested class still reaches the
				/// clause's private entity through it.
				/// </summary>
				private AggregateClause aggregateClause;


				public AggregateParameter Accession {
					get {
						// An aggregate parameter takes only the column name and no typed
						// parameter, so no Oracle branch is needed here.
						AggregateParameter aggregate = new AggregateParameter(_StockStatsCost.ColumnNames.Accession);
						// As with the where tear-offs, the side effect happens on read: each read
						// adds another aggregate to the query.
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter AverageYear {
					get {
						AggregateParameter aggregate = new AggregateParameter(_StockStatsCost.ColumnNames.AverageYear);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter Depreciation {
					get {
						AggregateParameter aggregate = new AggregateParameter(_StockStatsCost.ColumnNames.Depreciation);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter FirstYear {
					get {
						AggregateParameter aggregate = new AggregateParameter(_StockStatsCost.ColumnNames.FirstYear);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter FormCode {
					get {
						AggregateParameter aggregate = new AggregateParameter(_StockStatsCost.ColumnNames.FormCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter StockitemGroupCode {
					get {
						AggregateParameter aggregate = new AggregateParameter(_StockStatsCost.ColumnNames.StockitemGroupCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter LastYear {
					get {
						AggregateParameter aggregate = new AggregateParameter(_StockStatsCost.ColumnNames.LastYear);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter MinCost {
					get {
						AggregateParameter aggregate = new AggregateParameter(_StockStatsCost.ColumnNames.MinCost);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
			}
		}
        
        // HAVING CLAUSE
		public class HavingClause
		{
			/// <summary>
			/// Keeps the entity so tear-offs can add having parameters to its Query.
			/// </summary>
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;
			
			
			/// <summary>
			/// Cached on first read, so repeated reads of Having.Accession return one registered
			/// parameter.
			/// </summary>
			private HavingParameter accession;
			public HavingParameter Accession {
				get {
					if(accession == null) {
						accession = TearOff.Accession;
					}
					return accession;
				}
			}
	
			private HavingParameter averageYear;
			public HavingParameter AverageYear {
				get {
					if(averageYear == null) {
						averageYear = TearOff.AverageYear;
					}
					return averageYear;
				}
			}
	
			private HavingParameter depreciation;
			public HavingParameter Depreciation {
				get {
					if(depreciation == null) {
						depreciation = TearOff.Depreciation;
					}
					return depreciation;
				}
			}
	
			private HavingParameter firstYear;
			public HavingParameter FirstYear {
				get {
					if(firstYear == null) {
						firstYear = TearOff.FirstYear;
					}
					return firstYear;
				}
			}
	
			private HavingParameter formCode;
			public HavingParameter FormCode {
				get {
					if(formCode == null) {
						formCode = TearOff.FormCode;
					}
					return formCode;
				}
			}
	
			private HavingParameter stockitemGroupCode;
			public HavingParameter StockitemGroupCode {
				get {
					if(stockitemGroupCode == null) {
						stockitemGroupCode = TearOff.StockitemGroupCode;
					}
					return stockitemGroupCode;
				}
			}
	
			private HavingParameter lastYear;
			public HavingParameter LastYear {
				get {
					if(lastYear == null) {
						lastYear = TearOff.LastYear;
					}
					return lastYear;
				}
			}
	
			private HavingParameter minCost;
			public HavingParameter MinCost {
				get {
					if(minCost == null) {
						minCost = TearOff.MinCost;
					}
					return minCost;
				}
			}

			/// <summary>
			/// One tear-off per having clause, created on first use.
			/// </summary>
			private HavingParameterTearOff tearOff;
			public HavingParameterTearOff TearOff {
				get {
					if(tearOff == null) {
						tearOff = new HavingParameterTearOff(this);
					}
					return tearOff;
				}
			}
	

			/// <summary>
			/// Each property read creates and registers a new having parameter, keyed only by the
			/// column name.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause) {
					this.havingClause = havingClause;
				}	
				private HavingClause havingClause;

				public HavingParameter Accession {
					get {
						// No provider check is made here either; like the aggregate tear-off, only
						// the column name is passed.
						HavingParameter parameter = new HavingParameter(_StockStatsCost.ColumnNames.Accession);
						// Registration on read: every access to this property adds another having
						// parameter to the query.
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				public HavingParameter AverageYear {
					get {
						HavingParameter parameter = new HavingParameter(_StockStatsCost.ColumnNames.AverageYear);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				public HavingParameter Depreciation {
					get {
						HavingParameter parameter = new HavingParameter(_StockStatsCost.ColumnNames.Depreciation);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				public HavingParameter FirstYear {
					get {
						HavingParameter parameter = new HavingParameter(_StockStatsCost.ColumnNames.FirstYear);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				public HavingParameter FormCode {
					get {
						HavingParameter parameter = new HavingParameter(_StockStatsCost.ColumnNames.FormCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				public HavingParameter StockitemGroupCode {
					get {
						HavingParameter parameter = new HavingParameter(_StockStatsCost.ColumnNames.StockitemGroupCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				public HavingParameter LastYear {
					get {
						HavingParameter parameter = new HavingParameter(_StockStatsCost.ColumnNames.LastYear);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
				public HavingParameter MinCost {
					get {
						HavingParameter parameter = new HavingParameter(_StockStatsCost.ColumnNames.MinCost);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
	
			}
		}
        
        // COLUMN NAMES
        public class ColumnNames
        {
        
            /// <summary>
            /// Each property returns the literal database column name; GetColumnDBName finds these
            /// by property name, so they must stay named like the Parameters properties.
            /// </summary>
            public static string Accession {
		get { return "STK_ACC_STR"; }
	}
        
            public static string AverageYear {
		get { return "STK_AVG_YEAR"; }
	}
        
            public static string Depreciation {
		get { return "STK_DEPRECIATION"; }
	}
        
            public static string FirstYear {
		get { return "STK_FIRST_YEAR"; }
	}
        
            public static string FormCode {
		get { return "STK_FORM"; }
	}
        
            /// <summary>
            /// The property is named StockitemGroupCode while the column is STK_GROUP; reflection
            /// lookups need this exact property name.
            /// </summary>
            public static string StockitemGroupCode {
		get { return "STK_GROUP"; }
	}
        
            public static string LastYear {
		get { return "STK_LAST_YEAR"; }
	}
        
            public static string MinCost {
		get { return "STK_MIN_COST"; }
	}
        

        }

        // COLUMN DB NAMES
        public class ColumnDBNames
        {

            /// <summary>
            /// The reverse of ColumnNames, with each property named after the column;
            /// GetColumnFriendlyName depends on the two classes staying in step.
            /// </summary>
            public static string STK_ACC_STR
            {
                get { return "Accession"; }
            }

            public static string STK_AVG_YEAR
            {
                get { return "AverageYear"; }
            }

            public static string STK_DEPRECIATION
            {
                get { return "Depreciation"; }
            }

            public static string STK_FIRST_YEAR
            {
                get { return "FirstYear"; }
            }

            /// <summary>
            /// Maps STK_FORM to FormCode, which SetCodeColumns then uses as the column name and as
            /// the prefix of FormCodeDesc.
            /// </summary>
            public static string STK_FORM
            {
                get { return "FormCode"; }
            }

            public static string STK_GROUP
            {
                get { return "StockitemGroupCode"; }
            }

            public static string STK_LAST_YEAR
            {
                get { return "LastYear"; }
            }

            public static string STK_MIN_COST
            {
                get { return "MinCost"; }
            }
        }

	/// <summary>
	/// Each read builds a new parameter. GetTable enumerates these properties to define the table's
	/// columns, so a column added here also appears in every Table description built from them.
	/// </summary>
	protected class Parameters
	{
		/// <summary>
		/// The names carry an @ prefix, but the OLE DB commands use positional ? markers, so
		/// binding follows the order the parameters are added, not these names.
		/// </summary>
		public static OleDbParameter Accession {
			get { return new OleDbParameter("@STK_ACC_STR", OleDbType.VarWChar, 250); }
		}
		
		public static OleDbParameter AverageYear {
			get { return new OleDbParameter("@STK_AVG_YEAR", OleDbType.Integer); }
		}
		
		public static OleDbParameter Depreciation {
			// Precision 10 and scale 4 allow up to six digits before the decimal point, e.g.
			// 123456.7890.
			get { return new OleDbParameter("@STK_DEPRECIATION", OleDbType.Decimal){Precision=10, Scale=4}; }
		}
		
		public static OleDbParameter FirstYear {
			get { return new OleDbParameter("@STK_FIRST_YEAR", OleDbType.Integer); }
		}
		
		public static OleDbParameter FormCode {
			// Form and group codes are at most three characters.
			get { return new OleDbParameter("@STK_FORM", OleDbType.VarWChar, 3); }
		}

        /// <summary>
        /// Sized 3 like FormCode, since the two form the key.
        /// </summary>
        public static OleDbParameter StockitemGroupCode
        {
			get { return new OleDbParameter("@STK_GROUP", OleDbType.VarWChar, 3); }
		}
		
		/// <summary>
		/// Integer, like AverageYear and FirstYear.
		/// </summary>
		public static OleDbParameter LastYear {
			get { return new OleDbParameter("@STK_LAST_YEAR", OleDbType.Integer); }
		}
		
		public static OleDbParameter MinCost {
			// Scale 2 keeps whole cents: precision 10 allows up to 99999999.99.
			get { return new OleDbParameter("@STK_MIN_COST", OleDbType.Decimal){Precision=10, Scale=2}; }
		}
	}

	/// <summary>
	/// Mirrors Parameters with Oracle types: NVarchar2 for the strings, Int32 for the integers and
	/// Decimal with the same precision and scale as the OLE DB side.
	/// </summary>
	protected class ParametersOracle
	{
	    public static Oracle.ManagedDataAccess.Client.OracleParameter Accession
		{
            // Size 250 matches the OLE DB parameter for this column.
            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ACC_STR", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250); }
		}
		
	    public static Oracle.ManagedDataAccess.Client.OracleParameter AverageYear
		{
            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_AVG_YEAR", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
		}
		
	    public static Oracle.ManagedDataAccess.Client.OracleParameter Depreciation
		{
            // Precision 10 and scale 4, the same as the OLE DB Depreciation parameter.
            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_DEPRECIATION", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 4 }; }
		}
		
	    public static Oracle.ManagedDataAccess.Client.OracleParameter FirstYear
		{
            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_FIRST_YEAR", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
		}
		
	    public static Oracle.ManagedDataAccess.Client.OracleParameter FormCode
		{
            // Size 3, the same as the OLE DB form code parameter.
            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_FORM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3); }
		}
		
	    public static Oracle.ManagedDataAccess.Client.OracleParameter StockitemGroupCode
		{
            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_GROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3); }
		}
		
	    public static Oracle.ManagedDataAccess.Client.OracleParameter LastYear
		{
            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LAST_YEAR", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
		}
		
	    public static Oracle.ManagedDataAccess.Client.OracleParameter MinCost
		{
            // Precision 10 and scale 2, the same as the OLE DB MinCost parameter.
            get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_MIN_COST", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 }; }
		}
    }
        
    // CODE PARAMETERS ----------

    // COLUMN CALLED CODES
    public class _StockStatsCostCodes
    {
        /// <summary>
        /// The Db entry is LOCAL for both descriptions, which matches the GetConnectString("LOCAL")
        /// calls in _StockStatsCostCodeValues; those calls pass the literal and do not read this
        /// entry.
        /// </summary>
        public static Dictionary<string, string> FormCode {
                    // Describes where a code's readable text lives. The *Db entries are the real
                    // table and column names used by the lookup; the others are friendly names.
                    get { return new Dictionary<string,string>{ {"Db", "LOCAL"},
                                                                {"Table","StockitemForms"}, 
                                                                {"Column","Code"}, 
                                                                {"ColumnDesc","Name"},
                                                                {"TableDb", "STK_FORMS"},
                                                                {"ColumnDb", "STK_FORM"},
                                                                {"ColumnDescDb", "STK_FORM_DESC"} };
                            }
        }
    
        public static Dictionary<string, string> StockitemGroupCode {
                    // Code and description are the same column here, so SetCodeColumns adds no
                    // description column for the group code.
                    get { return new Dictionary<string,string>{ {"Db", "LOCAL"},
                                                                {"Table","LibraryGroups"}, 
                                                                {"Column","Code"}, 
                                                                {"ColumnDesc","Code"},
                                                                {"TableDb", "LIB_GROUPS"},
                                                                {"ColumnDb", "LG_GROUP"},
                                                                {"ColumnDescDb", "LG_GROUP"} };
                            }
        }
    

        }
        
    // CODE VALUES          

    public class _StockStatsCostCodeValues: DataEntityCodes
    {
        /// <summary>
        /// Null until FormCode is first read, then holds the lookup result for the lifetime of this
        /// instance.
        /// </summary>
        private Dictionary<object, object> formCodeValues;
        /// <summary>
        /// The property name must equal the column's friendly name, because GetCodeColumnData finds
        /// it with GetProperty(colName).
        /// </summary>
        public Dictionary<object, object> FormCode
        {
            get 
            {
                if (formCodeValues == null)
                {
                    // The lookup result is cached per instance; GetCodeColumnData builds a new
                    // instance on every call, so each call queries the database again.
                    _StockStatsCost_CodesLookup formCodeLook = new _StockStatsCost_CodesLookup("STK_FORMS");
                    // The connection string comes from the base class's GetConnectString for
                    // LOCAL, and the code and description column names come from
                    // _StockStatsCostCodes, STK_FORM and STK_FORM_DESC here.
                    formCodeValues = formCodeLook.GetLookup(this.GetConnectString("LOCAL"), _StockStatsCost._StockStatsCostCodes.FormCode["ColumnDb"], _StockStatsCost._StockStatsCostCodes.FormCode["ColumnDescDb"]);
                }
                return formCodeValues; 
            }
        }

        /// <summary>
        /// Cached per instance like formCodeValues.
        /// </summary>
        private Dictionary<object, object> stockitemGroupCodeValues;
        public Dictionary<object, object> StockitemGroupCode
        {
            get 
            {
                if (stockitemGroupCodeValues == null)
                {
                    _StockStatsCost_CodesLookup stockitemGroupCodeLook = new _StockStatsCost_CodesLookup("LIB_GROUPS");
                    // Both column arguments are LG_GROUP, taken from the StockitemGroupCode
                    // description, so the lookup uses one column for code and text.
                    stockitemGroupCodeValues = stockitemGroupCodeLook.GetLookup(this.GetConnectString("LOCAL"), _StockStatsCost._StockStatsCostCodes.StockitemGroupCode["ColumnDb"], _StockStatsCost._StockStatsCostCodes.StockitemGroupCode["ColumnDescDb"]);
                }
                return stockitemGroupCodeValues; 
            }
        }

        private string db = string.Empty;

		/// <summary>
		/// Leaves all four connection strings unset; GetCodeColumnData does not use this
		/// constructor, since it asks for the four-string one.
		/// </summary>
		public _StockStatsCostCodeValues()
		{
            db = string.Empty;
		}
        
        /// <summary>
        /// Stores all four connection strings, though both lookups shown use only the LOCAL one.
        /// </summary>
        public _StockStatsCostCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
            // The four values go into the base class's properties, from which GetConnectString
            // later picks one by name.
            db = string.Empty;
            this.ConnectStringCAT = connectionStringCAT;
            this.ConnectStringLIB = connectionStringLIB;
            this.ConnectStringLOCAL = connectionStringLOCAL;
            this.ConnectStringSTATS = connectionStringSTATS;
        }
	}
    }
}
