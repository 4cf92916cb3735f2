/*
 * Maps rows of the NCIP_SCHEMES table (columns NS_COMMON_NAME, NS_ID, NS_SCHEME) onto the
 * DataEntity base class, with typed properties that read and write the current row by database
 * column name. The nested Where, Aggregate and Having clause classes add parameters to the
 * entity's Query when their properties are read, and pick OleDb or Oracle parameter prototypes
 * based on the connection string. Reflection over the nested name and parameter classes builds
 * Table and Column descriptions and translates between database column names and friendly names.
 * SetCodeColumns uses those descriptions to rename the loaded DataTable's columns and optionally
 * add "Desc" columns filled from code lists. Insert, update and delete commands are built twice,
 * once with positional "?" markers for OleDb and once with ":n" markers for Oracle, and all key on
 * NS_ID.
 */
#region Using directives

using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;
using System.Reflection;

using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;
using System.Data;

#endregion

namespace Talratix.Data
{
	///<summary>
	/// An object represents a collection of rows that are
	/// mapped into the database table that you specify.
    /// provides Base Schemes information
	///</summary>
	public abstract class _NcipSchemes : DataEntity
	{
		#region Constructors
		
		/// <summary>
		/// Configures the base entity for this table: a writable table rather than a view, held in
		/// the LIB database, with NS_ID as the unique id column and NCIP_SYSTAB as the systab
		/// table. CodeColumns starts false, so GetCodeColumn, GetCodeColumnData and the Desc step
		/// of SetCodeColumns do nothing unless something sets it to true.
		/// </summary>
		public _NcipSchemes()
		{
            base.Table = "NCIP_SCHEMES";
			base.IsView = false;
            base.DatabaseValue = TalratixDatabase.LIB;
            base.CodeColumns = false;
            base.UniqueIdColumn = "NS_ID";
            base.SystabTable = "NCIP_SYSTAB";
            base.SystabColumn = "NS_ID";
        }
		#endregion
				
		#region Properties
		
		/// <summary>
		/// Reads and writes NS_COMMON_NAME in the current row through the base string accessors,
		/// using the key given by ColumnNames.Name.
		/// </summary>
		public string Name
		{
			get { return base.GetString(_NcipSchemes.ColumnNames.Name); }
			set { base.SetString(_NcipSchemes.ColumnNames.Name, value); }
		}
		
		/// <summary>
		/// Nullable because the base GetInt returns int?, which lets a missing NS_ID come back as
		/// null rather than as 0.
		/// </summary>
		public int? Id
		{
			get { return base.GetInt(_NcipSchemes.ColumnNames.Id); }
			set { base.SetInt(_NcipSchemes.ColumnNames.Id, value); }
		}

		public string Scheme
		{
            get { return base.GetString(_NcipSchemes.ColumnNames.Scheme); }
			set { base.SetString(_NcipSchemes.ColumnNames.Scheme, value); }
		}

		#endregion

		#region Where Clause
        /// <summary>
        /// Holds one cached WhereParameter per column for a single entity, so repeated reads such
        /// as Where.Name return the same parameter, and that parameter is added to the query only
        /// once.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// The entity whose ConnectionString chooses the parameter flavour and whose Query
            /// receives every parameter the tear-off creates.
            /// </summary>
            private DataEntity entity;

            private WhereParameter name;
            private WhereParameter id;
            private WhereParameter scheme;
            private WhereParameterTearOff tearOff;

            // Public members
            public WhereParameter Name
            {
                get
                {
                    // The first read goes through TearOff, which creates the parameter and
                    // registers it. Later reads reuse the cached field and add nothing more to the
                    // query.
                    if (name == null)
                        name = TearOff.Name;
                    return name;

                }
            }

            public WhereParameter Id
            {
                get
                {
                    if (id == null)
                        id = TearOff.Id;
                    return id;

                }
            }

