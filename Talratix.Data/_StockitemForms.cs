/*
 * Maps the STK_FORMS table of the STATS database to a typed entity whose five string columns are
 * read and written through the DataEntity base by their database column names. Lazily built Where,
 * Aggregate and Having helpers add parameters to the entity's Query. OleDb or Oracle insert,
 * update and delete commands are built for an adapter to fill from a DataTable row. Reflection
 * over the nested name classes converts between property names and database names, describes the
 * columns as a Table, and can add "Desc" columns that spell out coded values. FlushData resets the
 * cached query helpers before the base flush.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Reflection;
using System.Linq.Expressions;

using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;
using Talratix.Data;


namespace Talratix.Data
{
/// <summary>
/// Abstract entity base for STK_FORMS rows; a derived class is needed to create instances, while
/// this class supplies the column mapping and SQL commands.
/// </summary>
public abstract class _StockitemForms : DataEntity
{
    /// <summary>
    /// Fixes the table, marks it as a base table rather than a view, picks the STATS database and
    /// turns code columns off, which makes every code-lookup branch below a no-op unless
    /// CodeColumns is later set true.
    /// </summary>
    public _StockitemForms()
    {
        this.Table = "STK_FORMS";
        this.IsView = false;
        this.DatabaseValue = DataEntity.TalratixDatabase.STATS;
        this.CodeColumns = false;
        
    }

    #region Data Properties

    /// <summary>
    /// Each data property passes its ColumnNames database name to the base string accessors, so
    /// AllowLoan reads and writes STK_ALLOW_LOAN in the current row.
    /// </summary>
    public string AllowLoan
    {
        get
        {
            return base.GetString(ColumnNames.AllowLoan);
        }

        set
        {
            base.SetString(ColumnNames.AllowLoan, value);
        }
    }

    /// <summary>
    /// Backed by STK_FLOATING through the same base string accessors.
    /// </summary>
    public string Floating
    {
        get
        {
            return base.GetString(ColumnNames.Floating);
        }

        set
        {
            base.SetString(ColumnNames.Floating, value);
        }
    }

    /// <summary>
    /// Backed by STK_FORM, the column the update and delete commands use as the row key in their
    /// Where clause.
    /// </summary>
    public string Code
    {
        get
        {
            return base.GetString(ColumnNames.Code);
        }

        set
        {
            base.SetString(ColumnNames.Code, value);
        }
    }

    /// <summary>
    /// Backed by STK_FORM_DESC, not by a column called NAME.
    /// </summary>
    public string Name
    {
        get
        {
            return base.GetString(ColumnNames.Name);
        }

        set
        {
            base.SetString(ColumnNames.Name, value);
        }
    }

    /// <summary>
    /// Backed by STK_MEDIA_TYPE through the same base string accessors.
    /// </summary>
    public string MediaType
    {
        get
        {
            return base.GetString(ColumnNames.MediaType);
        }

        set
        {
            base.SetString(ColumnNames.MediaType, value);
        }
    }

    #endregion  

    #region Where Clause
    /// <summary>
    /// Created on first access and kept until FlushData clears it, so repeated calls within one
    /// query return the same WhereClause.
    /// </summary>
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

    private WhereClause whereClause;
    /// <summary>
    /// Gives one cached WhereParameter per column; the first read of a property builds the
    /// parameter through TearOff, which also registers it on the entity's Query, and later reads
    /// return that same object without adding another.
    /// </summary>
    public class WhereClause
    {
        public WhereClause(DataEntity entity)
        {
            this.entity = entity;
        }

        /// <summary>
        /// Caching means Where.AllowLoan names a single condition no matter how often it is read;
        /// use TearOff.AllowLoan for a second condition on the same column.
        /// </summary>
        public WhereParameter AllowLoan
        {
            get
            {
                if(allowLoan == null)
                {
                    allowLoan = TearOff.AllowLoan;
                }

                return allowLoan;
            }
        }

        public WhereParameter Floating
        {
            get
            {
                if(floating == null)
                {
                    floating = TearOff.Floating;
                }

                return floating;
            }
        }

        public WhereParameter Code
        {
            get
            {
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

        public WhereParameter MediaType
        {
            get
            {
                if(mediaType == null)
                {
                    mediaType = TearOff.MediaType;
                }

                return mediaType;
            }
        }

        /// <summary>
        /// Every property read here builds a new WhereParameter and appends it to the entity's
        /// Query, so reading TearOff.Code twice yields two separate conditions, for example a lower
        /// and an upper bound.
        /// </summary>
        public class WhereParameterTearOff
        {
            public WhereParameterTearOff(WhereClause whereClause)
            {
                this.whereClause = whereClause;
            }

			#region WhereParameter TearOff's
            public WhereParameter AllowLoan
            {
                get
                {
                    WhereParameter parm;

                    // A connection string containing "CONNECT_DATA=" is taken as Oracle and gets
                    // an OracleParameter template; anything else gets the OleDb one, so the
                    // provider follows the connection string at the moment of the call.
                    if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                     	parm = new WhereParameter(ColumnNames.AllowLoan , ParametersOracle.AllowLoan);
                    else
                    	parm = new WhereParameter(ColumnNames.AllowLoan , Parameters.AllowLoan);

                    // Registration happens here, inside the getter, so merely reading the property
                    // changes the query.
                    this.whereClause.entity.Query.AddWhereParameter(parm);
                    return parm;
                }
            }

            public WhereParameter Floating
            {
                get
                {
                    WhereParameter parm;

                    // Same provider choice and registration as AllowLoan, for STK_FLOATING.
                    if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                     	parm = new WhereParameter(ColumnNames.Floating , ParametersOracle.Floating);
                    else
                    	parm = new WhereParameter(ColumnNames.Floating , Parameters.Floating);

                    this.whereClause.entity.Query.AddWhereParameter(parm);
                    return parm;
                }
            }

            public WhereParameter Code
            {
                get
                {
                    WhereParameter parm;

                    // Same provider choice and registration, for the STK_FORM key column.
                    if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                     	parm = new WhereParameter(ColumnNames.Code , ParametersOracle.Code);
                    else
                    	parm = new WhereParameter(ColumnNames.Code , Parameters.Code);

                    this.whereClause.entity.Query.AddWhereParameter(parm);
                    return parm;
                }
            }

            public WhereParameter Name
            {
                get
                {
                    WhereParameter parm;

                    // Same provider choice and registration, for STK_FORM_DESC.
                    if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                     	parm = new WhereParameter(ColumnNames.Name , ParametersOracle.Name);
                    else
                    	parm = new WhereParameter(ColumnNames.Name , Parameters.Name);

                    this.whereClause.entity.Query.AddWhereParameter(parm);
                    return parm;
                }
            }

            public WhereParameter MediaType
            {
                get
                {
                    WhereParameter parm;

                    // Same provider choice and registration, for STK_MEDIA_TYPE.
                    if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                     	parm = new WhereParameter(ColumnNames.MediaType , ParametersOracle.MediaType);
                    else
                    	parm = new WhereParameter(ColumnNames.MediaType , Parameters.MediaType);

                    this.whereClause.entity.Query.AddWhereParameter(parm);
                    return parm;
                }
            }

			#endregion
            
            /// <summary>
            /// Back-reference to the owning clause; the getters reach the entity and its connection
            /// string through it.
            /// </summary>
            public WhereClause whereClause;
        }

        /// <summary>
        /// One tear-off per clause, created on demand; it holds no per-column state, so sharing it
        /// does not merge separate parameters.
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

		#region WhereParameter TearOff's
        /// <summary>
        /// Null until the matching property is first read; they live only as long as this
        /// WhereClause, which FlushData discards.
        /// </summary>
        private WhereParameter allowLoan;
        private WhereParameter floating;
        private WhereParameter code;
        private WhereParameter name;
        private WhereParameter mediaType;

		#endregion
        
		/// <summary>
		/// Holds the tear-off once built; entity is the object whose Query receives every parameter
		/// this clause creates.
		/// </summary>
		private WhereClause.WhereParameterTearOff tearOff;
        private DataEntity entity;
    }
    #endregion

    #region Aggregate Clause
    /// <summary>
    /// Lazily built like Where and dropped by FlushData.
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

    private AggregateClause aggregateClause;
    /// <summary>
    /// Same caching pattern as WhereClause, for aggregate parameters; the cached property adds one
    /// aggregate per column, the tear-off one per read.
    /// </summary>
    public class AggregateClause
    {
        public AggregateClause(DataEntity entity)
        {
            this.entity = entity;
        }

        public AggregateParameter AllowLoan
        {
            get
            {
                if(allowLoan == null)
                {
                    allowLoan = TearOff.AllowLoan;
                }

                return allowLoan;
            }
        }
            
        public AggregateParameter Floating
        {
            get
            {
                if(floating == null)
                {
                    floating = TearOff.Floating;
                }

                return floating;
            }
        }
            
        public AggregateParameter Code
        {
            get
            {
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
            
        public AggregateParameter MediaType
        {
            get
            {
                if(mediaType == null)
                {
                    mediaType = TearOff.MediaType;
                }

                return mediaType;
            }
        }
            
        public class AggregateParameterTearOff
        {
            public AggregateParameterTearOff(AggregateClause aggregateClause)
            {
                this.aggregateClause = aggregateClause;
            }


            /// <summary>
            /// Unlike the where tear-offs, aggregates carry only the database column name, so no
            /// provider check is made here.
            /// </summary>
            public AggregateParameter AllowLoan
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter(ColumnNames.AllowLoan);
                    this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }

            public AggregateParameter Floating
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter(ColumnNames.Floating);
                    this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }

            public AggregateParameter Code
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter(ColumnNames.Code);
                    this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }

            public AggregateParameter Name
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter(ColumnNames.Name);
                    this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }

            public AggregateParameter MediaType
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter(ColumnNames.MediaType);
                    this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }

            private AggregateClause aggregateClause;
        }

        /// <summary>
        /// Created once per AggregateClause on first use.
        /// </summary>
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
		#region AggregateParameter TearOff's
        /// <summary>
        /// Cached aggregate per column, null until first read.
        /// </summary>
        private AggregateParameter allowLoan;
        private AggregateParameter floating;
        private AggregateParameter code;
        private AggregateParameter name;
        private AggregateParameter mediaType;

		#endregion
        
		private AggregateClause.AggregateParameterTearOff tearOff;
        private DataEntity entity;
    }
    #endregion

    #region HavingClause Clause
    /// <summary>
    /// Lazily built like Where and dropped by FlushData.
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

    private HavingClause havingClause;
    /// <summary>
    /// Same caching pattern as WhereClause, producing having parameters keyed only by database
    /// column name.
    /// </summary>
    public class HavingClause
    {
        public HavingClause(DataEntity entity)
        {
            this.entity = entity;
        }

        public HavingParameter AllowLoan
        {
            get
            {
                if(allowLoan == null)
                {
                    allowLoan = TearOff.AllowLoan;
                }

                return allowLoan;
            }
        }
            
        public HavingParameter Floating
        {
            get
            {
                if(floating == null)
                {
                    floating = TearOff.Floating;
                }

                return floating;
            }
        }
            
        public HavingParameter Code
        {
            get
            {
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
            
        public HavingParameter MediaType
        {
            get
            {
                if(mediaType == null)
                {
                    mediaType = TearOff.MediaType;
                }

                return mediaType;
            }
        }
            
        public class HavingParameterTearOff
        {
            public HavingParameterTearOff(HavingClause havingClause)
            {
                this.havingClause = havingClause;
            }

            /// <summary>
            /// Builds and registers a new HavingParameter on each read, with no provider check.
            /// </summary>
            public HavingParameter AllowLoan
            {
                get
                {
                    HavingParameter having = new HavingParameter(ColumnNames.AllowLoan); 
                    this.havingClause.entity.Query.AddHavingParameter(having);
                    return having;
                }
            }

            public HavingParameter Floating
            {
                get
                {
                    HavingParameter having = new HavingParameter(ColumnNames.Floating); 
                    this.havingClause.entity.Query.AddHavingParameter(having);
                    return having;
                }
            }

            public HavingParameter Code
            {
                get
                {
                    HavingParameter having = new HavingParameter(ColumnNames.Code); 
                    this.havingClause.entity.Query.AddHavingParameter(having);
                    return having;
                }
            }

            public HavingParameter Name
            {
                get
                {
                    HavingParameter having = new HavingParameter(ColumnNames.Name); 
                    this.havingClause.entity.Query.AddHavingParameter(having);
                    return having;
                }
            }

            public HavingParameter MediaType
            {
                get
                {
                    HavingParameter having = new HavingParameter(ColumnNames.MediaType); 
                    this.havingClause.entity.Query.AddHavingParameter(having);
                    return having;
                }
            }

            private HavingClause havingClause;
        }

        /// <summary>
        /// Created once per HavingClause on first use.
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
		#region HavingParameter TearOff's
        /// <summary>
        /// Cached having parameter per column, null until first read.
        /// </summary>
        private HavingParameter allowLoan;
        private HavingParameter floating;
        private HavingParameter code;
        private HavingParameter name;
        private HavingParameter mediaType;

		#endregion
        
		private HavingClause.HavingParameterTearOff tearOff;
        private DataEntity entity;
    }
    #endregion
    
    /// <summary>
    /// Clearing the three helpers first makes the next access to Where, Aggregate or Having build
    /// new objects, so parameters cached before the flush are not handed out again.
    /// </summary>
    public override void FlushData()
    {
        this.whereClause = null;
        this.aggregateClause = null;        
        this.havingClause = null;
        	
		base.FlushData();
    }

	#region GET COLUMN NAME
    /// <summary>
    /// Turns a database column name into a property name by reading the same-named static property
    /// of ColumnDBNames, e.g. "STK_FORM" gives "Code"; names with no match, including differently
    /// cased ones, return an empty string.
    /// </summary>
    public string GetColumnFriendlyName(string colName)
    {
        PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);
        
        if (prop == null)
        {
            return string.Empty;
        }

        // The properties are static, so no instance is passed to GetValue.
        return (string)prop.GetValue(null, null);
    }
    
    /// <summary>
    /// Reverse of GetColumnFriendlyName through ColumnNames, e.g. "MediaType" gives
    /// "STK_MEDIA_TYPE"; unknown names give an empty string.
    /// </summary>
    public string GetColumnDBName(string colName)
    {
        PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);
        
        if (prop == null)
        {
            return string.Empty;
        }

        return (string)prop.GetValue(null, null);
    }
	#endregion

    #region GET COLUMN NAME DICTIONARY
    /// <summary>
    /// Returns the code-to-description dictionary held in a static property of _StockitemFormsCodes
    /// named after the column; with code columns off, or no such property, the result is a new
    /// empty dictionary, never null.
    /// </summary>
    public Dictionary<string, string> GetCodeColumn(string colName)
    {
        Dictionary<string, string> codes = new Dictionary<string, string>(); 
        
        if (base.CodeColumns)
        {
            // _StockitemFormsCodes declares no properties, so this lookup finds nothing for any
            // column.
            PropertyInfo prop = typeof(_StockitemFormsCodes).GetProperty(colName);
        
            if (prop != null)
            {
                codes = (Dictionary<string, string>)prop.GetValue(null, null);
            }
        }
       
        return codes;
    }
    #endregion
    
    #region GET STRING TABLE
    /// <summary>
    /// Builds a Table description with one Column per OleDb parameter template, taking type, size,
    /// precision and scale from the template and leaving code values empty; no database is
    /// contacted.
    /// </summary>
    public Table GetTable()
    {
        List<Column> columns = new List<Column> {};

		// Reflection does not promise declaration order for GetProperties, so callers should look
		// columns up by name rather than by position.
		PropertyInfo[] PropertyList = typeof(Parameters).GetProperties();
      
        if (PropertyList.Length > 0)
        {
            for (int i = 0; i < PropertyList.Length; i++)
            {
                string propName = PropertyList[i].Name;
                string dbName = this.GetColumnDBName(propName);
                
                
                // Each read of a Parameters property returns a new template, so inspecting it here
                // leaves no shared state.
                OleDbParameter parm = (OleDbParameter) PropertyList[i].GetValue(null, null);
                
                // VarWChar templates report DbType String, with sizes 1, 1, 3, 25 and 3 for the
                // five columns.
                string dataType = parm.DbType.ToString();
                int size = parm.Size;
                int precision = parm.Precision;
                int scale = parm.Scale;
                Dictionary<string, string> codes = this.GetCodeColumn(propName);
                // An empty CodeValues is used because this variant does not query code
                // descriptions.
                CodeValues cv = new CodeValues();
                
                Column col = new Column(dbName, propName, dataType, size, precision, scale, codes, cv);
                
                columns.Add(col);
            }
        }

        // Same table and database names as the constructor, passed with the false flag and the
        // column list.
        Table table = new Table("StockitemForms", "STK_FORMS", DataEntity.TalratixDatabase.STATS.ToString(), false, columns);
        
        return table;
    }

    #endregion

    #region GET STRUCTURED TABLE
    /// <summary>
    /// Same walk as GetTable, except each column's CodeValues is filled by GetCodeColumnData with
    /// the four connection strings.
    /// </summary>
    public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
        List<Column> columns = new List<Column> {};

		PropertyInfo[] PropertyList = typeof(Parameters).GetProperties();
      
        if (PropertyList.Length > 0)
        {
            for (int i = 0; i < PropertyList.Length; i++)
            {
                string propName = PropertyList[i].Name;
                string dbName = GetColumnDBName(propName);
                
                
                OleDbParameter parm = (OleDbParameter) PropertyList[i].GetValue(null, null);
                
                string dataType = parm.DbType.ToString();
                int size = parm.Size;
                int precision = parm.Precision;
                int scale = parm.Scale;
                Dictionary<string, string> codes = GetCodeColumn(propName);
                CodeValues cv = GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                Column col = new Column(dbName, propName, dataType, size, precision, scale, codes, cv);
                
                columns.Add(col);
            }
        }

        Table table = new Table("StockitemForms", "STK_FORMS", DataEntity.TalratixDatabase.STATS.ToString(), false, columns);
        
        return table;
    }
    #endregion

    #region GET CODE VALUES
    /// <summary>
    /// Looks up stored descriptions for one column by creating _StockitemFormsCodeValues with the
    /// four connection strings and reading its property named after the column; the result stays
    /// empty unless code columns are on and the column has codes.
    /// </summary>
    public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
        CodeValues cv = new CodeValues();
        
        // The codes check keeps the reflection below from running for columns without a code
        // dictionary.
        if (base.CodeColumns && codes.Count > 0)
        {
			Type dataClass = typeof(_StockitemForms);        
			// Finds the nested class by name, so renaming that class would make this lookup return
			// null.
			Type nestedCodeClass = dataClass.GetNestedType("_StockitemFormsCodeValues");
			object[] parameters = {
				connectionStringCAT,
				connectionStringLIB,
				connectionStringLOCAL,
				connectionStringSTATS
			};
			Type[] types = {
				typeof(string),
				typeof(string),
				typeof(string),
				typeof(string)   
			};
			
			// Selects the constructor taking four strings, passing CAT, LIB, LOCAL and STATS in
			// that order.
			object obj = nestedCodeClass.GetConstructor(types).Invoke(parameters);
            
			PropertyInfo prop = typeof(_StockitemFormsCodeValues).GetProperty(colName);
            // The property getter on the new object supplies the value-description pairs; an empty
            // result adds nothing to cv.
            Dictionary<object, object> codeValList = (Dictionary<object, object>)prop.GetValue(obj, null);
            
            if (codeValList.Count > 0)
            {
                cv.Add(colName, codeValList);
            }
        }
        return cv;
    }
    #endregion

    #region SET STRING TABLE COLUMN NAMES
    /// <summary>
    /// Renames the loaded DataTable columns to their property names and, when code columns and
    /// addCodes are on, appends a "Desc" text column for each coded column; it returns the number
    /// of rows.
    /// </summary>
    public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
    {
        string colName = string.Empty;

        // Columns without a ColumnDBNames entry keep their names; for example STK_FORM_DESC
        // becomes Name while an unknown column is left alone.
        for (int i = 0; i < base.DataTable.Columns.Count; i++)
        {
            colName = this.GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                
            if (!string.IsNullOrEmpty(colName))
            {
                base.DataTable.Columns[i].ColumnName = colName;
            }
        }

        // With code columns off, as the constructor sets them, only the renaming above takes
        // place.
        if (base.CodeColumns)
        {
            if (addCodes)
            {
                // A null table is rebuilt from the database through GetTableAndCodeValues; a
                // caller may pass one to reuse earlier lookups.
                if (seletedTable == null)
                {
                    seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                }

                List<CodeValues> codeValList = new List<CodeValues>();

                for (int j = 0; j < seletedTable.Columns.Count; j++)
                {
                    Column col = seletedTable.Columns[j];
                    Boolean codesForValues = false;
                    
                    // The column must have codes and, after the rename, appear in the DataTable
                    // under its property name.
                    if(col.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
                    {
                        codesForValues = false;

                        // A Desc column is only worth adding when some code differs from its
                        // description; if every key equals its value, a description would just
                        // repeat the code.
                        foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
                        {
                            if (!code.Key.Equals(code.Value))
                            {
                                codesForValues = true;
                                
                                break;
                            }
                        }

                        if (codesForValues)
                        {
                            // For example MediaType gets a string column MediaTypeDesc, appended
                            // after the existing columns.
                            DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                            
                            base.DataTable.Columns.Add(dc);
                            
                            CodeValues cv = new CodeValues();
                            
                            // The entry is stored under the Desc column name so the row pass below
                            // can find it by that name.
                            cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                            
                            codeValList.Add(cv);
                        }
                    }
                }

                if (codeValList.Count > 0)
                {
                    string code = string.Empty;
                    string key = string.Empty;
                    string value = string.Empty;

                    // Fills every Desc column in every row; columns are matched by name, so their
                    // order does not matter.
                    for (int j = 0; j < base.DataTable.Rows.Count; j++)
                    {
                        DataRow row = base.DataTable.Rows[j];

                        for (int k = 0; k < base.DataTable.Columns.Count; k++)
                        {
                            key = base.DataTable.Columns[k].ColumnName;

                            if (key.EndsWith("Desc"))
                            {
								// Matching ignores case because both sides are upper-cased; a
								// column that merely ends in "Desc" without an entry is skipped.
								CodeValues colVals = codeValList.Find(c => c.CodeColumn.ToUpper().Equals(key.ToUpper()));
								
								if(colVals != null)
								{   
									// Dropping the four-letter suffix gives the source column,
									// e.g. "MediaTypeDesc" gives "MediaType".
									code = key.Remove(key.Length - 4);
									
									// If the cast or the code lookup throws, for instance on a
									// DBNull value or a code with no description, the raw value is
									// copied so the Desc cell is never left unset.
									try
									{
										value = (string)row[code];
										row[key] = colVals.Codes[value];
									}
									catch 
									{
										row[key] = row[code];
									}
								}
                            }
                        }
                    }
                }
            }
        }
        // The count is taken after the columns are added, so it equals the rows loaded, not the
        // number changed.
        return base.DataTable.Rows.Count;
    }
    #endregion

    #region STORED PROCEDURE COMMANDS | OLEDB

    #region INSERT
    /// <summary>
    /// OleDb insert for an adapter; "?" markers bind by position, so parameters must be added in
    /// the same order as the column list.
    /// </summary>
    protected override OleDbCommand CreateInsertCommand()
    {
        
        OleDbCommand cmd = new OleDbCommand();

        StringBuilder sqlClause = new StringBuilder();

        sqlClause.AppendLine("Insert Into " + this.Table);
        sqlClause.AppendLine("(STK_ALLOW_LOAN, STK_FLOATING, STK_FORM, STK_FORM_DESC, STK_MEDIA_TYPE)");
        sqlClause.AppendLine("Values");
        sqlClause.AppendLine("(?, ?, ?, ?, ?)");

        cmd.CommandText = sqlClause.ToString();

        OleDbParameter parm = null;

        // SourceColumn ties each parameter to the DataTable column with the database name, so the
        // table must carry ColumnNames names when the adapter runs.
        parm = cmd.Parameters.Add(Parameters.AllowLoan);
        parm.SourceColumn = ColumnNames.AllowLoan;
        parm.SourceVersion = DataRowVersion.Current;

        parm = cmd.Parameters.Add(Parameters.Floating);
        parm.SourceColumn = ColumnNames.Floating;
        parm.SourceVersion = DataRowVersion.Current;

        parm = cmd.Parameters.Add(Parameters.Code);
        parm.SourceColumn = ColumnNames.Code;
        parm.SourceVersion = DataRowVersion.Current;

        parm = cmd.Parameters.Add(Parameters.Name);
        parm.SourceColumn = ColumnNames.Name;
        parm.SourceVersion = DataRowVersion.Current;

        parm = cmd.Parameters.Add(Parameters.MediaType);
        parm.SourceColumn = ColumnNames.MediaType;
        parm.SourceVersion = DataRowVersion.Current;
        
        return cmd;
    }
	#endregion

	#region UPDATE
    /// <summary>
    /// OleDb update setting all five columns and locating the row by its key; the sixth parameter
    /// fills the marker in the Where clause.
    /// </summary>
    protected override OleDbCommand CreateUpdateCommand()
    {

        OleDbCommand cmd = new OleDbCommand();

        StringBuilder sqlClause = new StringBuilder();

        sqlClause.AppendLine("Update " + this.Table);
        sqlClause.AppendLine("Set ");
sqlClause.AppendLine("STK_ALLOW_LOAN = ?,");
sqlClause.AppendLine("STK_FLOATING = ?,");
sqlClause.AppendLine("STK_FORM = ?,");
sqlClause.AppendLine("STK_FORM_DESC = ?,");
sqlClause.AppendLine("STK_MEDIA_TYPE = ?");
        sqlClause.AppendLine("Where");
sqlClause.AppendLine("STK_FORM = ?");

        cmd.CommandText = sqlClause.ToString();



        OleDbParameter parm = null;

        parm = cmd.Parameters.Add(Parameters.AllowLoan);
        parm.SourceColumn = ColumnNames.AllowLoan;
        parm.SourceVersion = DataRowVersion.Current;

        parm = cmd.Parameters.Add(Parameters.Floating);
        parm.SourceColumn = ColumnNames.Floating;
        parm.SourceVersion = DataRowVersion.Current;

        parm = cmd.Parameters.Add(Parameters.Code);
        parm.SourceColumn = ColumnNames.Code;
        parm.SourceVersion = DataRowVersion.Current;

        parm = cmd.Parameters.Add(Parameters.Name);
        parm.SourceColumn = ColumnNames.Name;
        parm.SourceVersion = DataRowVersion.Current;

        parm = cmd.Parameters.Add(Parameters.MediaType);
        parm.SourceColumn = ColumnNames.MediaType;
        parm.SourceVersion = DataRowVersion.Current;


        // Binding the Original version finds the row by its old key when the key itself was
        // edited; for example a code changed from A1 to B2 gives SET STK_FORM = B2 WHERE STK_FORM
        // = A1.
        parm = cmd.Parameters.Add(Parameters.Code);
        parm.SourceColumn = ColumnNames.Code;
        parm.SourceVersion = DataRowVersion.Original;


        return cmd;
    }
	#endregion

	#region DELETE
    /// <summary>
    /// OleDb delete keyed on STK_FORM alone.
    /// </summary>
    protected override OleDbCommand CreateDeleteCommand()
    {

        OleDbCommand cmd = new OleDbCommand();

        StringBuilder sqlClause = new StringBuilder();

        sqlClause.AppendLine("Delete From " + this.Table);
        sqlClause.AppendLine("Where");
sqlClause.AppendLine("STK_FORM = ?");

        cmd.CommandText = sqlClause.ToString();


		OleDbParameter parm = null;
        parm = cmd.Parameters.Add(Parameters.Code);
        parm.SourceColumn = ColumnNames.Code;
        // A deleted DataRow has no Current version in ADO.NET, so the key must come from Original.
        parm.SourceVersion = DataRowVersion.Original;


        return cmd;
    }
	#endregion

	#endregion

    #region STORED PROCEDURE COMMANDS | ORACLE

    #region INSERT
    /// <summary>
    /// Oracle insert; ODP.NET binds by position unless BindByName is set, so the Add order must
    /// follow :1 to :5.
    /// </summary>
    protected override OracleCommand CreateInsertCommandO()
    {
        
        OracleCommand cmd = new OracleCommand();

        StringBuilder sqlClause = new StringBuilder();

        sqlClause.AppendLine("Insert Into " + this.Table);
        sqlClause.AppendLine("(STK_ALLOW_LOAN, STK_FLOATING, STK_FORM, STK_FORM_DESC, STK_MEDIA_TYPE)");
        sqlClause.AppendLine("Values");
        sqlClause.AppendLine("(:1, :2, :3, :4, :5)");

        cmd.CommandText = sqlClause.ToString();

        // The array keeps the added parameters in order; the command's own collection is what
        // runs.
        OracleParameter[] parms = new OracleParameter[5];
        OracleParameter parm = null;

        parms[0] = parm = cmd.Parameters.Add(ParametersOracle.AllowLoan);
        parm.SourceColumn = ColumnNames.AllowLoan;
        parm.SourceVersion = DataRowVersion.Current;

        parms[1] = parm = cmd.Parameters.Add(ParametersOracle.Floating);
        parm.SourceColumn = ColumnNames.Floating;
        parm.SourceVersion = DataRowVersion.Current;

        parms[2] = parm = cmd.Parameters.Add(ParametersOracle.Code);
        parm.SourceColumn = ColumnNames.Code;
        parm.SourceVersion = DataRowVersion.Current;

        parms[3] = parm = cmd.Parameters.Add(ParametersOracle.Name);
        parm.SourceColumn = ColumnNames.Name;
        parm.SourceVersion = DataRowVersion.Current;

        parms[4] = parm = cmd.Parameters.Add(ParametersOracle.MediaType);
        parm.SourceColumn = ColumnNames.MediaType;
        parm.SourceVersion = DataRowVersion.Current;

        
        return cmd;
    }
	#endregion

	#region UPDATE
    /// <summary>
    /// Oracle update mirroring the OleDb one, with :6 as the key marker.
    /// </summary>
    protected override OracleCommand CreateUpdateCommandO()
    {

        OracleCommand cmd = new OracleCommand();

        StringBuilder sqlClause = new StringBuilder();

        sqlClause.AppendLine("Update " + this.Table);
        sqlClause.AppendLine("Set ");
sqlClause.AppendLine("STK_ALLOW_LOAN = :1,");
sqlClause.AppendLine("STK_FLOATING = :2,");
sqlClause.AppendLine("STK_FORM = :3,");
sqlClause.AppendLine("STK_FORM_DESC = :4,");
sqlClause.AppendLine("STK_MEDIA_TYPE = :5");
        sqlClause.AppendLine("Where");
sqlClause.AppendLine("STK_FORM = :6");

        cmd.CommandText = sqlClause.ToString();



        OracleParameter[] parms = new OracleParameter[6];
        OracleParameter parm = null;

        parms[0] = parm = cmd.Parameters.Add(ParametersOracle.AllowLoan);
        parm.SourceColumn = ColumnNames.AllowLoan;
        parm.SourceVersion = DataRowVersion.Current;

        parms[1] = parm = cmd.Parameters.Add(ParametersOracle.Floating);
        parm.SourceColumn = ColumnNames.Floating;
        parm.SourceVersion = DataRowVersion.Current;

        parms[2] = parm = cmd.Parameters.Add(ParametersOracle.Code);
        parm.SourceColumn = ColumnNames.Code;
        parm.SourceVersion = DataRowVersion.Current;

        parms[3] = parm = cmd.Parameters.Add(ParametersOracle.Name);
        parm.SourceColumn = ColumnNames.Name;
        parm.SourceVersion = DataRowVersion.Current;

        parms[4] = parm = cmd.Parameters.Add(ParametersOracle.MediaType);
        parm.SourceColumn = ColumnNames.MediaType;
        parm.SourceVersion = DataRowVersion.Current;


        // Original version again, so a changed key still reaches the stored row.
        parms[5] = parm = cmd.Parameters.Add(ParametersOracle.Code);
        parm.SourceColumn = ColumnNames.Code;
        parm.SourceVersion = DataRowVersion.Original;


        return cmd;
    }
	#endregion

	#region DELETE
    /// <summary>
    /// Oracle delete keyed on the original STK_FORM value.
    /// </summary>
    protected override OracleCommand CreateDeleteCommandO()
    {

        OracleCommand cmd = new OracleCommand();

        StringBuilder sqlClause = new StringBuilder();

        sqlClause.AppendLine("Delete From " + this.Table);
        sqlClause.AppendLine("Where");
sqlClause.AppendLine("STK_FORM = :1");

        cmd.CommandText = sqlClause.ToString();


		OracleParameter parm = null;
        parm = cmd.Parameters.Add(ParametersOracle.Code);
        parm.SourceColumn = ColumnNames.Code;
        parm.SourceVersion = DataRowVersion.Original;


        return cmd;
    }
	#endregion

	#endregion




    #region Column Names

    /// <summary>
    /// Property-name-to-column mapping, read by the data properties, the parameter builders, the
    /// SourceColumn settings and, through reflection, GetColumnDBName.
    /// </summary>
    public class ColumnNames
    {
        
        public static string AllowLoan
        {
            get
            {
                return "STK_ALLOW_LOAN";
            }
        }
        
        public static string Floating
        {
            get
            {
                return "STK_FLOATING";
            }
        } 

        public static string Code
        {
            get
            {
                return "STK_FORM";
            }
        } 

        public static string Name
        {
            get
            {
                return "STK_FORM_DESC";
            }
        } 

        public static string MediaType
        {
            get
            {
                return "STK_MEDIA_TYPE";
            }
        } 
        
    }
    #endregion
    #region Column DBNames

    /// <summary>
    /// Column-to-property-name mapping; its property names must exactly equal the database column
    /// names for GetColumnFriendlyName to find them.
    /// </summary>
    public class ColumnDBNames
    {
        
        public static string STK_ALLOW_LOAN
        {
            get
            {
                return "AllowLoan";
            }
        }
        
        public static string STK_FLOATING
        {
            get
            {
                return "Floating";
            }
        }
        
        public static string STK_FORM
        {
            get
            {
                return "Code";
            }
        }
        
        public static string STK_FORM_DESC
        {
            get
            {
                return "Name";
            }
        }
        
        public static string STK_MEDIA_TYPE
        {
            get
            {
                return "MediaType";
            }
        }
        
    }
    #endregion

	#region COLUMN PARAMETERS | OLEDB
    /// <summary>
    /// OleDb templates; GetTable and GetTableAndCodeValues list columns by reflecting over these
    /// properties, so each one becomes a described column.
    /// </summary>
    protected class Parameters
    {
        public static OleDbParameter AllowLoan
        {
            get
            {
                // Every getter returns a fresh parameter, which lets the update command add Code
                // twice; an ADO.NET parameter can belong to only one collection.
                return new OleDbParameter("@STK_ALLOW_LOAN", OleDbType.VarWChar, 1);
            }
        }
                
        public static OleDbParameter Floating
        {
            get
            {
                return new OleDbParameter("@STK_FLOATING", OleDbType.VarWChar, 1);
            }
        }
                
        public static OleDbParameter Code
        {
            get
            {
                return new OleDbParameter("@STK_FORM", OleDbType.VarWChar, 3);
            }
        }
                
        public static OleDbParameter Name
        {
            get
            {
                return new OleDbParameter("@STK_FORM_DESC", OleDbType.VarWChar, 25);
            }
        }
                
        public static OleDbParameter MediaType
        {
            get
            {
                return new OleDbParameter("@STK_MEDIA_TYPE", OleDbType.VarWChar, 3);
            }
        }
                
	}

    #endregion

    #region COLUMN PARAMETERS | ORACLE
    /// <summary>
    /// Oracle templates with the same names and sizes as the OleDb ones, used by the Oracle
    /// commands and the where tear-offs.
    /// </summary>
    protected class ParametersOracle
    {
        
        public static OracleParameter AllowLoan
        {
            get
            {
                return new OracleParameter("@STK_ALLOW_LOAN", OracleDbType.NVarchar2, 1);
            }
        }
                
        public static OracleParameter Floating
        {
            get
            {
                return new OracleParameter("@STK_FLOATING", OracleDbType.NVarchar2, 1);
            }
        }
                
        public static OracleParameter Code
        {
            get
            {
                return new OracleParameter("@STK_FORM", OracleDbType.NVarchar2, 3);
            }
        }
                
        public static OracleParameter Name
        {
            get
            {
                return new OracleParameter("@STK_FORM_DESC", OracleDbType.NVarchar2, 25);
            }
        }
                
        public static OracleParameter MediaType
        {
            get
            {
                return new OracleParameter("@STK_MEDIA_TYPE", OracleDbType.NVarchar2, 3);
            }
        }
                
	}

    #endregion
	
	#region _COLUMN CODES
    /// <summary>
    /// Holds no code dictionaries, so GetCodeColumn finds nothing for any column of this table.
    /// </summary>
    public class _StockitemFormsCodes
    {
            
    }
    #endregion

    #region _COLUMN CODE VALUES

    /// <summary>
    /// Target of the reflection in GetCodeColumnData, which calls the four-string constructor and
    /// reads column-named properties; the connection strings are handed to the DataEntityCodes
    /// base.
    /// </summary>
    public class _StockitemFormsCodeValues : DataEntityCodes
    {
        private string tableName = string.Empty;

        /// <summary>
        /// Parameterless form sets only the table name and leaves the connection strings unset.
        /// </summary>
        public _StockitemFormsCodeValues()
        {
            tableName = string.Empty;        
        }
        
        /// <summary>
        /// Stores the four connection strings under the matching base properties, in the same order
        /// GetCodeColumnData passes them.
        /// </summary>
        public _StockitemFormsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            tableName = string.Empty;
            
            this.ConnectStringCAT = connectionStringCAT;
            this.ConnectStringLIB = connectionStringLIB;
            this.ConnectStringLOCAL = connectionStringLOCAL;
            this.ConnectStringSTATS = connectionStringSTATS;
        }
    }
        
    #endregion
}

}
