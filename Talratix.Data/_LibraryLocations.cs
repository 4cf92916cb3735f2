/*
 * Maps the LIB_LOCATIONS table (columns LL_CODE, LL_GROUP, LL_NAME) onto a DataEntity subclass,
 * exposing typed row accessors, fluent query builders and provider-specific insert, update and
 * delete commands. The Where, Aggregate and Having builders are created lazily and cached per
 * entity; each one registers parameters on the entity's shared Query object, and FlushData
 * discards all three caches. Column metadata is read by reflection over the nested ColumnNames,
 * ColumnDBNames and Parameters classes, so property names must stay in step across those classes.
 * Command builders come in OleDb and Oracle pairs, and each pair must add parameters in the same
 * order as the placeholders in its SQL text.
 */
namespace Talratix.Data
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Data.Common;
	using System.Collections.Generic;
	using System.Reflection;
	using Talratix.Data;
	using Talratix.Data.Core;
	using Oracle.ManagedDataAccess.Client;
	
	/// <summary>
	/// Encapsulates the 'LIB_LOCATIONS' table
	/// </summary>
	public abstract class _LibraryLocations : DataEntity
	{
		/// <summary>
		/// Binds the entity to the LIB_LOCATIONS table in the LIB database as a table rather than a
		/// view, and switches CodeColumns off. With CodeColumns false, GetCodeColumn and
		/// GetCodeColumnData return empty results and SetCodeColumns only renames columns, unless a
		/// caller sets CodeColumns to true later.
		/// </summary>
		public _LibraryLocations()
		{
			base.Table = "LIB_LOCATIONS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}

		/// <summary>
		/// Maps to LIB_LOCATIONS.LL_CODE
		/// </summary>
		public string Code
		{
			// Reads through the base entity using the database column name LL_CODE from
			// ColumnNames, not the property name, so the current row must still carry that column
			// name.
			get
			{
				return base.GetString(_LibraryLocations.ColumnNames.Code);
			}
			
			set
			{
				base.SetString(_LibraryLocations.ColumnNames.Code, value);
			}
		}
		
		
		/// <summary>
		/// Maps to LIB_LOCATIONS.LL_GROUP
		/// </summary>
		public string Group
		{
			// Reads and writes LL_GROUP through the base accessors, keyed the same way as Code.
			get
			{
				return base.GetString(_LibraryLocations.ColumnNames.Group);
			}
			
			set
			{
				base.SetString(_LibraryLocations.ColumnNames.Group, value);
			}
		}
		
		
		/// <summary>
		/// Maps to LIB_LOCATIONS.LL_NAME
		/// </summary>
		public string Name
		{
			// Reads and writes LL_NAME through the base accessors, keyed the same way as Code.
			get
			{
				return base.GetString(_LibraryLocations.ColumnNames.Name);
			}
			
			set
			{
				base.SetString(_LibraryLocations.ColumnNames.Name, value);
			}
		}

        /// <summary>
        /// Built on the first read of Where and set back to null by FlushData, so the next read
        /// after a flush builds a new clause bound to this entity.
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
        /// Lazily built aggregate builder, cleared by FlushData in the same way as whereClause.
        /// </summary>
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

        /// <summary>
        /// Lazily built having builder, cleared by FlushData in the same way as whereClause.
        /// </summary>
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

        #region WhereClause
        /// <summary>
        /// Builds WHERE conditions for this entity. The tear-off creates a new parameter on every
        /// read, while the Code, Group and Name properties below cache the first one they obtain.
        /// </summary>
        public class WhereClause
        {
            private DataEntity entity;
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Created once per clause and reused, so all tear-off reads add to the same entity's
            /// Query.
            /// </summary>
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
            /// Each property read constructs a new WhereParameter and appends it to the entity's
            /// Query. Reading TearOff.Code twice therefore adds two separate conditions on LL_CODE.
            /// </summary>
            public class WhereParameterTearOff
            {
                public _LibraryLocations.WhereClause whereClause;
                public WhereParameterTearOff(_LibraryLocations.WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                /// <summary>
                /// The parameter pairs the LL_CODE column name with a freshly created provider
                /// parameter of size 20, so setting its value later does not alter any other
                /// parameter.
                /// </summary>
                public WhereParameter Code
                {
                    get
                    {
                        WhereParameter parameter;
                        // The provider is chosen by a substring test on the connection string. A
                        // string containing "CONNECT_DATA=", as in an Oracle TNS descriptor, gets
                        // an OracleParameter; any other string gets an OleDbParameter.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_LibraryLocations.ColumnNames.Code, _LibraryLocations.ParametersOracle.Code);
                        }
                        else
                        {
                            parameter = new WhereParameter(_LibraryLocations.ColumnNames.Code, _LibraryLocations.Parameters.Code);
                        }
                        // Registration happens inside the getter, so merely reading this property
                        // adds a condition to the query.
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// Same as Code but for LL_GROUP with size 30, using the same connection-string
                /// test to choose the provider.
                /// </summary>
                public WhereParameter Group
                {
                    get
                    {
                        WhereParameter parameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_LibraryLocations.ColumnNames.Group, _LibraryLocations.ParametersOracle.Group);
                        }
                        else
                        {
                            parameter = new WhereParameter(_LibraryLocations.ColumnNames.Group, _LibraryLocations.Parameters.Group);
                        }
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// Same as Code but for LL_NAME with size 50, using the same connection-string test
                /// to choose the provider.
                /// </summary>
                public WhereParameter Name
                {
                    get
                    {
                        WhereParameter parameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_LibraryLocations.ColumnNames.Name, _LibraryLocations.ParametersOracle.Name);
                        }
                        else
                        {
                            parameter = new WhereParameter(_LibraryLocations.ColumnNames.Name, _LibraryLocations.Parameters.Name);
                        }
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
            }

            /// <summary>
            /// Caches the first LL_CODE parameter, so repeated reads of Where.Code return one
            /// object and add only one condition.
            /// </summary>
            private WhereParameter code;
            public WhereParameter Code
            {
                // The first read goes through TearOff and registers the parameter; later reads
                // return the cached one. To add a second condition on the same column, read
                // TearOff.Code directly.
                get
                {
                    if (code == null)
                        code = TearOff.Code;
                    return code;
                }
            }
            /// <summary>
            /// Cached LL_GROUP parameter, filled on the first read of Group in the same way as
            /// code.
            /// </summary>
            private WhereParameter group;
            public WhereParameter Group
            {
                get
                {
                    if (group == null)
                        group = TearOff.Group;
                    return group;
                }
            }
            /// <summary>
            /// Cached LL_NAME parameter, filled on the first read of Name in the same way as code.
            /// </summary>
            private WhereParameter name;
            public WhereParameter Name
            {
                get
                {
                    if (name == null)
                        name = TearOff.Name;
                    return name;
                }
            }

            /// <summary>
            /// Backing field for TearOff, created on its first use.
            /// </summary>
            private WhereClause.WhereParameterTearOff tearOff;
        }
        #endregion

        #region AggregateClause
        /// <summary>
        /// Builds aggregate selections for this entity. It follows the same cache-plus-tear-off
        /// pattern as WhereClause, but the parameters carry only a column name.
        /// </summary>
        public class AggregateClause
        {
            private DataEntity entity;
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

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
                private _LibraryLocations.AggregateClause aggregateClause;
                public AggregateParameterTearOff(_LibraryLocations.AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                /// <summary>
                /// Unlike the where tear-off, this has no provider branch: the AggregateParameter
                /// gets just the LL_CODE name and is appended to the entity's Query on every read.
                /// </summary>
                public AggregateParameter Code
                {
                    get
                    {

                        AggregateParameter parameter = new AggregateParameter(_LibraryLocations.ColumnNames.Code);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// Adds a new LL_GROUP aggregate to the Query on every read.
                /// </summary>
                public AggregateParameter Group
                {
                    get
                    {

                        AggregateParameter parameter = new AggregateParameter(_LibraryLocations.ColumnNames.Group);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// Adds a new LL_NAME aggregate to the Query on every read.
                /// </summary>
                public AggregateParameter Name
                {
                    get
                    {

                        AggregateParameter parameter = new AggregateParameter(_LibraryLocations.ColumnNames.Name);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
            }

            /// <summary>
            /// The cached aggregate makes Aggregate.Code idempotent. Use TearOff.Code for a second
            /// aggregate over the same column.
            /// </summary>
            private AggregateParameter code;
            public AggregateParameter Code
            {
                get
                {
                    if (code == null)
                        code = TearOff.Code;
                    return code;
                }
            }
            private AggregateParameter group;
            public AggregateParameter Group
            {
                get
                {
                    if (group == null)
                        group = TearOff.Group;
                    return group;
                }
            }
            private AggregateParameter name;
            public AggregateParameter Name
            {
                get
                {
                    if (name == null)
                        name = TearOff.Name;
                    return name;
                }
            }

            private AggregateClause.AggregateParameterTearOff tearOff;
        }
        #endregion

        #region HavingClause
        /// <summary>
        /// Builds HAVING conditions for this entity with the same cache-plus-tear-off pattern. The
        /// parameters carry only the column name, with no provider-specific parameter attached.
        /// </summary>
        public class HavingClause
        {
            private DataEntity entity;
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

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
                private _LibraryLocations.HavingClause havingClause;
                public HavingParameterTearOff(_LibraryLocations.HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                /// <summary>
                /// Every read creates a HavingParameter for LL_CODE and appends it to the entity's
                /// Query.
                /// </summary>
                public HavingParameter Code
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(_LibraryLocations.ColumnNames.Code);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter Group
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(_LibraryLocations.ColumnNames.Group);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public HavingParameter Name
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(_LibraryLocations.ColumnNames.Name);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
            }

            /// <summary>
            /// Caches the first LL_CODE having parameter, so Having.Code adds only one condition
            /// however often it is read.
            /// </summary>
            private HavingParameter code;
            public HavingParameter Code
            {
                get
                {
                    if (code == null)
                        code = TearOff.Code;
                    return code;
                }
            }
            private HavingParameter group;
            public HavingParameter Group
            {
                get
                {
                    if (group == null)
                        group = TearOff.Group;
                    return group;
                }
            }
            private HavingParameter name;
            public HavingParameter Name
            {
                get
                {
                    if (name == null)
                        name = TearOff.Name;
                    return name;
                }
            }

            private HavingClause.HavingParameterTearOff tearOff;
        }
        #endregion

        /// <summary>
        /// Drops the three cached builders before the base flush so that later reads of Where,
        /// Aggregate and Having start fresh. A clause object obtained before the flush keeps its
        /// own cached parameters, so callers must read the property again rather than hold on to
        /// the old instance.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;
            havingClause = null;

            base.FlushData();
        }
        
        /// <summary>
        /// Turns a database column name into its friendly name by looking for a same-named static
        /// property on ColumnDBNames. For example, "LL_GROUP" returns "Group". The lookup is
        /// case-sensitive, and any name with no matching property returns an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            System.Reflection.PropertyInfo propertyInfo = typeof(_LibraryLocations.ColumnDBNames).GetProperty(colName);
            if (propertyInfo == null)
            {
                return string.Empty;
            }
            else
            {
                return (String)propertyInfo.GetValue(null, null);
            }
        }

        /// <summary>
        /// Does the reverse lookup on ColumnNames: "Name" returns "LL_NAME". An unmatched name,
        /// such as "LL_NAME" itself, returns an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            System.Reflection.PropertyInfo propertyInfo = typeof(_LibraryLocations.ColumnNames).GetProperty(colName);
            if (propertyInfo == null)
            {
                return string.Empty;
            }
            else
            {
                return (String)propertyInfo.GetValue(null, null);
            }
        }

        /// <summary>
        /// Returns the code-to-description map for a friendly column name, or an empty dictionary
        /// when CodeColumns is false or no matching property exists.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (base.CodeColumns == true)
            {
                // _LibraryLocationsCodes declares no properties in this class, so this lookup
                // comes back null and the empty dictionary is returned.
                System.Reflection.PropertyInfo propertyInfo = typeof(_LibraryLocations._LibraryLocationsCodes).GetProperty(colName);
                if (propertyInfo != null)
                {
                    codes = (Dictionary<string, string>)propertyInfo.GetValue(null, null);
                }
            }

            return codes;
        }

        /// <summary>
        /// Builds a schema description with one Column per property of the Parameters class,
        /// carrying no code values.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] p;
            // Each property name, such as "Code", is used as both the friendly name and the key
            // for GetColumnDBName. A Parameters property without a matching ColumnNames property
            // would get an empty database name. Reflection does not guarantee the order of the
            // returned properties.
            p = typeof(_LibraryLocations.Parameters).GetProperties();
            if (p.Length > 0)
            {
                for (int i = 0; i < p.Length; i++)
                {
                    string colName = p[i].Name;
                    string colDBName = GetColumnDBName(colName);
                    // Each getter builds a new OleDbParameter, so its metadata is read from a
                    // throwaway object. For VarWChar the DbType text is "String", Size is 20, 30
                    // or 50, and Precision and Scale keep their defaults.
                    OleDbParameter op = (OleDbParameter)p[i].GetValue(null, null);
                    string type = op.DbType.ToString();
                    int size = op.Size;
                    int precision = op.Precision;
                    int scale = op.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // GetTable never queries code values; use GetTableAndCodeValues when they are
                    // needed.
                    CodeValues codeValues = new CodeValues();

                    Column col = new Column(colDBName, colName, type, size, precision, scale, codes, codeValues);

                    columns.Add(col);
                }
            }
            // The arguments are the entity name, the table name, the database enum name ("LIB"),
            // and false for "not a view", matching the constructor's settings.
            Table table = new Table("LibraryLocations", "LIB_LOCATIONS", TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }

        /// <summary>
        /// Builds the same schema as GetTable, but also fills each column's code values using the
        /// four connection strings passed in.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] p;
            p = typeof(_LibraryLocations.Parameters).GetProperties();
            if (p.Length > 0)
            {
                for (int i = 0; i < p.Length; i++)
                {
                    string colName = p[i].Name;
                    string colDBName = GetColumnDBName(colName);
                    OleDbParameter op = (OleDbParameter)p[i].GetValue(null, null);
                    string type = op.DbType.ToString();
                    int size = op.Size;
                    int precision = op.Precision;
                    int scale = op.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // Called for every column, but it does no database work unless CodeColumns is
                    // true and the column has a non-empty code map.
                    CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(colDBName, colName, type, size, precision, scale, codes, codeValues);

                    columns.Add(col);
                }
            }
            Table table = new Table("LibraryLocations", "LIB_LOCATIONS", TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }

        /// <summary>
        /// Loads the description values for one column. It constructs _LibraryLocationsCodeValues
        /// with the four connection strings and reads the property named after the column. The
        /// result is wrapped under colName only if it has entries; otherwise an empty CodeValues is
        /// returned.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string,string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();
            if (base.CodeColumns == true)
            {
                if (codes.Count > 0)
                {
                    Type t = typeof(_LibraryLocations);
                    // The nested type is located by its name string and built through its
                    // four-string constructor. Renaming the class or changing that constructor's
                    // signature breaks this at run time, not at compile time.
                    Type nt = t.GetNestedType("_LibraryLocationsCodeValues");
                    object[] args = new object[] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
                    Type[] argTypes = new Type[] {typeof(String), typeof(String), typeof(String), typeof(String)};
                    object codeValuesObj = nt.GetConstructor(argTypes).Invoke(args);
                    // The property is looked up on the code-values type by the friendly column
                    // name, for example "Group", and read from the new instance.
                    System.Reflection.PropertyInfo propertyInfo = typeof(_LibraryLocations._LibraryLocationsCodeValues).GetProperty(colName);
                    Dictionary<object, object> codeItems = (Dictionary<object,object>)propertyInfo.GetValue(codeValuesObj, null);
                    if (codeItems.Count > 0)
                    {
                        codeValues.Add(colName, codeItems);
                    }

                }
            }

            return codeValues;
        }

        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. First, columns are
        /// renamed from database names to friendly names. Then, when CodeColumns and addCodes are
        /// both true, a "&lt;Name&gt;Desc" column is added for every coded column whose codes
        /// differ from their descriptions, and it is filled row by row.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string colFriendlyName = string.Empty;
            // Only columns known to ColumnDBNames are renamed: LL_CODE becomes Code. Columns with
            // any other name, such as computed ones, keep their names because the lookup returns
            // empty.
            for (int i = 0; i < base.DataTable.Columns.Count; i++)
            {
                colFriendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colFriendlyName))
                {
                    base.DataTable.Columns[i].ColumnName = colFriendlyName;
                }
            }

            if (base.CodeColumns == true)
            {
                if (addCodes == true)
                {
                    // The caller may pass a previously built table to avoid rebuilding it; when
                    // none is passed, it is built here, which queries the code values.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> codeCols = new List<CodeValues>();
                    for (int c = 0; c < seletedTable.Columns.Count; c++)
                    {
                        Column col = seletedTable.Columns[c];

                        bool codesAreDifferent = false;
                        // Only columns that have codes and are present in the DataTable under
                        // their friendly name get a description column. This depends on the
                        // renaming loop having already run.
                        if (col.CodeValues.Codes.Count > 0)
                        {
                            if (base.DataTable.Columns.Contains(seletedTable.Columns[c].FriendlyName) == true)
                            {
                                codesAreDifferent = false;
                                // A map in which every key equals its value, such as {"A":"A"},
                                // would only duplicate the column, so no Desc column is added for
                                // it. A single differing pair, such as {"A":"Archive"}, is enough
                                // to add one.
                                foreach (KeyValuePair<string, string> item in col.CodeValues.Codes)
                                {
                                    if (!item.Key.Equals(item.Value))
                                    {
                                        codesAreDifferent = true;
                                        break;
                                    }
                                }
                                if (codesAreDifferent == true)
                                {
                                    // For example, the friendly name Group yields a string column
                                    // "GroupDesc". The same name is recorded in cVals so the fill
                                    // loop below can find its codes.
                                    DataColumn codeCol = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
                                    base.DataTable.Columns.Add(codeCol);

                                    CodeValues cVals = new CodeValues();
                                    cVals.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

                                    codeCols.Add(cVals);
                                }
                            }
                        }
                    }

                    // Skips the whole row pass when no description column was added.
                    if (codeCols.Count > 0)
                    {
                        string colName = string.Empty;
                        string origValue = string.Empty;
                        string colDesc = string.Empty;
						// Visits every cell of every row, but acts only on columns whose names end
						// with "Desc" and match a recorded CodeValues entry.
						for (int row = 0; row < base.DataTable.Rows.Count; row++)
						{
							DataRow dataRow = base.DataTable.Rows[row];
							for (int c = 0; c < base.DataTable.Columns.Count; c++)
							{
								colDesc = base.DataTable.Columns[c].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									// The match ignores case, so "GROUPDESC" and "GroupDesc" pair
									// up. A column that ends in "Desc" without being recorded here
									// finds no match and is left untouched.
									CodeValues cols = codeCols.Find(delegate(CodeValues col) { return col.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									if (cols != null)
									{
										// Removing the four-character "Desc" suffix recovers the
										// source column, so "GroupDesc" maps back to "Group".
										colName = colDesc.Remove(colDesc.Length - 4);
										// A row value of "A" with codes {"A":"Archive"} writes
										// "Archive" into GroupDesc.
										try
										{
											origValue = (string)dataRow[colName];
											dataRow[colDesc] = cols.Codes[origValue];
										}
										catch
										{
											// When the lookup fails, because the value is not a
											// string (for example DBNull) or is missing from the
											// codes, the raw value is copied. So "B" with codes
											// {"A":"Archive"} gives "B" in GroupDesc.
											dataRow[colDesc] = dataRow[colName];
										}
									}
								}
							}
						}
                    }
                }
            }
            // The count is returned whether or not any renaming or description filling took place.
            return base.DataTable.Rows.Count;
        }

		
		#region columns
		/// <summary>
		/// Maps each property name to its database column. The property names must match those in
		/// Parameters, because GetTable and GetColumnDBName pair them by reflection.
		/// </summary>
		public class ColumnNames
		{
			public static string Code
			{
		get 
		{
			return "LL_CODE";
		}
			}
			
			public static string Group
			{
		get 
		{
			return "LL_GROUP";
		}
			}
			
			public static string Name
			{
		get 
		{
			return "LL_NAME";
		}
			}
			}
			#endregion
		
		#region columnsdbnames
		/// <summary>
		/// Reverse map from database column name to friendly name, used by GetColumnFriendlyName.
		/// Each property here must mirror an entry in ColumnNames.
		/// </summary>
		public class ColumnDBNames
		{
			public static string LL_CODE
			{
		get 
		{
			return "Code";
		}
			}
			
			public static string LL_GROUP
			{
		get 
		{
			return "Group";
		}
			}
			
			public static string LL_NAME
			{
		get 
		{
			return "Name";
		}
			}
			}
			#endregion
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new OleDbParameter. An OleDbParameter can belong to only one
		/// parameter collection, so the commands below can add Code twice without a conflict.
		/// </summary>
		protected class Parameters
		{
			
			public static OleDbParameter Code
			{
				get
				{
					// Variable-length Unicode string of size 20, matching the Oracle NVarchar2
					// size of 20 for the same column.
					return new OleDbParameter("@LL_CODE", OleDbType.VarWChar, 20);
				}
			}
				
			public static OleDbParameter Group
			{
				get
				{
					return new OleDbParameter("@LL_GROUP", OleDbType.VarWChar, 30);
				}
			}
				
			public static OleDbParameter Name
			{
				get
				{
					return new OleDbParameter("@LL_NAME", OleDbType.VarWChar, 50);
				}
			}
			}
			#endregion

        #region ParametersOracle
        /// <summary>
        /// Oracle counterparts of Parameters with the same names and sizes, returned as new
        /// instances on each read for the same reason.
        /// </summary>
        protected class ParametersOracle
        {

            public static OracleParameter Code
            {
                get
                {
                    return new OracleParameter("@LL_CODE", OracleDbType.NVarchar2, 20);
			}
            }

            public static OracleParameter Group
            {
                get
                {
                    return new OracleParameter("@LL_GROUP", OracleDbType.NVarchar2, 30);
			}
            }

            public static OracleParameter Name
            {
                get
                {
                    return new OracleParameter("@LL_NAME", OracleDbType.NVarchar2, 50);
			}
            }
        }
        #endregion
        
        #region Insert commands

        /// <summary>
        /// Builds the OleDb INSERT command for all three columns, with each value taken from the
        /// row's current version during an adapter update.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            // Create the command object
            OleDbCommand cmd = new OleDbCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Insert Into " + base.Table);
            sql.AppendLine("(LL_CODE, LL_GROUP, LL_NAME)");
            sql.AppendLine("Values");
            // OleDb "?" markers are positional, so the Add calls below must follow the column
            // order LL_CODE, LL_GROUP, LL_NAME.
            sql.AppendLine("(?, ?, ?)");
            cmd.CommandText = sql.ToString();

            #region Parameters

            OleDbParameter param = null;

            // SourceColumn is the database name LL_CODE, so the DataTable being saved must still
            // use database column names rather than the friendly names set by SetCodeColumns.
            param = cmd.Parameters.Add(_LibraryLocations.Parameters.Code);
            param.SourceColumn = _LibraryLocations.ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_LibraryLocations.Parameters.Group);
            param.SourceColumn = _LibraryLocations.ColumnNames.Group;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_LibraryLocations.Parameters.Name);
            param.SourceColumn = _LibraryLocations.ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;

            #endregion
            return cmd;
        }
        /// <summary>
        /// Oracle version of the insert. It binds :1 to :3 in the order the parameters are added,
        /// since Oracle commands bind by position unless BindByName is set.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            // Create the command object
            OracleCommand cmd = new OracleCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Insert Into " + base.Table);
            sql.AppendLine("(LL_CODE, LL_GROUP, LL_NAME)");
            sql.AppendLine("Values");
            sql.AppendLine("(:1, :2, :3)");
            cmd.CommandText = sql.ToString();
            #region Parameters
            // The array only holds the returned parameters for setting SourceColumn and
            // SourceVersion; the command's own collection is what gets bound.
            OracleParameter[] oParameters = new OracleParameter[3];

            oParameters[0] = cmd.Parameters.Add(_LibraryLocations.ParametersOracle.Code);
            oParameters[0].SourceColumn = _LibraryLocations.ColumnNames.Code;
            oParameters[0].SourceVersion = DataRowVersion.Current;

            oParameters[1] = cmd.Parameters.Add(_LibraryLocations.ParametersOracle.Group);
            oParameters[1].SourceColumn = _LibraryLocations.ColumnNames.Group;
            oParameters[1].SourceVersion = DataRowVersion.Current;

            oParameters[2] = cmd.Parameters.Add(_LibraryLocations.ParametersOracle.Name);
            oParameters[2].SourceColumn = _LibraryLocations.ColumnNames.Name;
            oParameters[2].SourceVersion = DataRowVersion.Current;

            #endregion
            return cmd;
        }


        #endregion

        #region Update commands
        /// <summary>
        /// Builds the OleDb UPDATE command, which rewrites all three columns and locates the row by
        /// its original LL_CODE, so the code itself can be changed.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            // Create the command object
            OleDbCommand cmd = new OleDbCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Update " + base.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("LL_CODE = ?,");
            sql.AppendLine("LL_GROUP = ?,");
            sql.AppendLine("LL_NAME = ?");
            sql.AppendLine("Where");
            // The fourth "?" is the key filter and is bound by the last Add below.
            sql.AppendLine("LL_CODE = ?");

            cmd.CommandText = sql.ToString();

            #region Parameters

            OleDbParameter param = null;

            param = cmd.Parameters.Add(_LibraryLocations.Parameters.Code);
            param.SourceColumn = _LibraryLocations.ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_LibraryLocations.Parameters.Group);
            param.SourceColumn = _LibraryLocations.ColumnNames.Group;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_LibraryLocations.Parameters.Name);
            param.SourceColumn = _LibraryLocations.ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;

            // A second, separate Code parameter bound to the Original row version. If a row's code
            // changes from "A1" to "B2", the update sets LL_CODE to "B2" where LL_CODE is "A1".
            param = cmd.Parameters.Add(_LibraryLocations.Parameters.Code);
            param.SourceColumn = _LibraryLocations.ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Original;

            #endregion
            return cmd;
        }

        /// <summary>
        /// Oracle version of the update. Positions :1 to :3 take current values and :4 takes the
        /// original code.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            // Create the command object
            OracleCommand cmd = new OracleCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Update " + base.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("LL_CODE = :1,");
            sql.AppendLine("LL_GROUP = :2,");
            sql.AppendLine("LL_NAME = :3");
            sql.AppendLine("Where");
            sql.AppendLine("LL_CODE = :4");
            cmd.CommandText = sql.ToString();
            #region Parameters

            OracleParameter[] oParameters = new OracleParameter[4];

            oParameters[0] = cmd.Parameters.Add(_LibraryLocations.ParametersOracle.Code);
            oParameters[0].SourceColumn = _LibraryLocations.ColumnNames.Code;
            oParameters[0].SourceVersion = DataRowVersion.Current;

            oParameters[1] = cmd.Parameters.Add(_LibraryLocations.ParametersOracle.Group);
            oParameters[1].SourceColumn = _LibraryLocations.ColumnNames.Group;
            oParameters[1].SourceVersion = DataRowVersion.Current;

            oParameters[2] = cmd.Parameters.Add(_LibraryLocations.ParametersOracle.Name);
            oParameters[2].SourceColumn = _LibraryLocations.ColumnNames.Name;
            oParameters[2].SourceVersion = DataRowVersion.Current;

            // Without the Original version here, a changed key would look for the new code and
            // update no row.
            oParameters[3] = cmd.Parameters.Add(_LibraryLocations.ParametersOracle.Code);
            oParameters[3].SourceColumn = _LibraryLocations.ColumnNames.Code;
            oParameters[3].SourceVersion = DataRowVersion.Original;

            #endregion
            return cmd;
        }
        #endregion

        #region Delete commands

        /// <summary>
        /// Builds the OleDb DELETE command, which removes rows by their LL_CODE key.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            // Create the command object
            OleDbCommand cmd = new OleDbCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Delete From " + base.Table);
            sql.AppendLine("Where");
            sql.AppendLine("LL_CODE = ?");
            cmd.CommandText = sql.ToString();


            #region Parameters

            OleDbParameter param = null;

            param = cmd.Parameters.Add(_LibraryLocations.Parameters.Code);
            param.SourceColumn = _LibraryLocations.ColumnNames.Code;
            // Deleted DataRows have no Current version, so the key must be read from the Original
            // version.
            param.SourceVersion = DataRowVersion.Original;

            #endregion
            return cmd;
        }

        /// <summary>
        /// Oracle delete that binds the original code to :1.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            // Create the command object
            OracleCommand cmd = new OracleCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Delete From " + base.Table);
            sql.AppendLine("Where");
            sql.AppendLine("LL_CODE = :1");
            cmd.CommandText = sql.ToString();
            #region Parameters
            OracleParameter[] oParameters = new OracleParameter[1];

            oParameters[0] = cmd.Parameters.Add(_LibraryLocations.ParametersOracle.Code);
            oParameters[0].SourceColumn = _LibraryLocations.ColumnNames.Code;
            oParameters[0].SourceVersion = DataRowVersion.Original;

            #endregion
            return cmd;
        }
        #endregion
        #region _LibraryLocationsCodes Class

        /// <summary>
        /// Holds no code maps for this table, so reflective lookups in GetCodeColumn find no
        /// properties here.
        /// </summary>
        public class _LibraryLocationsCodes
        {
            public _LibraryLocationsCodes()
            {
            }
        }
        #endregion

        #region _LibraryLocationsCodeValues

        /// <summary>
        /// Carries the four connection strings into the DataEntityCodes base. GetCodeColumnData
        /// creates it by reflection and reads column-named properties from it.
        /// </summary>
        public class _LibraryLocationsCodeValues : DataEntityCodes
        {
            /// <summary>
            /// Set to empty by both constructors and not read anywhere in this class.
            /// </summary>
            string db = string.Empty;


            public _LibraryLocationsCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// This exact four-string signature is the one GetCodeColumnData looks up through
            /// GetConstructor, so the parameter types and their order must stay as they are.
            /// </summary>
            public _LibraryLocationsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;

                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion
    }
}