            public WhereParameter Scheme
            {
                get
                {
                    if (scheme == null)
                        scheme = TearOff.Scheme;
                    return scheme;

                }
            }


            /// <summary>
            /// The tear-off is created lazily and shared by all three cached properties. Reading
            /// its properties directly, rather than through the clause, adds a new parameter to the
            /// query on every read.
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

            // TearOff's
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(_NcipSchemes.WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                /// <summary>
                /// Public, so callers holding only the tear-off can still reach the owning clause
                /// and its entity.
                /// </summary>
                public _NcipSchemes.WhereClause whereClause;

                public WhereParameter Name
                {
                    get
                    {
                        WhereParameter where = null;
                        // A connection string containing "CONNECT_DATA=" counts as Oracle and gets
                        // the OracleParameter prototype. Any other string gets the OleDb one. Both
                        // prototypes use the same column name, NS_COMMON_NAME.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_NcipSchemes.ColumnNames.Name, _NcipSchemes.ParametersOracle.Name);
                        else
                            where = new WhereParameter(_NcipSchemes.ColumnNames.Name, _NcipSchemes.Parameters.Name);
                         
                        // Each read of this property builds a new WhereParameter and appends it to
                        // the query, so reading it twice puts two conditions on NS_COMMON_NAME.
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                public WhereParameter Id
                {
                    get
                    {
                        WhereParameter where = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_NcipSchemes.ColumnNames.Id, _NcipSchemes.ParametersOracle.Id);
                        else
                            where = new WhereParameter(_NcipSchemes.ColumnNames.Id, _NcipSchemes.Parameters.Id);
                         
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                public WhereParameter Scheme
                {
                    get
                    {
                        WhereParameter where = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_NcipSchemes.ColumnNames.Scheme, _NcipSchemes.ParametersOracle.Scheme);
                        else
                            where = new WhereParameter(_NcipSchemes.ColumnNames.Scheme, _NcipSchemes.Parameters.Scheme);
                         
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }



            }
        }
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Works like WhereClause, but the parameters carry only a column name and the same kind is
		/// used for every connection. Properties read through the clause are cached, and each read
		/// through TearOff adds another aggregate.
		/// </summary>
		public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            private DataEntity entity;

            private AggregateParameter name;
            private AggregateParameter id;
            private AggregateParameter scheme;
            private AggregateParameterTearOff tearOff;

            public AggregateParameter Name
            {
                get
                {
                    if (name == null)
                        name = TearOff.Name;

                    return name;
                }
            }

            public AggregateParameter Id
            {
                get
                {
                    if (id == null)
                        id = TearOff.Id;

                    return id;
                }
            }

            public AggregateParameter Scheme
            {
                get
                {
                    if (scheme == null)
                        scheme = TearOff.Scheme;

                    return scheme;
                }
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

            // TearOff's
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(_NcipSchemes.AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                private _NcipSchemes.AggregateClause aggregateClause;

                public AggregateParameter Name
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_NcipSchemes.ColumnNames.Name);

                        // Adds the aggregate to the query right away. No further step is needed to
                        // make it take part in the query.
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter Id
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_NcipSchemes.ColumnNames.Id);

                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
                public AggregateParameter Scheme
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_NcipSchemes.ColumnNames.Scheme);

                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

            }
        }
		#endregion

		#region Having Clause
		/// <summary>
		/// Builds HAVING parameters in the same way as AggregateClause: it caches them per column
		/// and registers each new one with the entity's Query when it is created.
		/// </summary>
		public class HavingClause
        {

            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            private DataEntity entity;

            private HavingParameter name;
            private HavingParameter id;
            private HavingParameter scheme;
            private HavingParameterTearOff tearOff;

            public HavingParameter Name
            {
                get
                {
                    if (name == null)
                        name = TearOff.Name;
                    return name;
                }
            }

            public HavingParameter Id
            {
                get
                {
                    if (id == null)
                        id = TearOff.Id;
                    return id;
                }
            }

