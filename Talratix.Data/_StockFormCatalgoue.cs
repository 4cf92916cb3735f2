/*
 * Maps the STK_FORM_CAT table and its four columns onto a DataEntity: typed properties read and
 * write the row values, and the Where, Aggregate and Having objects add query conditions column by
 * column. Each tear-off getter builds a new parameter and registers it on the entity's Query at
 * once. The clause objects cache the first parameter per column until FlushData drops them.
 * Insert, update and delete commands are built for OleDb or Oracle, all keyed on SF_FORM.
 * Reflection over the nested name and parameter classes describes the table's columns. When code
 * columns are enabled, FormCode codes are looked up in STK_FORMS so SetCodeColumns can add
 * description columns to an already loaded DataTable.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract entity for STK_FORM_CAT; the constructor fixes the table name, database and
	/// code-column switch that every command builder and lookup below relies on.
	/// </summary>
	public abstract class _StockFormCatalgoue : DataEntity
	{
		/// <summary>
		/// Clause objects are created on first use and kept until FlushData, so repeated reads of
		/// Where, Aggregate or Having during one query return the same instance.
		/// </summary>
		private WhereClause whereClause = null;
		private AggregateClause aggregateClause = null;
		private HavingClause havingClause = null;
		
		public _StockFormCatalgoue()
		{
            // Read back by every Create*Command method through this.Table, so the SQL always
            // targets this table name.
            this.Table = "STK_FORM_CAT";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.STATS;
            // Enables the lookup paths in GetCodeColumn, GetCodeColumnData and SetCodeColumns;
            // with false they return empty results or skip the description work.
            this.CodeColumns = true;
		}
		
        /// <summary>
        /// Lazily creates one WhereClause bound to this entity; the parameters it caches are
        /// already registered on this entity's Query.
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
		/// Reads and writes the SF_EXCLUDE value of the current row through the base typed
		/// accessors; the column name comes from ColumnNames, so renaming a column there changes it
		/// here too.
		/// </summary>
		public string Exclude
		{
			get
			{
				return base.GetString(ColumnNames.Exclude);
			}
			
			set
			{
				base.SetString(ColumnNames.Exclude, value);
			}		
		}

		public string FormCode
		{
			get
			{
				return base.GetString(ColumnNames.FormCode);
			}
			
			set
			{
				base.SetString(ColumnNames.FormCode, value);
			}		
		}

		public string Include
		{
			get
			{
				return base.GetString(ColumnNames.Include);
			}
			
			set
			{
				base.SetString(ColumnNames.Include, value);
			}		
		}

		/// <summary>
		/// Nullable because the value goes through the base GetInt and SetInt; it is bound to the
		/// SF_TAG column.
		/// </summary>
		public int? Tag
		{
			get
			{
				return base.GetInt(ColumnNames.Tag);
			}
			
			set
			{
				base.SetInt(ColumnNames.Tag, value);
			}		
		}

		/// <summary>
		/// Clears the cached clauses before the base flush, so the next read of Where, Aggregate or
		/// Having creates new clause objects and new parameters. Without this, it would return the
		/// ones cached for the earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
		
			base.FlushData();
		}

        /// <summary>
        /// Turns a database column name into its property-style name by reading the static property
        /// of that name on ColumnDBNames. For example, "SF_FORM" gives "FormCode". An unknown name
        /// gives an empty string, and the lookup is case-sensitive.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo propInfo = typeof(ColumnDBNames).GetProperty(colName);
            if (propInfo == null)
            {
                return string.Empty;
            }

            // Both arguments are null because the ColumnDBNames properties are static and take no
            // index.
            return (string)propInfo.GetValue(null, null);
        }

        /// <summary>
        /// Reverse of GetColumnFriendlyName, using ColumnNames. For example, "FormCode" gives
        /// "SF_FORM". A name with no matching property gives an empty string; GetTable relies on
        /// this for every Parameters property name.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo propInfo = typeof(ColumnNames).GetProperty(colName);
            if (propInfo == null)
            {
                return string.Empty;
            }

            return (string)propInfo.GetValue(null, null);
        }
		
		/// <summary>
		/// Entry point for filter conditions. The first read of a column property goes through
		/// TearOff, which creates and registers a WhereParameter, and later reads return that
		/// cached object without registering again. Reading TearOff.FormCode directly adds a
		/// separate parameter on every read, so two reads give two conditions on the same column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

            public WhereParameter Exclude
            {
                get
                {
                    if (exclude == null)
                    {
                        // Caches the registered parameter so callers can set it up through several
                        // reads of Where.Exclude without adding duplicates to the Query.
                        exclude = TearOff.Exclude;
                    }

                    return exclude;
                }
            }

            public WhereParameter FormCode
            {
                get
                {
                    if (formCode == null)
                    {
                        formCode = TearOff.FormCode;
                    }

                    return formCode;
                }
            }

            public WhereParameter Include
            {
                get
                {
                    if (include == null)
                    {
                        include = TearOff.Include;
                    }

                    return include;
                }
            }

            public WhereParameter Tag
            {
                get
                {
                    if (tag == null)
                    {
                        tag = TearOff.Tag;
                    }

                    return tag;
                }
            }

            /// <summary>
            /// Created once per WhereClause; it keeps no per-column state, so every getter on it
            /// registers a new parameter.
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
        /// Builds a new WhereParameter on every getter call, registers it with the owning entity's
        /// Query, and returns it for the caller to set up. It reaches the entity through the
        /// private field of WhereClause, which a nested type may access.
        /// </summary>
        public class WhereParameterTearOff
        {
                
			public WhereParameterTearOff(WhereClause whereClause)
			{
				this.whereClause = whereClause;
			}

            public WhereParameter Exclude
            {
                get
                {
                        WhereParameter where = null;
                        // The provider is chosen per call from the entity's current connection
                        // string. A string containing "CONNECT_DATA=" gets the Oracle parameter
                        // and any other gets the OleDb one. String.Contains is ordinal here, so
                        // only the exact upper-case token selects Oracle.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_StockFormCatalgoue.ColumnNames.Exclude, _StockFormCatalgoue.ParametersOracle.Exclude);
                        }
                        else
                        {
                            where = new WhereParameter(_StockFormCatalgoue.ColumnNames.Exclude, _StockFormCatalgoue.Parameters.Exclude);
                        }                
                
                        // Registration happens before the caller has set anything on the
                        // parameter, so the Query holds this same object and sees the changes made
                        // afterwards.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                }
            }

            public WhereParameter FormCode
            {
                get
                {
                        WhereParameter where = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_StockFormCatalgoue.ColumnNames.FormCode, _StockFormCatalgoue.ParametersOracle.FormCode);
                        }
                        else
                        {
                            where = new WhereParameter(_StockFormCatalgoue.ColumnNames.FormCode, _StockFormCatalgoue.Parameters.FormCode);
                        }                
                
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                }
            }

            public WhereParameter Include
            {
                get
                {
                        WhereParameter where = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_StockFormCatalgoue.ColumnNames.Include, _StockFormCatalgoue.ParametersOracle.Include);
                        }
                        else
                        {
                            where = new WhereParameter(_StockFormCatalgoue.ColumnNames.Include, _StockFormCatalgoue.Parameters.Include);
                        }                
                
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                }
            }

            public WhereParameter Tag
            {
                get
                {
                        WhereParameter where = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_StockFormCatalgoue.ColumnNames.Tag, _StockFormCatalgoue.ParametersOracle.Tag);
                        }
                        else
                        {
                            where = new WhereParameter(_StockFormCatalgoue.ColumnNames.Tag, _StockFormCatalgoue.Parameters.Tag);
                        }                
                
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                }
            }
			
			/// <summary>
			/// Back reference used by every getter to reach the entity and its connection string
			/// and Query.
			/// </summary>
			public WhereClause whereClause;
        }
			
			private DataEntity entity;
            /// <summary>
            /// One cached parameter per column, filled on first access through the matching
            /// WhereClause property and dropped only when FlushData drops the whole clause.
            /// </summary>
            private WhereParameter exclude;
            private WhereParameter formCode;
            private WhereParameter include;
            private WhereParameter tag;
            private WhereParameterTearOff tearOff;
		}

		/// <summary>
		/// Same caching pattern as WhereClause, but for aggregate parameters. The first read per
		/// column registers one AggregateParameter on the entity's Query, later reads return the
		/// cached one, and TearOff registers a new one on every read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
            public AggregateParameter Exclude
            {
				get
				{
					if(exclude == null)
					{
						exclude = TearOff.Exclude;
					}
				
					return exclude;
				}
            }

            public AggregateParameter FormCode
            {
				get
				{
					if(formCode == null)
					{
						formCode = TearOff.FormCode;
					}
				
					return formCode;
				}
            }

            public AggregateParameter Include
            {
				get
				{
					if(include == null)
					{
						include = TearOff.Include;
					}
				
					return include;
				}
            }

            public AggregateParameter Tag
            {
				get
				{
					if(tag == null)
					{
						tag = TearOff.Tag;
					}
				
					return tag;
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
		
			/// <summary>
			/// Each getter creates and registers a new AggregateParameter; nothing is cached at
			/// this level.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

                public AggregateParameter Exclude
                {
                    get
                    {
                        // Unlike the where tear-off, there is no Oracle/OleDb branch, because the
                        // aggregate parameter is built from the column name alone.
                        AggregateParameter aggregate = new AggregateParameter(_StockFormCatalgoue.ColumnNames.Exclude);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter FormCode
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_StockFormCatalgoue.ColumnNames.FormCode);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Include
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_StockFormCatalgoue.ColumnNames.Include);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Tag
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_StockFormCatalgoue.ColumnNames.Tag);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
				
				/// <summary>
				/// Back reference through which the getters reach the private entity of the owning
				/// AggregateClause.
				/// </summary>
				private AggregateClause aggregateClause;
            }	

			private DataEntity entity;
            private AggregateParameter exclude;
            private AggregateParameter formCode;
            private AggregateParameter include;
            private AggregateParameter tag;
			private AggregateParameterTearOff tearOff;			
		}

		/// <summary>
		/// Same caching pattern for HAVING conditions. The first read per column registers one
		/// HavingParameter and caches it, while TearOff registers a new parameter on every read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
            public HavingParameter Exclude
            {
				get
				{
					if(exclude == null)
					{
						exclude = TearOff.Exclude;
					}
				
					return exclude;
				}
            }

            public HavingParameter FormCode
            {
				get
				{
					if(formCode == null)
					{
						formCode = TearOff.FormCode;
					}
				
					return formCode;
				}
            }

            public HavingParameter Include
            {
				get
				{
					if(include == null)
					{
						include = TearOff.Include;
					}
				
					return include;
				}
            }

            public HavingParameter Tag
            {
				get
				{
					if(tag == null)
					{
						tag = TearOff.Tag;
					}
				
					return tag;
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
		
			/// <summary>
			/// Each getter creates a HavingParameter from the column name alone and adds it to the
			/// entity's Query before returning it.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

                public HavingParameter Exclude
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(_StockFormCatalgoue.ColumnNames.Exclude);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter FormCode
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(_StockFormCatalgoue.ColumnNames.FormCode);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter Include
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(_StockFormCatalgoue.ColumnNames.Include);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter Tag
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(_StockFormCatalgoue.ColumnNames.Tag);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }
                private HavingClause havingClause;
            }				

			private DataEntity entity;
            private HavingParameter exclude;
            private HavingParameter formCode;
            private HavingParameter include;
            private HavingParameter tag;
			private HavingParameterTearOff tearOff;			
		}
        
        /// <summary>
        /// Returns the lookup definition for a column from _StockFormCatalgoueCodes by property
        /// name. Only FormCode has one in this class, so any other name, or CodeColumns false,
        /// gives an empty dictionary. The FormCode property builds a new dictionary on each read,
        /// so callers may change the result without affecting later calls.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codeDef = new Dictionary<string, string>();
            
            if (this.CodeColumns)
            {
                PropertyInfo propInfo = typeof(_StockFormCatalgoueCodes).GetProperty(colName);
                if (propInfo != null)
                {
                    codeDef =
                        (Dictionary<string, string>)propInfo.GetValue(null, null);
                }
            }
            
            return codeDef;
        }

        /// <summary>
        /// Describes the table by reflecting over the Parameters class, one Column per property in
        /// the order reflection returns them. For FormCode this gives the database name "SF_FORM",
        /// type "String" (from OleDbType.VarWChar), size 3 and the seven-entry lookup definition.
        /// Code values are left empty, so this method runs no queries.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] propInfo = typeof(Parameters).GetProperties();
            // An empty property array only skips the loop; a Table with no columns is still
            // returned.
            if (propInfo.Length > 0)
            {
                for (int i = 0; i < propInfo.Length; i++)
                {
                    string colName = propInfo[i].Name;
                    string dbName = this.GetColumnDBName(colName);
                    // Each read of a Parameters property constructs a new OleDbParameter, so this
                    // instance is used only to read its type, size, precision and scale.
                    OleDbParameter param = (OleDbParameter)propInfo[i].GetValue(null, null);
                    string dbType = param.DbType.ToString();
                    // Size is 30 for Exclude and Include, 3 for FormCode and 0 for Tag, which is
                    // created without a size.
                    int size = param.Size;
                    Byte precision = param.Precision;
                    Byte scale = param.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(colName);
                    CodeValues codeValues = new CodeValues();
                    Column col = new Column(dbName, colName, dbType, size, precision, scale, codes, codeValues);
                    columns.Add(col);
                }
            }
            
            // The database is given as the name of the STATS enum value, matching DatabaseValue
            // set in the constructor.
            Table table = new Table("StockFormCatalgoue", "STK_FORM_CAT", TalratixDatabase.STATS.ToString(), true, columns);
            return table;
        }


        /// <summary>
        /// Same column walk as GetTable, but it also fills each column's code values through
        /// GetCodeColumnData, so FormCode triggers a lookup query. All four connection strings are
        /// passed down even though the FormCode provider reads only the LOCAL one.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] propInfo = typeof(Parameters).GetProperties();
            if (propInfo.Length > 0)
            {
                for (int i = 0; i < propInfo.Length; i++)
                {
                    string colName = propInfo[i].Name;
                    string dbName = this.GetColumnDBName(colName);
                    OleDbParameter param = (OleDbParameter)propInfo[i].GetValue(null, null);
                    string dbType = param.DbType.ToString();
                    int size = param.Size;
                    Byte precision = param.Precision;
                    Byte scale = param.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(colName);
                    CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(dbName, colName, dbType, size, precision, scale, codes, codeValues);
                    columns.Add(col);
                }
            }
            
            Table table = new Table("StockFormCatalgoue", "STK_FORM_CAT", TalratixDatabase.STATS.ToString(), true, columns);
            return table;
        }
        
        /// <summary>
        /// Loads the actual code-to-description pairs for one column. It creates a
        /// _StockFormCatalgoueCodeValues provider by reflection with the four connection strings
        /// and reads the property named after the column. The result is stored under the column
        /// name only when it has entries. With CodeColumns false or an empty definition it returns
        /// an empty CodeValues without touching the database.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
        
        CodeValues codeValues = new CodeValues();

            // A null codes argument would throw here, because Count is read after the CodeColumns
            // check.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type t = typeof(_StockFormCatalgoue);
                // GetNestedType finds the provider by its simple name because the nested class is
                // public.
                Type nestedType = t.GetNestedType("_StockFormCatalgoueCodeValues");
                object[] paramArray = new object[4] 
                { 
                    connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS
                };

                // The type array selects the four-string constructor, not the parameterless one,
                // so the provider gets connection strings before its property is read.
                Type[] types = new Type[4] 
                { 
                    typeof(string),typeof(string),typeof(string),typeof(string)
                };
                // A new provider is built on every call, so the lookup cached inside it lasts only
                // for this call.
                object provider = nestedType.GetConstructor(types).Invoke(paramArray);
                PropertyInfo propInfo = 
                    typeof(_StockFormCatalgoue._StockFormCatalgoueCodeValues).GetProperty(colName);
                
                Dictionary<object, object> codeValue =
                    (Dictionary<object, object>)propInfo.GetValue(provider, null);
                if (codeValue.Count > 0)
                {
                    // Keyed by the column's own name, for example "FormCode", not by the database
                    // column name.
                    codeValues.Add(colName, codeValue);
                }                
            }
        
            return codeValues;        
        }
        
        /// <summary>
        /// Prepares a loaded DataTable for display. It first renames database columns to
        /// property-style names, then, if requested, adds a "&lt;Name&gt;Desc" string column for
        /// each code column whose codes differ from their descriptions, and fills it row by row. It
        /// returns the number of rows, not the number of columns added. The DataTable must already
        /// hold data when it is called.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string colFriendlyName = string.Empty;
            
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // For example, "SF_FORM" becomes "FormCode". Columns without a ColumnDBNames entry
                // keep their names because the lookup returns an empty string.
                colFriendlyName = this.GetColumnFriendlyName(
                    this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colFriendlyName))
                {
                    // The renaming must come before the description step, which looks for columns
                    // by their FriendlyName.
                    this.DataTable.Columns[i].ColumnName = colFriendlyName;
                }
            }
            
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller may pass a Table built earlier to avoid another round of lookup
                    // queries; otherwise one is built here, querying the code tables.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT,connectionStringLIB,connectionStringLOCAL,connectionStringSTATS);
                    }
                    List<CodeValues> codeColCodeValues = new List<CodeValues>();
                    
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column column = seletedTable.Columns[i];
                        bool codesOnCode = false;
                        // Only columns that have code values and are present in the loaded
                        // DataTable qualify; a column left out of the query's select list is
                        // skipped.
                        if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            codesOnCode = false;
                            // The description column is added only if at least one code maps to
                            // different text. For example, {"TAB":"Tablet"} qualifies, but a
                            // lookup where every pair is like {"TAB":"TAB"} adds nothing, since
                            // the description would repeat the code.
                            foreach (KeyValuePair<string, string> dccode in column.CodeValues.Codes)
                            {
                                if (!dccode.Key.Equals(dccode.Value))
                                { 
                                    codesOnCode = true;
                                    break;
                                }
                            }
                            
                            if (codesOnCode)
                            { 
                                // Named by appending "Desc" to the friendly name, for example
                                // "FormCodeDesc". The fill loop below depends on that suffix.
                                DataColumn colCode = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                
                                this.DataTable.Columns.Add(colCode);
                                CodeValues codeValues = new CodeValues();
                                // Stored under the Desc column's name so the fill loop can match a
                                // DataTable column straight to its code map.
                                codeValues.Add(column.FriendlyName + "Desc",column.CodeValues.Codes);
                                codeColCodeValues.Add(codeValues);
                            }
                        }
                    }
                    
                    if (codeColCodeValues.Count > 0)
                    {
                        string codeColText = string.Empty;
                        string codeValue = string.Empty;
                        string colDesc = string.Empty;
                        
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow row = this.DataTable.Rows[i];
                            
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                // Every column ending in "Desc" is examined, but only those found
                                // in codeColCodeValues are filled. The match is case-insensitive
                                // through ToUpper, so other columns that happen to end in "Desc"
                                // are left alone.
                                if (colDesc.EndsWith("Desc"))
                                { 
                                    CodeValues codeColumns = codeColCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    
                                    if (codeColumns != null)
                                    { 
                                        // Removes the four-character "Desc" suffix to find the
                                        // source column, for example "FormCodeDesc" becomes
                                        // "FormCode".
                                        codeColText = colDesc.Remove(colDesc.Length - 4);
                                        // If the cell cannot be cast to string, for example
                                        // DBNull, or the code lookup throws, the catch copies the
                                        // raw cell value into the Desc column. An unknown code
                                        // "XYZ" therefore shows as "XYZ".
                                        try
                                        { 
                                            codeValue = (string)row[codeColText];
                                            row[colDesc] = codeColumns.Codes[codeValue];
                                        }
                                        catch
                                        { 
                                            row[colDesc] = row[codeColText];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            return this.DataTable.Rows.Count;
        }

		/// <summary>
		/// Maps property-style names to database column names. The property names must match those
		/// in Parameters, ParametersOracle and the code classes, because GetTable and the code
		/// lookups find them by reflection on those names.
		/// </summary>
		public class ColumnNames
		{
            public static string Exclude
            {
                get { return "SF_EXCLUDE"; }
            }
            
            public static string FormCode
            {
                get { return "SF_FORM"; }
            }
            
            public static string Include
            {
                get { return "SF_INCLUDE"; }
            }
            
            public static string Tag
            {
                get { return "SF_TAG"; }
            }
            
		}
        
        /// <summary>
        /// Reverse map of ColumnNames, with one static property per database column, read by
        /// GetColumnFriendlyName; the two classes must stay in step.
        /// </summary>
        public class ColumnDBNames
		{
            public static string SF_EXCLUDE
            {
                get { return "Exclude"; }
            }
            
            public static string SF_FORM
            {
                get { return "FormCode"; }
            }
            
            public static string SF_INCLUDE
            {
                get { return "Include"; }
            }
            
            public static string SF_TAG
            {
                get { return "Tag"; }
            }
            
		}

        /// <summary>
        /// Builds the OleDb insert with positional "?" placeholders. OleDb binds them by order, not
        /// by name, so the parameters must be added in the same order as the column list. Each
        /// takes the row's Current value.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(SF_EXCLUDE, SF_FORM, SF_INCLUDE, SF_TAG)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?)");
			cmd.CommandText = sb.ToString();

			OleDbParameter param = null;

            param = cmd.Parameters.Add(_StockFormCatalgoue.Parameters.Exclude);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.Exclude;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_StockFormCatalgoue.Parameters.FormCode);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.FormCode;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_StockFormCatalgoue.Parameters.Include);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.Include;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_StockFormCatalgoue.Parameters.Tag);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.Tag;
            param.SourceVersion = DataRowVersion.Current;			

            return cmd;
        }

        /// <summary>
        /// Updates all four columns from the row's Current values and finds the row through a fifth
        /// parameter holding the Original SF_FORM. A changed key still matches: editing FormCode
        /// from "TAB" to "TBL" binds SET SF_FORM = 'TBL' WHERE SF_FORM = 'TAB'.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("SF_EXCLUDE = ?,");
			sb.AppendLine("SF_FORM = ?,");
			sb.AppendLine("SF_INCLUDE = ?,");
			sb.AppendLine("SF_TAG = ?");
			sb.AppendLine("Where");
			sb.AppendLine("SF_FORM = ?");
			cmd.CommandText = sb.ToString();

			OleDbParameter param = null;

            param = cmd.Parameters.Add(_StockFormCatalgoue.Parameters.Exclude);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.Exclude;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_StockFormCatalgoue.Parameters.FormCode);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.FormCode;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_StockFormCatalgoue.Parameters.Include);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.Include;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_StockFormCatalgoue.Parameters.Tag);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.Tag;
            param.SourceVersion = DataRowVersion.Current;			

            // A second FormCode parameter works because each Parameters getter returns a new
            // instance. Original gives the key the row was loaded with.
            param = cmd.Parameters.Add(_StockFormCatalgoue.Parameters.FormCode);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.FormCode;
            param.SourceVersion = DataRowVersion.Original;			

            return cmd;
        }

        /// <summary>
        /// Deletes by the Original SF_FORM, the version a deleted DataRow still has.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("SF_FORM = ?");
			cmd.CommandText = sb.ToString();

			OleDbParameter param = null;

            param = cmd.Parameters.Add(_StockFormCatalgoue.Parameters.FormCode);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.FormCode;
            param.SourceVersion = DataRowVersion.Original;			

            return cmd;
        }
        
        /// <summary>
        /// Each getter builds a new OleDbParameter, so one command can add the same column twice
        /// and the type helpers can read one without touching commands. Sizes are 30, 3 and 30
        /// characters, and Tag has no size. The "@" names are not matched against the "?"
        /// placeholders.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Exclude
            {
                get { return new OleDbParameter("@SF_EXCLUDE", OleDbType.VarWChar, 30); }
            }
            
            public static OleDbParameter FormCode
            {
                get { return new OleDbParameter("@SF_FORM", OleDbType.VarWChar, 3); }
            }
            
            public static OleDbParameter Include
            {
                get { return new OleDbParameter("@SF_INCLUDE", OleDbType.VarWChar, 30); }
            }
            
            public static OleDbParameter Tag
            {
                get { return new OleDbParameter("@SF_TAG", OleDbType.Integer); }
            }
            
        }


        /// <summary>
        /// Oracle form of the insert with numbered placeholders ":1" to ":4". As in the OleDb
        /// version, the parameters are added in column order, which is the order they bind to the
        /// placeholders.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
			
            StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(SF_EXCLUDE, SF_FORM, SF_INCLUDE, SF_TAG)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4)");
			cmd.CommandText = sb.ToString();

			OracleParameter param = null;

            param = cmd.Parameters.Add(_StockFormCatalgoue.ParametersOracle.Exclude);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.Exclude;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_StockFormCatalgoue.ParametersOracle.FormCode);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.FormCode;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_StockFormCatalgoue.ParametersOracle.Include);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.Include;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_StockFormCatalgoue.ParametersOracle.Tag);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.Tag;
            param.SourceVersion = DataRowVersion.Current;			

		    return cmd;
        }

        /// <summary>
        /// Oracle update with the same five-parameter layout as the OleDb version; ":5" receives
        /// the Original SF_FORM so a row whose key was edited is still located.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("SF_EXCLUDE = :1,");
			sb.AppendLine("SF_FORM = :2,");
			sb.AppendLine("SF_INCLUDE = :3,");
			sb.AppendLine("SF_TAG = :4");
			sb.AppendLine("Where");
			sb.AppendLine("SF_FORM = :5");
			cmd.CommandText = sb.ToString();

			OracleParameter param = null;

            param = cmd.Parameters.Add(_StockFormCatalgoue.ParametersOracle.Exclude);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.Exclude;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_StockFormCatalgoue.ParametersOracle.FormCode);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.FormCode;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_StockFormCatalgoue.ParametersOracle.Include);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.Include;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_StockFormCatalgoue.ParametersOracle.Tag);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.Tag;
            param.SourceVersion = DataRowVersion.Current;			

            param = cmd.Parameters.Add(_StockFormCatalgoue.ParametersOracle.FormCode);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.FormCode;
            param.SourceVersion = DataRowVersion.Original;			

            return cmd;
        }

        /// <summary>
        /// Oracle delete keyed on the Original SF_FORM, as in the OleDb version.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("SF_FORM = :1");
			cmd.CommandText = sb.ToString();

			OracleParameter param = null;

            param = cmd.Parameters.Add(_StockFormCatalgoue.ParametersOracle.FormCode);
            param.SourceColumn = _StockFormCatalgoue.ColumnNames.FormCode;
            param.SourceVersion = DataRowVersion.Original;			

            return cmd;
        }

        /// <summary>
        /// Oracle equivalents of Parameters, with NVarchar2 of the same lengths and Int32 for Tag.
        /// WhereParameterTearOff also uses them when the connection string looks like Oracle, and
        /// each getter returns a new instance.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Exclude
            {
                get { return new OracleParameter("@SF_EXCLUDE", OracleDbType.NVarchar2, 30); }
            }
            
            public static OracleParameter FormCode
            {
                get { return new OracleParameter("@SF_FORM", OracleDbType.NVarchar2, 3); }
            }
            
            public static OracleParameter Include
            {
                get { return new OracleParameter("@SF_INCLUDE", OracleDbType.NVarchar2, 30); }
            }
            
            public static OracleParameter Tag
            {
                get { return new OracleParameter("@SF_TAG", OracleDbType.Int32); }
            }
            
        }


#region _StockFormCatalgoueCodes
        
        /// <summary>
        /// Static lookup definitions keyed by column property name, read by reflection in
        /// GetCodeColumn. Only FormCode is defined, so it is the only column that can get a
        /// description column.
        /// </summary>
        public class _StockFormCatalgoueCodes
        {
        
            public static Dictionary<string, string> FormCode
            {
            
                get  
                { 
                    
                    // The "Db" entries name the source database and the "*Db" entries the physical
                    // table and columns. The code-value provider reads only ColumnDb and
                    // ColumnDescDb.
                    return  new Dictionary<string, string>()
                    {

                        {"Db", "LOCAL"},
                        {"Table", "StockitemForms"},
                        {"Column", "Code"},
                        {"ColumnDesc", "Name"},
                        {"TableDb", "STK_FORMS"},
                        {"ColumnDb", "STK_FORM"},
                        {"ColumnDescDb", "STK_FORM_DESC"},
                    };
                
                }
            }
            public _StockFormCatalgoueCodes(){}
        }
        
        /// <summary>
        /// Code-value provider built by reflection in GetCodeColumnData with the four connection
        /// strings. It exposes one property per code column, named exactly like the column, that
        /// returns code-to-description pairs.
        /// </summary>
        public class _StockFormCatalgoueCodeValues : DataEntityCodes
        {
        
        /// <summary>
        /// Leaves the connection strings unset; GetCodeColumnData uses the four-string constructor
        /// instead.
        /// </summary>
        public _StockFormCatalgoueCodeValues(){
        db = string.Empty;
        }
        public _StockFormCatalgoueCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
        db = string.Empty;
             this.ConnectStringCAT = connectionStringCAT;
             this.ConnectStringLIB = connectionStringLIB;
             this.ConnectStringLOCAL = connectionStringLOCAL;
             this.ConnectStringSTATS = connectionStringSTATS;
        }


            private string db = string.Empty;
            /// <summary>
            /// Holds the FormCode lookup after the first read; since GetCodeColumnData creates a
            /// new provider per call, the cache serves only repeated reads on one instance.
            /// </summary>
            private Dictionary<object, object> formCodeValues; 

            public Dictionary<object, object> FormCode
            {
                get
                {
                    if (this.formCodeValues == null)
                    {
                        // Queries STK_FORMS over the connection string the base class returns for
                        // "LOCAL", with STK_FORM as the code column and STK_FORM_DESC as the
                        // description, as given by the static FormCode definition.
                        _StockFormCatalgoue_CodesLookup lookup = new _StockFormCatalgoue_CodesLookup("STK_FORMS");
                        this.formCodeValues = 
                            lookup.GetLookup(this.GetConnectString("LOCAL"), _StockFormCatalgoue._StockFormCatalgoueCodes.FormCode["ColumnDb"], _StockFormCatalgoue._StockFormCatalgoueCodes.FormCode["ColumnDescDb"]);
                    }

                    return this.formCodeValues;
                }
            }

        }
        #endregion _StockFormCatalgoueCodes    
	}
}
