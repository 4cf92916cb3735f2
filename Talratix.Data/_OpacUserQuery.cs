/*
 * Maps the OPACUSERQUERY table of the LOCAL database onto a DataEntity subclass, with typed
 * accessors for its five columns and builders for where, aggregate and having parameters that
 * register themselves on the entity's Query as they are read. It also builds insert, update and
 * delete commands in two forms: OleDb with positional "?" markers and Oracle with numbered ":n"
 * markers. Both forms bind each parameter to a DataTable column through SourceColumn and a row
 * version. Metadata helpers use reflection over the nested ColumnNames, ColumnDBNames and
 * Parameters classes to describe the table and to rename result columns. SetCodeColumns can also
 * add description columns. The constructor turns CodeColumns off, so unless it is switched on
 * later the code-value paths add nothing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using Talratix.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	abstract public class _OpacUserQuery : DataEntity
	{
		/// <summary>
		/// Fixes the table name, marks the entity as a table rather than a view, targets the LOCAL
		/// database and disables code columns; GetCodeColumn, GetCodeColumnData and SetCodeColumns
		/// all check that last flag before doing any lookup.
		/// </summary>
		public _OpacUserQuery()
		{
			base.Table = "OPACUSERQUERY";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}

		#region Data Properties
		/// <summary>
		/// Represents the OUQ_DATE column within the database.
		/// </summary>
		public System.DateTime? Date
		{
			get
			{
				// The column name comes from ColumnNames, so the OUQ_* strings are written in one
				// place and shared with the command builders and parameter builders below.
				return base.GetDateTime(_OpacUserQuery.ColumnNames.Date);
			}
			set
			{
				base.SetDateTime(_OpacUserQuery.ColumnNames.Date, value);
			}
		}

		/// <summary>
		/// Represents the OUQ_LOCATION column within the database.
		/// </summary>
		public string LocationCode
		{
			get
			{
				return base.GetString(_OpacUserQuery.ColumnNames.LocationCode);
			}
			set
			{
				base.SetString(_OpacUserQuery.ColumnNames.LocationCode, value);
			}
		}

		/// <summary>
		/// Represents the OUQ_QUERYDATA column within the database.
		/// </summary>
		public string QueryData
		{
			get
			{
				return base.GetString(_OpacUserQuery.ColumnNames.QueryData);
			}
			set
			{
				base.SetString(_OpacUserQuery.ColumnNames.QueryData, value);
			}
		}

		/// <summary>
		/// Represents the OUQ_RESPONSE column within the database.
		/// </summary>
		public string Response
		{
			get
			{
				return base.GetString(_OpacUserQuery.ColumnNames.Response);
			}
			set
			{
				base.SetString(_OpacUserQuery.ColumnNames.Response, value);
			}
		}

		/// <summary>
		/// Represents the OUQ_TYPE column within the database.
		/// </summary>
		public string Type
		{
			get
			{
				return base.GetString(_OpacUserQuery.ColumnNames.Type);
			}
			set
			{
				base.SetString(_OpacUserQuery.ColumnNames.Type, value);
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Each column property here creates its parameter through the tear-off on first read and
		/// caches it, so reading Where.Date twice returns the same object and adds it to the query
		/// only once. Reading the tear-off directly creates and registers a new parameter on every
		/// access, which gives a second condition on the same column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}	
		
			/// <summary>
			/// Built on demand and kept for the life of this clause; it holds a back reference so
			/// it can reach the entity's Query.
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

			#region WhereParameter TearOff's
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereClause whereClause;
			
				public WhereParameter Date
				{
					get
					{
					    WhereParameter where;
					    // The dialect is chosen by a case-sensitive substring test on the
					    // connection string: any string containing "CONNECT_DATA=" gets the Oracle
					    // parameter type, and every other string gets the OleDb one.
					    // ConnectionString must be non-null at this point, because Contains is
					    // called on it.
					    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {					        
                            where = new WhereParameter(_OpacUserQuery.ColumnNames.Date, _OpacUserQuery.ParametersOracle.Date);
					    }
					    else
					    {
					        where = new WhereParameter(_OpacUserQuery.ColumnNames.Date, _OpacUserQuery.Parameters.Date);	
					    }
					    // The parameter is added to the query before it is returned, so the caller
					    // configures the same instance that the query already holds.
					    whereClause.entity.Query.AddWhereParameter(where);

						return where;
					}
				}
	
				public WhereParameter LocationCode
				{
					get
					{
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_OpacUserQuery.ColumnNames.LocationCode, _OpacUserQuery.ParametersOracle.LocationCode);
                        }
                        else
                        {
                            where = new WhereParameter(_OpacUserQuery.ColumnNames.LocationCode, _OpacUserQuery.Parameters.LocationCode);
                        }
						whereClause.entity.Query.AddWhereParameter(where);

						return where;
					}
				}
	
				public WhereParameter QueryData
				{
					get
					{
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_OpacUserQuery.ColumnNames.QueryData, _OpacUserQuery.ParametersOracle.QueryData);
                        }
                        else
                        {
                            where = new WhereParameter(_OpacUserQuery.ColumnNames.QueryData, _OpacUserQuery.Parameters.QueryData);
                        }
						whereClause.entity.Query.AddWhereParameter(where);

						return where;
					}
				}
	
				public WhereParameter Response
				{
					get
					{
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_OpacUserQuery.ColumnNames.Response, _OpacUserQuery.ParametersOracle.Response);
                        }
                        else
                        {
                            where = new WhereParameter(_OpacUserQuery.ColumnNames.Response, _OpacUserQuery.Parameters.Response);
                        }
						whereClause.entity.Query.AddWhereParameter(where);

						return where;
					}
				}
	
				public WhereParameter Type
				{
					get
					{
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_OpacUserQuery.ColumnNames.Type, _OpacUserQuery.ParametersOracle.Type);
                        }
                        else
                        {
                            where = new WhereParameter(_OpacUserQuery.ColumnNames.Type, _OpacUserQuery.Parameters.Type);
                        }
						whereClause.entity.Query.AddWhereParameter(where);

						return where;
					}
				}
			}
			#endregion
	
			/// <summary>
			/// The entity whose Query receives every parameter this clause creates.
			/// </summary>
			private DataEntity entity;
			private WhereParameterTearOff tearOff;
			
			public WhereParameter Date
			{
				get 
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}
	
			public WhereParameter LocationCode
			{
				get 
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}
					
					return locationCode;
				}
			}
	
			public WhereParameter QueryData
			{
				get 
				{
					if(queryData == null)
					{
						queryData = TearOff.QueryData;
					}
					
					return queryData;
				}
			}
	
			public WhereParameter Response
			{
				get 
				{
					if(response == null)
					{
						response = TearOff.Response;
					}
					
					return response;
				}
			}
	
			public WhereParameter Type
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
			/// Per-column caches that stay filled until FlushData discards the whole clause; a
			/// fresh clause starts again with every cache null.
			/// </summary>
			private WhereParameter date = null;
			private WhereParameter locationCode = null;
			private WhereParameter queryData = null;
			private WhereParameter response = null;
			private WhereParameter type = null;
		}

		/// <summary>
		/// Created lazily and bound to this entity, so all conditions built through it go into this
		/// entity's Query.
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
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same caching pattern as WhereClause: the column properties create and register a
		/// parameter once, and the tear-off registers a new one on every read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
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

			#region AggregateParameter TearOff's
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
			
				public AggregateParameter Date
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_OpacUserQuery.ColumnNames.Date);
						// Unlike the where parameters, an aggregate needs only the column name, so
						// there is no OleDb or Oracle branch here.
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter LocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_OpacUserQuery.ColumnNames.LocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter QueryData
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_OpacUserQuery.ColumnNames.QueryData);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Response
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_OpacUserQuery.ColumnNames.Response);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Type
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_OpacUserQuery.ColumnNames.Type);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				private AggregateClause aggregateClause;
			}
			#endregion

			private DataEntity entity;
			private AggregateParameterTearOff tearOff;

			public AggregateParameter Date
			{
				get
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}
	
			public AggregateParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}
					
					return locationCode;
				}
			}
	
			public AggregateParameter QueryData
			{
				get
				{
					if(queryData == null)
					{
						queryData = TearOff.QueryData;
					}
					
					return queryData;
				}
			}
	
			public AggregateParameter Response
			{
				get
				{
					if(response == null)
					{
						response = TearOff.Response;
					}
					
					return response;
				}
			}
	
			public AggregateParameter Type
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
			
			private AggregateParameter date = null;
			private AggregateParameter locationCode = null;
			private AggregateParameter queryData = null;
			private AggregateParameter response = null;
			private AggregateParameter type = null;
		}
		#endregion
			
		/// <summary>
		/// Lazily created, like Where; FlushData resets it to null so the next read starts with
		/// empty caches.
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
		
		#region Having Clause
		/// <summary>
		/// Mirrors AggregateClause: a cached parameter per column through the properties, and a
		/// newly registered one on each tear-off read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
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

			#region HavingParameter TearOff's
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				public HavingParameter Date
				{
					get
					{
						HavingParameter having = new HavingParameter(_OpacUserQuery.ColumnNames.Date);
						// Each read of this tear-off property adds another having parameter to the
						// query, even for a column that already has one.
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter LocationCode
				{
					get
					{
						HavingParameter having = new HavingParameter(_OpacUserQuery.ColumnNames.LocationCode);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter QueryData
				{
					get
					{
						HavingParameter having = new HavingParameter(_OpacUserQuery.ColumnNames.QueryData);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter Response
				{
					get
					{
						HavingParameter having = new HavingParameter(_OpacUserQuery.ColumnNames.Response);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter Type
				{
					get
					{
						HavingParameter having = new HavingParameter(_OpacUserQuery.ColumnNames.Type);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
	
				private HavingClause havingClause;
			}
			#endregion
		
			private DataEntity entity;
			private HavingParameterTearOff tearOff;

			public HavingParameter Date
			{
				get
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}
	
			public HavingParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}
					
					return locationCode;
				}
			}
	
			public HavingParameter QueryData
			{
				get
				{
					if(queryData == null)
					{
						queryData = TearOff.QueryData;
					}
					
					return queryData;
				}
			}
	
			public HavingParameter Response
			{
				get
				{
					if(response == null)
					{
						response = TearOff.Response;
					}
					
					return response;
				}
			}
	
			public HavingParameter Type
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
			
			private HavingParameter date;
			private HavingParameter locationCode;
			private HavingParameter queryData;
			private HavingParameter response;
			private HavingParameter type;
		}
		#endregion
		
		private WhereClause whereClause = null;
		private AggregateClause aggregateClause = null;
		private HavingClause havingClause = null;
		
		/// <summary>
		/// Lazily created on first use and discarded by FlushData along with the other two clauses.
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
		
		/// <summary>
		/// Dropping the three clause objects means the next access builds new ones with empty
		/// caches. Properties such as Where.Date then create and register fresh parameters instead
		/// of returning ones made for an earlier query.
		/// </summary>
		override public void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
				
			base.FlushData();
		}

		#region String Properties
        /// <summary>
        /// Maps each property name to its database column; GetColumnDBName reads this class by
        /// reflection, so the property names here must match those in Parameters.
        /// </summary>
        public class ColumnNames
        {
            public static string Date { get { return "OUQ_DATE"; } }
        	public static string LocationCode { get { return "OUQ_LOCATION"; } }
        	public static string QueryData { get { return "OUQ_QUERYDATA"; } }
        	public static string Response { get { return "OUQ_RESPONSE"; } }
        	public static string Type { get { return "OUQ_TYPE"; } }
        }

        /// <summary>
        /// Reverse of ColumnNames, keyed by database column; GetColumnFriendlyName uses it to
        /// rename DataTable columns in SetCodeColumns.
        /// </summary>
        public class ColumnDBNames
        {
            public static string OUQ_DATE { get { return "Date"; } }
            public static string OUQ_LOCATION { get { return "LocationCode"; } }
            public static string OUQ_QUERYDATA { get { return "QueryData"; } }
            public static string OUQ_RESPONSE { get { return "Response"; } }
            public static string OUQ_TYPE { get { return "Type"; } }
        }

		/// <summary>
		/// Finds a property named after the database column, so "OUQ_LOCATION" yields
		/// "LocationCode". An unknown name, or one in a different case (GetProperty matches
		/// case-sensitively by default), yields an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);
			if (p == null) return string.Empty;
			return (string)p.GetValue(null, null);
		}

        /// <summary>
        /// Lookup in the opposite direction: "QueryData" gives "OUQ_QUERYDATA", and an unmatched
        /// name gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo p = typeof(ColumnNames).GetProperty(colName);
            if (p == null) return string.Empty;
            return (string)p.GetValue(null, null);            
        }

        /// <summary>
        /// Always returns a dictionary and never null. With CodeColumns off it is a new empty one.
        /// Even with the flag on, the nested _OpacUserQueryCodes class declares no properties, so
        /// the lookup finds nothing and the dictionary stays empty.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();

            if(base.CodeColumns)
            {
                PropertyInfo p = typeof(_OpacUserQueryCodes).GetProperty(colName);

                if (p != null)
                {
                    codes = (Dictionary<string, string>)p.GetValue(null, null);
                }
            }           

            return codes;
        }

        /// <summary>
        /// Builds one Column per public property of Parameters, so adding a column to the entity
        /// means adding it there as well. The column order is whatever reflection returns, and .NET
        /// does not promise that this is declaration order.
        /// </summary>
        public Table GetTable()
        {
            List<Column> Columns = new List<Column>();

            PropertyInfo[] Properties = typeof(Parameters).GetProperties();

            if(Properties.Length > 0)
            {
                for(int c=0;c<Properties.Length;c++)
                {
                    string colName = Properties[c].Name;
                    string dbCol = this.GetColumnDBName(colName);
                    // Each getter builds a new OleDbParameter whose settings describe the column.
                    // For example, LocationCode is VarWChar of size 20, which gives DbType String
                    // and size 20; Precision and Scale are never set, so they stay 0.
                    OleDbParameter p = (OleDbParameter)Properties[c].GetValue(null, null);

                    string dbType = p.DbType.ToString();
                    int size = p.Size;
                    int colPrecision = p.Precision;
                    int colScale = p.Scale;

                    Dictionary<string, string> codeColumn = this.GetCodeColumn(colName);

                    // GetTable leaves the code values empty; GetTableAndCodeValues is the variant
                    // that fills them from the database connections.
                    CodeValues Codes = new CodeValues();

                    Column column = new Column(dbCol, colName, dbType, size, colPrecision, colScale, codeColumn, Codes);

                    Columns.Add(column);
                }
            }

            Table table = new Table("OpacUserQuery", "OPACUSERQUERY", TalratixDatabase.LOCAL.ToString(), false, Columns);

            return table;
        }

        /// <summary>
        /// Same walk as GetTable, except that each column's code values are loaded through
        /// GetCodeColumnData with the four connection strings.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> Columns = new List<Column>();

            PropertyInfo[] Properties = typeof(Parameters).GetProperties();

            if (Properties.Length > 0)
            {
                for (int c = 0; c < Properties.Length; c++)
                {
                    string colName = Properties[c].Name;
                    string dbCol = this.GetColumnDBName(colName);
                    OleDbParameter p = (OleDbParameter)Properties[c].GetValue(null, null);

                    string dbType = p.DbType.ToString();
                    int size = p.Size;
                    int colPrecision = p.Precision;
                    int colScale = p.Scale;

                    Dictionary<string, string> codeColumn = this.GetCodeColumn(colName);

                    CodeValues Codes = this.GetCodeColumnData(colName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column column = new Column(dbCol, colName, dbType, size, colPrecision, colScale, codeColumn, Codes);

                    Columns.Add(column);
                }
            }

            Table table = new Table("OpacUserQuery", "OPACUSERQUERY", TalratixDatabase.LOCAL.ToString(), false, Columns);

            return table;
        }
		#endregion

		#region Code Values
        /// <summary>
        /// Returns an empty CodeValues unless code columns are enabled and the column has at least
        /// one code. Otherwise it builds _OpacUserQueryCodeValues by reflection through its
        /// four-string constructor, reads the property named after the column and stores the result
        /// only when it has entries. Callers pass the dictionary from GetCodeColumn, which is empty
        /// for this entity.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues CodeValues = new CodeValues();
            if (base.CodeColumns && (codes.Count > 0))
            {
                Type thisClass = typeof(_OpacUserQuery);
                // The type is found by its nested name, so renaming _OpacUserQueryCodeValues or
                // changing its four-string constructor breaks this lookup at run time rather than
                // at compile time.
                Type codeClass = thisClass.GetNestedType("_OpacUserQueryCodeValues");

                object[] codeValuesParams = new object[]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
                Type[] codeValuesType = new Type[]{typeof(string), typeof(string), typeof(string), typeof(string)};
                object codeValues = codeClass.GetConstructor(codeValuesType).Invoke(codeValuesParams);

                PropertyInfo p = typeof(_OpacUserQueryCodeValues).GetProperty(colName);
                Dictionary<object, object> codeProp = (Dictionary<object, object>)p.GetValue(codeValues, null);
                
                if(codeProp.Count > 0)
                {
                    CodeValues.Add(colName, codeProp);
                }
            }
            return CodeValues;
        }

        /// <summary>
        /// First renames loaded columns from database names to friendly names. For example,
        /// OUQ_TYPE becomes Type, and columns with no mapping keep their names. Then, when code
        /// columns are enabled and addCodes is set, it adds a string column "&lt;Name&gt;Desc" for
        /// each coded column and fills it per row from the code map. It returns the row count
        /// whether or not any column was added.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string columnFriendlyName = string.Empty;
            // The renaming must come first, because the code-column step below looks up each
            // column by its FriendlyName in the DataTable.
            for (int c = 0; c < this.DataTable.Columns.Count; c++)
            {
                columnFriendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[c].ColumnName);
                if (!string.IsNullOrEmpty(columnFriendlyName))
                {
                    this.DataTable.Columns[c].ColumnName = columnFriendlyName;
                }
            }
            
            if (base.CodeColumns)
            {
                if(addCodes)
                {
                    // Callers that already hold table metadata can pass it in to skip the database
                    // reads made by GetTableAndCodeValues.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    
                    List<CodeValues> addedCodes = new List<CodeValues>();
                    
                    for (int c = 0; c < seletedTable.Columns.Count; c++)
                    {
                        Column column = seletedTable.Columns[c];
                        
                        bool exists = false;
                        // A column is considered only if it has codes and appears in the DataTable
                        // under its friendly name.
                        if ((column.CodeValues.Codes.Count > 0) && this.DataTable.Columns.Contains(seletedTable.Columns[c].FriendlyName))
                        {
                            exists = false;
                            // If every code maps to itself, a description column would just repeat
                            // the value, so the column is added only when at least one code
                            // differs from its text.
                            foreach (KeyValuePair<string, string> code in column.CodeValues.Codes)
                            {
                                if (!code.Key.Equals(code.Value))
                                {
                                    exists = true;
                                    break;
                                }
                            }
                            
                            if (exists)
                            {
                                // For example, the LocationCode column gets a companion
                                // LocationCodeDesc column that holds the looked-up text.
                                DataColumn newColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                
                                this.DataTable.Columns.Add(newColumn);
                                
                                CodeValues codeColumn = new CodeValues();
                                codeColumn.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                
                                addedCodes.Add(codeColumn);
                            }
                        }
                    }

                    if (addedCodes.Count > 0)
                    {
                        string colCalc = string.Empty;
                        string currVal = string.Empty;
                        string colDesc = string.Empty;

                        // Runs only when at least one description column was added. Every row is
                        // visited and every column name is tested for the "Desc" suffix.
                        for (int c = 0; c < this.DataTable.Rows.Count; c++)
                        {
                            DataRow row = this.DataTable.Rows[c];
                        
                            for (int i = 0; i < this.DataTable.Columns.Count; i++)
                            {
                                colDesc = this.DataTable.Columns[i].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The match ignores case, and a column that merely ends in
                                    // "Desc" but has no recorded mapping gets null and is left
                                    // untouched.
                                    CodeValues codes = addedCodes.Find(delegate(CodeValues c2) { return (c2.CodeColumn.ToUpper().Equals(colDesc.ToUpper())); });
        
                                    if (codes != null)
                                    {
                                        // Strips the four-letter suffix to get back to the source
                                        // column, so "LocationCodeDesc" becomes "LocationCode".
                                        colCalc = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            currVal = (string) row[colCalc];
                                            row[colDesc] = codes.Codes[currVal];    
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[colCalc];
                                            continue;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // This is the number of rows in the DataTable, not the number of columns renamed or
            // added.
            return this.DataTable.Rows.Count;
        }

        /// <summary>
        /// Has no members, so the reflection lookup in GetCodeColumn finds no property for any
        /// column name.
        /// </summary>
        public class _OpacUserQueryCodes
        {
        }

        /// <summary>
        /// Holds the four connection strings on its base class so that its properties can load code
        /// descriptions; GetCodeColumnData creates it by reflection.
        /// </summary>
        public class _OpacUserQueryCodeValues : DataEntityCodes
        {
            public _OpacUserQueryCodeValues()
            {
                db = string.Empty;
            }

            public _OpacUserQueryCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {             
                db = string.Empty;
                
                ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
            }
            
            private string db = string.Empty;
        }
		#endregion

		#region Create SQL Commands MS SQL SERVER
		/// <summary>
		/// Each getter returns a new OleDbParameter, so every command gets its own instances. This
		/// matters because the update command adds Date, LocationCode and Type twice, and one
		/// parameter object cannot sit in two collections. The "@" names are labels only: OleDb
		/// text commands bind "?" markers by position.
		/// </summary>
		protected class Parameters
        {
            public static OleDbParameter Date
            {
                get { return new OleDbParameter("@OUQ_DATE", OleDbType.DBTimeStamp); }
            }
        
            public static OleDbParameter LocationCode
            {
                get { return new OleDbParameter("@OUQ_LOCATION", OleDbType.VarWChar, 20); }
            }
        
            public static OleDbParameter QueryData
            {
                get { return new OleDbParameter("@OUQ_QUERYDATA", OleDbType.VarWChar, 100); }
            }
        
            public static OleDbParameter Response
            {
                get { return new OleDbParameter("@OUQ_RESPONSE", OleDbType.VarWChar, 1); }
            }
        
            public static OleDbParameter Type
            {
                get { return new OleDbParameter("@OUQ_TYPE", OleDbType.VarWChar, 3); }
            }
        }

        /// <summary>
        /// Inserts one row from the current values of the five columns. The parameters are added in
        /// the same order as the "?" markers, because OleDb binds them by position.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            
            StringBuilder SQL = new StringBuilder();
            
            SQL.AppendLine("Insert Into " + base.Table);
            SQL.AppendLine("(OUQ_DATE, OUQ_LOCATION, OUQ_QUERYDATA, OUQ_RESPONSE, OUQ_TYPE)");
            SQL.AppendLine("Values");
            SQL.AppendLine("(?, ?, ?, ?, ?)");
            
            cmd.CommandText = SQL.ToString();
            
            // SourceColumn names the database column, so when a data adapter runs these commands
            // the DataTable must still use OUQ_* column names rather than the friendly names set
            // by SetCodeColumns.
            OleDbParameter param = null;
        	
            param = cmd.Parameters.Add(Parameters.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.QueryData);
            param.SourceColumn = ColumnNames.QueryData;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Response);
            param.SourceColumn = ColumnNames.Response;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }
 
        /// <summary>
        /// Eight positional markers: the first five take current values for the SET list, and the
        /// last three take original values of date, location and type. The row is therefore found
        /// by the key values it had when loaded, even if the update changes them.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            
            StringBuilder SQL = new StringBuilder();
            
            SQL.AppendLine("Update " + base.Table);
            SQL.AppendLine("Set ");
            SQL.AppendLine("OUQ_DATE = ?,");
            SQL.AppendLine("OUQ_LOCATION = ?,");
            SQL.AppendLine("OUQ_QUERYDATA = ?,");
            SQL.AppendLine("OUQ_RESPONSE = ?,");
            SQL.AppendLine("OUQ_TYPE = ?");
            SQL.AppendLine("Where");
            SQL.AppendLine("OUQ_DATE = ? and");
            SQL.AppendLine("OUQ_LOCATION = ? and");
            SQL.AppendLine("OUQ_TYPE = ?");
            
            cmd.CommandText = SQL.ToString();

            OleDbParameter param = null;
        	
            param = cmd.Parameters.Add(Parameters.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.QueryData);
            param.SourceColumn = ColumnNames.QueryData;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Response);
            param.SourceColumn = ColumnNames.Response;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;

            // From here the parameters read the Original row version, matching the three WHERE
            // markers in the same order.
            param = cmd.Parameters.Add(Parameters.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        
        /// <summary>
        /// Only original values are bound, because a row marked as deleted no longer has a current
        /// version to read.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("Delete From " + base.Table);
            SQL.AppendLine("Where");
            SQL.AppendLine("OUQ_DATE = ? and");
            SQL.AppendLine("OUQ_LOCATION = ? and");
            SQL.AppendLine("OUQ_TYPE = ?");
            
            cmd.CommandText = SQL.ToString();
        	
            OleDbParameter param = null;
        	        	
            param = cmd.Parameters.Add(Parameters.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
		#endregion

		#region Create SQL Commands ORACLE
        /// <summary>
        /// Oracle counterparts of Parameters, again created anew on each read. OracleCommand binds
        /// by position unless BindByName is set, so the order of Add calls decides which value
        /// fills each ":n" marker.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Date
            {
                get { return new OracleParameter("@OUQ_DATE", OracleDbType.Date); }
            }

            public static OracleParameter LocationCode
            {
                get { return new OracleParameter("@OUQ_LOCATION", OracleDbType.NVarchar2, 20); }
            }

            public static OracleParameter QueryData
            {
                get { return new OracleParameter("@OUQ_QUERYDATA", OracleDbType.NVarchar2, 100); }
            }

            public static OracleParameter Response
            {
                get { return new OracleParameter("@OUQ_RESPONSE", OracleDbType.NVarchar2, 1); }
            }

            public static OracleParameter Type
            {
                get { return new OracleParameter("@OUQ_TYPE", OracleDbType.NVarchar2, 3); }
            }
        }

        /// <summary>
        /// Same insert as the OleDb version, with numbered markers ":1" to ":5" in column order.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder SQL = new StringBuilder();
            
            SQL.AppendLine("Insert Into " + base.Table);
            SQL.AppendLine("(OUQ_DATE, OUQ_LOCATION, OUQ_QUERYDATA, OUQ_RESPONSE, OUQ_TYPE)");
            SQL.AppendLine("Values");
            SQL.AppendLine("(:1, :2, :3, :4, :5)");
            
            cmd.CommandText = SQL.ToString();

            OracleParameter param = null;
            
            param = cmd.Parameters.Add(ParametersOracle.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.QueryData);
            param.SourceColumn = ColumnNames.QueryData;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.Response);
            param.SourceColumn = ColumnNames.Response;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Markers ":1" to ":5" take current values and ":6" to ":8" take original key values. The
        /// Add calls below follow that numbering exactly, so moving one of them would shift every
        /// later value.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            
            StringBuilder SQL = new StringBuilder();
            
            SQL.AppendLine("Update " + base.Table);
            SQL.AppendLine("Set ");
            SQL.AppendLine("OUQ_DATE = :1,");
            SQL.AppendLine("OUQ_LOCATION = :2,");
            SQL.AppendLine("OUQ_QUERYDATA = :3,");
            SQL.AppendLine("OUQ_RESPONSE = :4,");
            SQL.AppendLine("OUQ_TYPE = :5");
            SQL.AppendLine("Where");
            SQL.AppendLine("OUQ_DATE = :6 and");
            SQL.AppendLine("OUQ_LOCATION = :7 and");
            SQL.AppendLine("OUQ_TYPE = :8");
            
            cmd.CommandText = SQL.ToString();

            OracleParameter param = null;
            
            param = cmd.Parameters.Add(ParametersOracle.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.QueryData);
            param.SourceColumn = ColumnNames.QueryData;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.Response);
            param.SourceColumn = ColumnNames.Response;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(ParametersOracle.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(ParametersOracle.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Deletes by the original date, location and type, as the OleDb delete does, with markers
        /// ":1" to ":3".
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            
            StringBuilder SQL = new StringBuilder();
            
            SQL.AppendLine("Delete From " + base.Table);
            SQL.AppendLine("Where");
            SQL.AppendLine("OUQ_DATE = :1 and");
            SQL.AppendLine("OUQ_LOCATION = :2 and");
            SQL.AppendLine("OUQ_TYPE = :3");
            
            cmd.CommandText = SQL.ToString();

            OracleParameter param = null;
            
            param = cmd.Parameters.Add(ParametersOracle.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(ParametersOracle.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
		#endregion

	}
}