            public HavingParameter Scheme
            {
                get
                {
                    if (scheme == null)
                        scheme = TearOff.Scheme;
                    return scheme;
                }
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

            // TearOff's
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(_NcipSchemes.HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                private _NcipSchemes.HavingClause havingClause;

                public HavingParameter Name
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(_NcipSchemes.ColumnNames.Name);

                        // Every read through the tear-off registers another HAVING parameter for
                        // NS_COMMON_NAME.
                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter Id
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(_NcipSchemes.ColumnNames.Id);

                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                public HavingParameter Scheme
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(_NcipSchemes.ColumnNames.Scheme);

                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

            }
        }
		#endregion	

        /// <summary>
        /// The clause objects are created on first access and cleared by FlushData, so the next
        /// access after a flush builds a fresh clause with empty caches.
        /// </summary>
        private _NcipSchemes.WhereClause whereClause = null;
		public _NcipSchemes.WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
                    whereClause = new _NcipSchemes.WhereClause(this);
				}
				return whereClause;
			}
		}
		
        private _NcipSchemes.AggregateClause aggregateClause = null;
        /// <summary>
        /// Lazily built and shared by all callers until FlushData, so its cached parameters stay
        /// registered on the current query.
        /// </summary>
        public _NcipSchemes.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _NcipSchemes.AggregateClause(this);
				}
				return aggregateClause;
			}
		}

        private _NcipSchemes.HavingClause havingClause = null;
        public _NcipSchemes.HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new _NcipSchemes.HavingClause(this);
				}
				return havingClause;
			}
		}
		
		#region ColumnNames

        /// <summary>
        /// Maps friendly property names to database column names. GetColumnDBName looks these
        /// properties up by reflection, so a property's name must match the friendly name exactly,
        /// for example "Scheme" gives "NS_SCHEME".
        /// </summary>
        public class ColumnNames
        {
            public static string Name
            {
                get
                {
                    return "NS_COMMON_NAME";
                }
            }

            public static string Id
            {
                get
                {
                    return "NS_ID";
                }
            }

            public static string Scheme
            {
                get
                {
                    return "NS_SCHEME";
                }
            }
        }
		#endregion

        #region ColumnDBNames

        /// <summary>
        /// The reverse of ColumnNames: each property is named after a database column and returns
        /// the friendly name. GetColumnFriendlyName finds it by reflection, so renaming a property
        /// here changes which DataTable columns SetCodeColumns renames.
        /// </summary>
        public class ColumnDBNames
        {
            public static string NS_COMMON_NAME
            {
                get
                {
                    return "Name";
                }
            }
            public static string NS_ID
            {
                get
                {
                    return "Id";
                }
            }
            public static string NS_SCHEME
            {
                get
                {
                    return "Scheme";
                }
            }

        }

        #endregion

		#region StoredProcedure Parameters

        /// <summary>
        /// OleDb parameter prototypes, one per column. GetTable and GetTableAndCodeValues reflect
        /// over these properties to list the table's columns, so adding a property here adds a
        /// column to the Table description.
        /// </summary>
        protected class Parameters
		{
			public static OleDbParameter Name
			{
				get
				{
                    // Each read returns a new parameter, so every command and every WhereParameter
                    // gets its own instance rather than sharing one across parameter collections.
                    // Size 254 becomes the Column size in GetTable.
                    return new OleDbParameter("@NS_COMMON_NAME", OleDbType.VarWChar, 254);	
				}
			}
			public static OleDbParameter Id
			{
				get
				{
					// No size is given, so Size stays 0. OleDbType.Integer maps to DbType.Int32,
					// which is the type string GetTable records for Id.
					return new OleDbParameter("@NS_ID", OleDbType.Integer);	
				}
			}
			public static OleDbParameter Scheme
			{
				get
				{
                    return new OleDbParameter("@NS_SCHEME", OleDbType.VarWChar, 254);	
				}
			}
		}
		#endregion

        #region StoredProcedure Parameters Oracle
        
        /// <summary>
        /// Oracle counterparts of Parameters, used by the Where tear-off and the Oracle commands.
        /// The Oracle commands bind by position by default, so the names carried here do not have
        /// to match the ":n" markers.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Name
            {
                get
                {
                    return new OracleParameter("@NS_COMMON_NAME", OracleDbType.NVarchar2, 254);
                }
            }
            public static OracleParameter Id
            {
                get
                {
                    return new OracleParameter("@NS_ID", OracleDbType.Int32);
                }
            }
            public static OracleParameter Scheme
            {
                get
                {
                    return new OracleParameter("@NS_SCHEME", OracleDbType.NVarchar2, 254);
                }
            }
        }
        #endregion		
		
		#region Table
        /// <summary>
        /// Looks up a static property on ColumnDBNames named after the given database column, using
        /// the default case-sensitive public lookup. For example, "NS_SCHEME" gives "Scheme", while
        /// an unknown name such as "ns_scheme" gives an empty string, which SetCodeColumns treats
        /// as "leave the column as is".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo property = typeof(ColumnDBNames).GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
            return (string)property.GetValue(null, null);
        }

        /// <summary>
        /// Friendly name to database column, through ColumnNames. An unknown name gives an empty
        /// string instead of throwing.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo property = typeof(ColumnNames).GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
            return (string)property.GetValue(null, null);
        }

        /// <summary>
        /// Returns an empty dictionary when CodeColumns is false or when no matching property
        /// exists, so callers can always check Count instead of testing for null.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codeColumns = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                // _NcipSchemesCodes declares no properties, so this lookup finds nothing for any
                // column and the empty dictionary is returned.
                PropertyInfo property = typeof(_NcipSchemesCodes).GetProperty(colName);
                if (property != null)
                {
                    codeColumns = (Dictionary<string, string>)property.GetValue(null, null);
                }
            }
            return codeColumns;
        }

        /// <summary>
        /// Describes the table without touching the database: one Column per Parameters property,
        /// with empty CodeValues. It hides the base GetTable with new, so which version runs
        /// depends on the static type used at the call.
        /// </summary>
        public new Table GetTable()
        {

            List<Column> columns = new List<Column>();

            // Reflection does not guarantee property order, so the order of the Columns list
            // should not be relied on.
            PropertyInfo[] members = typeof(Parameters).GetProperties();
            if (members.Length > 0)
            {
                foreach (var member in members)
                {
                    string colName = member.Name;
                    // colName holds the friendly property name here, for example "Name". The
                    // lookup therefore yields the database column "NS_COMMON_NAME".
                    string dbName = GetColumnDBName(colName);
                    OleDbParameter param = (OleDbParameter)member.GetValue(null, null);
                    // Records the DbType derived from the OleDb type: VarWChar gives "String" with
                    // size 254, and Integer gives "Int32" with size 0. Precision and scale stay 0
                    // for these prototypes.
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codeColumns = GetCodeColumn(colName);
                    // No code values are loaded here. GetTableAndCodeValues is the variant that
                    // fills them.
                    CodeValues codes = new CodeValues();

                    Column column = new Column(dbName, colName, type, size, precision, scale, codeColumns, codes);
                    columns.Add(column);
                }
            }

            // The logical name "NcipSchemes", the physical name and the LIB database name match
            // the values set in the constructor. The false flag matches IsView.
            Table table = new Table("NcipSchemes", "NCIP_SCHEMES", TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }
        
        /// <summary>
        /// Same walk as GetTable, but each column's code values are fetched with the four
        /// connection strings. SetCodeColumns calls this when it is not handed a table.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {

            List<Column> columns = new List<Column>();

            PropertyInfo[] members = typeof(Parameters).GetProperties();
            if (members.Length > 0)
            {
                foreach (var member in members)
                {
                    string colName = member.Name;
                    string dbName = GetColumnDBName(colName);
                    OleDbParameter param = (OleDbParameter)member.GetValue(null, null);
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codeColumns = GetCodeColumn(colName);
                    CodeValues codes = GetCodeColumnData(colName, codeColumns, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    
                    Column column = new Column(dbName, colName, type, size, precision, scale, codeColumns, codes);
                    columns.Add(column);
                }
            }

            Table table = new Table("NcipSchemes", "NCIP_SCHEMES", TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }

		#endregion	

        #region Codes

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is true and the column has at least one
        /// code entry. It hides the base method with new.
        /// </summary>
        public new CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();
            if (this.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_NcipSchemes);
                // GetNestedType finds only public nested types by default, so
                // _NcipSchemesCodeValues must stay public and keep this exact name.
                Type codeClass = type.GetNestedType("_NcipSchemesCodeValues");
                object[] parameters = new object[] { 
                 connectionStringCAT,
                 connectionStringLIB,
                 connectionStringLOCAL,
                 connectionStringSTATS
                };
                Type[] paremterTypes = new Type[] {
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string)
                };
                // Requires a constructor that takes exactly four strings. If that signature
                // changes, GetConstructor returns null and this line throws.
                object obj = codeClass.GetConstructor(paremterTypes).Invoke(parameters);
                PropertyInfo property = typeof(_NcipSchemes._NcipSchemesCodeValues).GetProperty(colName);
                Dictionary<object, object> codedata = (Dictionary<object, object>)property.GetValue(obj, null);
                // Data is added only when it has entries, so an empty code list leaves the
                // returned CodeValues empty rather than holding an empty entry.
                if (codedata.Count > 0)
                {
                    codeValues.Add(colName, codedata);
                }
            }

            return codeValues;
        }

        /// <summary>
        /// Renames the loaded DataTable's columns to friendly names, then, when CodeColumns and
        /// addCodes are both true, adds a "&lt;Friendly&gt;Desc" string column for each coded
        /// column whose codes differ from their descriptions and fills it row by row. It returns
        /// the number of rows.
        /// </summary>
        public int SetCodeColumns(bool addCodes,
        string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyName = String.Empty;
            // This renaming must come first. The later Contains check and the Desc name matching
            // both use friendly names, and columns with no ColumnDBNames entry keep their database
            // names.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!String.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller can pass a Table it has already loaded to avoid reloading code
                    // values. With null, the table is built here from the connection strings.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<CodeValues> listCodes = new List<CodeValues>();
                    for (int j = 0; j < seletedTable.Columns.Count; j++)
                    {
                        Column column = seletedTable.Columns[j];
                        bool hasDescValue = false;
                        // Only columns that have codes and are present in the DataTable are
                        // considered, so an unselected column gets no Desc column.
                        if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
                        {
                            hasDescValue = false;
                            // A Desc column is worth adding only if at least one code maps to
                            // different text. For example, codes {"A":"A","B":"B"} add nothing,
                            // while {"A":"Active"} add one.
                            foreach (KeyValuePair<string, string> keypair in column.CodeValues.Codes)
                            {
                                if (!keypair.Key.Equals(keypair.Value))
                                {
                                    hasDescValue = true;
                                    break;
                                }
                            }
                            if (hasDescValue)
                            {
                                // The new column is appended to the end of the table, so the row
                                // loop below also meets it while scanning every column for the
                                // "Desc" suffix.
                                DataColumn col = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                DataTable.Columns.Add(col);
                                CodeValues codes = new CodeValues();
                                codes.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                listCodes.Add(codes);
                            }
                        }
                    }
                    if (listCodes.Count > 0)
                    {
                        string descValue = string.Empty;
                        string colDesc = string.Empty;
                        string code = string.Empty;
                        System.Predicate<CodeValues> pred = null;
                        for (int j = 0; j < DataTable.Rows.Count; j++)
                        {
                            DataRow row = DataTable.Rows[j];
                            for (int i = 0; i < DataTable.Columns.Count; i++)
                            {
                                colDesc = DataTable.Columns[i].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The delegate is built once but captures the variable
                                    // colDesc, so each Find compares against the column name of
                                    // the current iteration. The match ignores case.
                                    if (pred == null)
                                        pred = delegate(CodeValues c)
                                        {
                                            return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); ;
                                        };

                                    CodeValues codeV = listCodes.Find(pred);
                                    if (codeV != null)
                                    {
                                        // Removes the 4-character "Desc" suffix to get the source
                                        // column, for example "SchemeDesc" gives "Scheme".
                                        descValue = colDesc.Remove(colDesc.Length - 4);
                                        // The cast fails on non-string values such as DBNull, and
                                        // the dictionary lookup throws on a code it does not hold.
                                        try
                                        {
                                            code = (string)row[descValue];
                                            row[colDesc] = codeV.Codes[code];
                                        }
                                        catch
                                        {
                                            // In either failure case the Desc column falls back to
                                            // the raw source value, so it is never left unfilled
                                            // for that row.
                                            row[colDesc] = row[descValue];
                                        }
                                    }
                                }
                            }

                        }
                    }
                }

            }
            // Returns the row count whether or not any codes were applied.
            return this.DataTable.Rows.Count;
        }

        /// <summary>
        /// Holds no properties, so GetCodeColumn finds no code dictionary for any column.
        /// </summary>
        public class _NcipSchemesCodes
        {
            public _NcipSchemesCodes()
            {
            }
        }

        public class _NcipSchemesCodeValues : DataEntityCodes
        {
            string db = string.Empty;
            public _NcipSchemesCodeValues()
            {
                db = string.Empty;
            }
            /// <summary>
            /// This is the constructor GetCodeColumnData invokes by reflection. The connection
            /// strings are stored on the DataEntityCodes base for later code lookups.
            /// </summary>
            public _NcipSchemesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion
		
		#region Command Methods

		/// <summary>
		/// Builds the OleDb insert. OleDb "?" markers are bound by position, so parameters must be
		/// added in the same order as the column list: name, id, scheme.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + Table);
            sb.AppendLine("(NS_COMMON_NAME, NS_ID, NS_SCHEME)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?, ?)");
            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;
            // SourceColumn ties each parameter to the DataTable column named by ColumnNames, and
            // Current takes the row's present value.
            param = cmd.Parameters.Add(_NcipSchemes.Parameters.Name);
            param.SourceColumn = _NcipSchemes.ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_NcipSchemes.Parameters.Id);
            param.SourceColumn = _NcipSchemes.ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_NcipSchemes.Parameters.Scheme);
            param.SourceColumn = _NcipSchemes.ColumnNames.Scheme;
            param.SourceVersion = DataRowVersion.Current;
            return cmd;
        }

        /// <summary>
        /// Sets all three columns, including NS_ID, so four parameters are bound by position, with
        /// Id appearing twice.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + Table);
            sb.AppendLine("Set ");
            sb.AppendLine("NS_COMMON_NAME = ?,");
            sb.AppendLine("NS_ID = ?,");
            sb.AppendLine("NS_SCHEME = ?");
            sb.AppendLine("Where");
            sb.AppendLine("NS_ID = ?");
            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(_NcipSchemes.Parameters.Name);
            param.SourceColumn = _NcipSchemes.ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_NcipSchemes.Parameters.Id);
            param.SourceColumn = _NcipSchemes.ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_NcipSchemes.Parameters.Scheme);
            param.SourceColumn = _NcipSchemes.ColumnNames.Scheme;
            param.SourceVersion = DataRowVersion.Current;
            // The WHERE parameter reads the Original version of NS_ID, so a row whose id was
            // changed in memory still matches its stored record.
            param = cmd.Parameters.Add(_NcipSchemes.Parameters.Id);
            param.SourceColumn = _NcipSchemes.ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        /// <summary>
        /// Deletes by the Original NS_ID, because a deleted DataRow no longer has a Current
        /// version.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + Table);
            sb.AppendLine("Where");
            sb.AppendLine("NS_ID = ?");
            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(_NcipSchemes.Parameters.Id);
            param.SourceColumn = _NcipSchemes.ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        /// <summary>
        /// Oracle version of the insert, using positional ":1".." :3" markers. ODP.NET binds by
        /// position unless BindByName is set, so the order parameters are added in matters here
        /// too.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + Table);
            sb.AppendLine("(NS_COMMON_NAME, NS_ID, NS_SCHEME)");
            sb.AppendLine("Values");
            // The three markers match the column list order, and the parameters below are added in
            // that same order.
            sb.AppendLine("(:1, :2, :3)");
            cmd.CommandText = sb.ToString();

            OracleParameter[] param = new OracleParameter[3];
            param[0] = cmd.Parameters.Add(_NcipSchemes.ParametersOracle.Name);
            param[0].SourceColumn = _NcipSchemes.ColumnNames.Name;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(_NcipSchemes.ParametersOracle.Id);
            param[1].SourceColumn = _NcipSchemes.ColumnNames.Id;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(_NcipSchemes.ParametersOracle.Scheme);
            param[2].SourceColumn = _NcipSchemes.ColumnNames.Scheme;
            param[2].SourceVersion = DataRowVersion.Current;
            return cmd;
        }
		
        /// <summary>
        /// Same shape as the OleDb update: ":4" is the Original NS_ID used to find the row, while
        /// ":2" writes the Current one.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + Table);
            sb.AppendLine("Set ");
            sb.AppendLine("NS_COMMON_NAME = :1,");
            sb.AppendLine("NS_ID = :2,");
            sb.AppendLine("NS_SCHEME = :3");
            sb.AppendLine("Where");
            sb.AppendLine("NS_ID = :4");
            cmd.CommandText = sb.ToString();

            OracleParameter[] param = new OracleParameter[4];
            param[0] = cmd.Parameters.Add(_NcipSchemes.ParametersOracle.Name);
            param[0].SourceColumn = _NcipSchemes.ColumnNames.Name;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(_NcipSchemes.ParametersOracle.Id);
            param[1].SourceColumn = _NcipSchemes.ColumnNames.Id;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(_NcipSchemes.ParametersOracle.Scheme);
            param[2].SourceColumn = _NcipSchemes.ColumnNames.Scheme;
            param[2].SourceVersion = DataRowVersion.Current;
            // Fourth parameter reuses the Id prototype, but with DataRowVersion.Original so the
            // row is found by its stored key.
            param[3] = cmd.Parameters.Add(_NcipSchemes.ParametersOracle.Id);
            param[3].SourceColumn = _NcipSchemes.ColumnNames.Id;
            param[3].SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        /// <summary>
        /// Oracle delete with a single positional marker bound to the Original NS_ID.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + Table);
            sb.AppendLine("Where");
            sb.AppendLine("NS_ID = :1");
            cmd.CommandText = sb.ToString();

            OracleParameter[] param = new OracleParameter[1];
            param[0] = cmd.Parameters.Add(_NcipSchemes.ParametersOracle.Id);
            param[0].SourceColumn = _NcipSchemes.ColumnNames.Id;
            param[0].SourceVersion = DataRowVersion.Original;
            return cmd;
        }
		#endregion
		
		#region FlushData
		
		/// <summary>
		/// Clears the cached clause objects before the base flush, so any later Where, Aggregate or
		/// Having access builds new clauses and does not reuse parameters from the old query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;		
			base.FlushData();
		}
		#endregion	
	}
}
