/*
 * Maps the FIN_PAYMENTS_LINK table onto a DataEntity, with typed accessors for its four columns.
 * Updates and deletes identify a row by CREDIT_ID, DEBIT_ID and BOR_BARCODE. The Where, Aggregate
 * and Having objects are built on first use and add per-column parameters to the entity's shared
 * Query; where parameters take Oracle or OLE DB shapes depending on the connection string.
 * Reflection over the nested ColumnNames, ColumnDBNames and Parameters classes translates between
 * database and friendly column names and builds a Table schema, which SetCodeColumns uses to
 * rename DataTable columns and add description columns. The Create*Command overrides build
 * parameterised insert, update and delete statements for OLE DB and Oracle, and each adds its
 * parameters in the order of its placeholders.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using Talratix.Data.Core;

namespace Talratix.Data
{

	/// <summary>
	/// Encapsulates the 'FIN_PAYMENTS_LINK' table
	/// </summary>
	
	public abstract class _FinPaymentsLink : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Ties the entity to FIN_PAYMENTS_LINK in the LIB database. CodeColumns starts false, so
		/// GetCodeColumn, GetCodeColumnData and the description step of SetCodeColumns do nothing
		/// until a caller sets it to true.
		/// </summary>
		public _FinPaymentsLink()
		{
			this.Table = "FIN_PAYMENTS_LINK";			
			// Marked as a table, not a view; the insert, update and delete commands below write to
			// this.Table.
			this.IsView = false;
			
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = false;
			
		}

		#region Properties

		/// <summary>
		/// Each accessor reads or writes the current row through the base class, keyed by the
		/// database column name from ColumnNames, so CreditId works on CREDIT_ID.
		/// </summary>
		public int? CreditId
		{
			get
			{
				// The int? return type lets the getter report a column with no value as null.
				return GetInt(ColumnNames.CreditId);
			}			
			set
			{
				SetInt(ColumnNames.CreditId, value);
			}
		}
		
		public int? DebitId
		{
			get
			{
				return GetInt(ColumnNames.DebitId);
			}			
			set
			{
				SetInt(ColumnNames.DebitId, value);
			}
		}
		
		/// <summary>
		/// BOR_BARCODE is bound as a Unicode string of size 25 in both Parameters and
		/// ParametersOracle, and it is the third key column in update and delete.
		/// </summary>
		public string BorBarcode
		{
			get
			{
				return GetString(ColumnNames.BorBarcode);
			}			
			set
			{
				SetString(ColumnNames.BorBarcode, value);
			}
		}
		
		/// <summary>
		/// The only column that update and delete do not use to find the row; they only write it.
		/// </summary>
		public decimal? AmountOutstanding
		{
			get
			{
				return GetDecimal(ColumnNames.AmountOutstanding);
			}			
			set
			{
				SetDecimal(ColumnNames.AmountOutstanding, value);
			}
		}
		
		#endregion
		
		
		#region Where Clause
        /// <summary>
        /// Builds WHERE filters for the owning entity. Each column property caches the first
        /// parameter it gets from TearOff, so reading Where.CreditId twice yields one parameter
        /// that was registered with the Query once.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            public WhereParameter CreditId
            {
                get
                {
                    // Only the first read goes through TearOff and registers a parameter; later
                    // reads return the cached object and add nothing more to the Query.
                    if(whereParamCreditId == null)
                    {
                        whereParamCreditId = TearOff.CreditId;
                    }
                    
                    return whereParamCreditId;
                }
            }
            
            public WhereParameter DebitId
            {
                get
                {
                    if(whereParamDebitId == null)
                    {
                        whereParamDebitId = TearOff.DebitId;
                    }
                    
                    return whereParamDebitId;
                }
            }
            
            public WhereParameter BorBarcode
            {
                get
                {
                    if(whereParamBorBarcode == null)
                    {
                        whereParamBorBarcode = TearOff.BorBarcode;
                    }
                    
                    return whereParamBorBarcode;
                }
            }
            
            public WhereParameter AmountOutstanding
            {
                get
                {
                    if(whereParamAmountOutstanding == null)
                    {
                        whereParamAmountOutstanding = TearOff.AmountOutstanding;
                    }
                    
                    return whereParamAmountOutstanding;
                }
            }
            
         
            /// <summary>
            /// Created once per WhereClause and then reused. Unlike the cached column properties
            /// above, its getters make and register a fresh parameter on every read.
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

            /// <summary>
            /// Each getter makes a new WhereParameter and adds it to the entity's Query straight
            /// away, so two reads of TearOff.CreditId add two separate CREDIT_ID parameters.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
            
            	public WhereParameter CreditId
            	{
            		get
            		{
                        // The parameter shape is chosen per read, so it follows whatever
                        // ConnectionString the entity holds at that moment.
                        WhereParameter param;
                        // A connection string containing "CONNECT_DATA=", as an Oracle connect
                        // descriptor does, selects the Oracle shape. Any other string selects the
                        // OLE DB shape, and so does this text in other letter case, because
                        // Contains is case-sensitive.
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.CreditId, _FinPaymentsLink.ParametersOracle.CreditId);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.CreditId, _FinPaymentsLink.Parameters.CreditId);
                        }
                        
                        // Registration happens inside the getter, so merely reading the property
                        // adds a condition to the Query.
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
            	public WhereParameter DebitId
            	{
            		get
            		{
                        WhereParameter param;
                        // Same connection-string test as for CreditId. The four getters differ
                        // only in column name and parameter shape.
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.DebitId, _FinPaymentsLink.ParametersOracle.DebitId);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.DebitId, _FinPaymentsLink.Parameters.DebitId);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
            	public WhereParameter BorBarcode
            	{
            		get
            		{
                        WhereParameter param;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.BorBarcode, _FinPaymentsLink.ParametersOracle.BorBarcode);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.BorBarcode, _FinPaymentsLink.Parameters.BorBarcode);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                
            	public WhereParameter AmountOutstanding
            	{
            		get
            		{
                        WhereParameter param;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.AmountOutstanding, _FinPaymentsLink.ParametersOracle.AmountOutstanding);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.AmountOutstanding, _FinPaymentsLink.Parameters.AmountOutstanding);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        
                        return param;
                    }
                }
                

                /// <summary>
                /// Back-reference to the owning WhereClause. The getters use it to reach the
                /// clause's private entity field, which a nested type is allowed to read.
                /// </summary>
                public _FinPaymentsLink.WhereClause whereClause;
            }
            
            /// <summary>
            /// The entity whose Query receives every parameter created through this clause and its
            /// TearOff.
            /// </summary>
            private DataEntity entity;
            /// <summary>
            /// Per-column caches, each filled on the first read of its property. They are only
            /// emptied when FlushData drops the whole clause.
            /// </summary>
            private WhereParameter whereParamCreditId = null;
            private WhereParameter whereParamDebitId = null;
            private WhereParameter whereParamBorBarcode = null;
            private WhereParameter whereParamAmountOutstanding = null;

            
            private WhereParameterTearOff tearOff;
        }

		/// <summary>
		/// Created on first use and kept until FlushData, so every filter built between two flushes
		/// goes through one WhereClause and its caches.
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
		#endregion
		
		#region Aggregate Clause
        /// <summary>
        /// Same caching scheme as WhereClause, but for aggregate parameters. These carry only the
        /// column name, with no OLE DB or Oracle type, so no connection-string check is needed.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            public AggregateParameter CreditId
            {
                get
                {
                    // The first read registers the parameter through TearOff; later reads reuse it
                    // without adding it to the Query again.
                    if(aggregateParamCreditId == null)
                    {
                        aggregateParamCreditId = TearOff.CreditId;
                    }
                    
                    return aggregateParamCreditId;
                }
            }
            
            public AggregateParameter DebitId
            {
                get
                {
                    if(aggregateParamDebitId == null)
                    {
                        aggregateParamDebitId = TearOff.DebitId;
                    }
                    
                    return aggregateParamDebitId;
                }
            }
            
            public AggregateParameter BorBarcode
            {
                get
                {
                    if(aggregateParamBorBarcode == null)
                    {
                        aggregateParamBorBarcode = TearOff.BorBarcode;
                    }
                    
                    return aggregateParamBorBarcode;
                }
            }
            
            public AggregateParameter AmountOutstanding
            {
                get
                {
                    if(aggregateParamAmountOutstanding == null)
                    {
                        aggregateParamAmountOutstanding = TearOff.AmountOutstanding;
                    }
                    
                    return aggregateParamAmountOutstanding;
                }
            }
            
         
            /// <summary>
            /// Built once per AggregateClause. Each of its getters registers a new parameter on
            /// every read.
            /// </summary>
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
            
            	public AggregateParameter CreditId
            	{
            		get
            		{
                        // A new AggregateParameter on every read, added to the Query at once. The
                        // cached properties of AggregateClause prevent repeated registration.
                        AggregateParameter param = new AggregateParameter(ColumnNames.CreditId);
                        
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        
                        return param;
                    }
                }
                
            	public AggregateParameter DebitId
            	{
            		get
            		{
                        AggregateParameter param = new AggregateParameter(ColumnNames.DebitId);
                        
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        
                        return param;
                    }
                }
                
            	public AggregateParameter BorBarcode
            	{
            		get
            		{
                        AggregateParameter param = new AggregateParameter(ColumnNames.BorBarcode);
                        
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        
                        return param;
                    }
                }
                
            	public AggregateParameter AmountOutstanding
            	{
            		get
            		{
                        AggregateParameter param = new AggregateParameter(ColumnNames.AmountOutstanding);
                        
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        
                        return param;
                    }
                }
                

                private _FinPaymentsLink.AggregateClause aggregateClause;
            }
            
            /// <summary>
            /// Shared with AggregateParameterTearOff, which reaches it through its aggregateClause
            /// field to register each parameter.
            /// </summary>
            private DataEntity entity;
            private AggregateParameter aggregateParamCreditId = null;
            private AggregateParameter aggregateParamDebitId = null;
            private AggregateParameter aggregateParamBorBarcode = null;
            private AggregateParameter aggregateParamAmountOutstanding = null;

            
            private AggregateParameterTearOff tearOff;
        }

		/// <summary>
		/// Lazily created and dropped by FlushData, just like Where.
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
		#endregion
		
		#region HavingClause
        /// <summary>
        /// Mirrors AggregateClause for HAVING conditions: parameters carry only the column name,
        /// are cached per column on first read, and TearOff gives a fresh registered parameter on
        /// each read.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            public HavingParameter CreditId
            {
                get
                {
                    // Without this null check, each read would register another HAVING parameter
                    // for CREDIT_ID.
                    if(havingParamCreditId == null)
                    {
                        havingParamCreditId = TearOff.CreditId;
                    }
                    
                    return havingParamCreditId;
                }
            }
            
            public HavingParameter DebitId
            {
                get
                {
                    if(havingParamDebitId == null)
                    {
                        havingParamDebitId = TearOff.DebitId;
                    }
                    
                    return havingParamDebitId;
                }
            }
            
            public HavingParameter BorBarcode
            {
                get
                {
                    if(havingParamBorBarcode == null)
                    {
                        havingParamBorBarcode = TearOff.BorBarcode;
                    }
                    
                    return havingParamBorBarcode;
                }
            }
            
            public HavingParameter AmountOutstanding
            {
                get
                {
                    if(havingParamAmountOutstanding == null)
                    {
                        havingParamAmountOutstanding = TearOff.AmountOutstanding;
                    }
                    
                    return havingParamAmountOutstanding;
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

            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
            
            	public HavingParameter CreditId
            	{
            		get
            		{
                        // Built from the column name alone; the same object is added to the Query
                        // before it is returned.
                        HavingParameter param = new HavingParameter(ColumnNames.CreditId);
                        
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        
                        return param;
                    }
                }
                
            	public HavingParameter DebitId
            	{
            		get
            		{
                        HavingParameter param = new HavingParameter(ColumnNames.DebitId);
                        
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        
                        return param;
                    }
                }
                
            	public HavingParameter BorBarcode
            	{
            		get
            		{
                        HavingParameter param = new HavingParameter(ColumnNames.BorBarcode);
                        
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        
                        return param;
                    }
                }
                
            	public HavingParameter AmountOutstanding
            	{
            		get
            		{
                        HavingParameter param = new HavingParameter(ColumnNames.AmountOutstanding);
                        
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        
                        return param;
                    }
                }
                

                private _FinPaymentsLink.HavingClause havingClause;
            }
            
            private DataEntity entity;
            private HavingParameter havingParamCreditId = null;
            private HavingParameter havingParamDebitId = null;
            private HavingParameter havingParamBorBarcode = null;
            private HavingParameter havingParamAmountOutstanding = null;

            
            private HavingParameterTearOff tearOff;
        }

		/// <summary>
		/// Lazily created, like Where and Aggregate, and cleared by FlushData.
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
 		#endregion
 		
		/// <summary>
		/// Drops the three cached clause objects, so the next read of Where, Aggregate or Having
		/// builds a new clause with empty caches. Without this, those reads would return parameters
		/// created before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			// The base flush runs after the local clause references are cleared.
			base.FlushData();
		}
		
		#region GetColumn Methods

		///<summary>
		/// Returns a string for SQL queries which contain OLE columns to display caption/friendly names  
        ///</summary>
        /// <param name="colName">ColumnName</param>
        /// 
        /// NOTE friendly names must have single-word names - otherwise format of query for OLE columns is different!!!
		public string GetColumnFriendlyName(string colName)
		{
		    // Looks up a static property of ColumnDBNames named after the database column. The
		    // lookup is case-sensitive: "BOR_BARCODE" gives "BorBarcode", while "bor_barcode" or
		    // an unknown name gives string.Empty. A null colName makes GetProperty throw.
		    System.Reflection.PropertyInfo pInfo = typeof(_FinPaymentsLink.ColumnDBNames).GetProperty(colName);
            if (pInfo == null)
            {
                return string.Empty;
            }
            else
            {
                // The properties are static, so GetValue gets null as its target object.
                return (string)pInfo.GetValue(null, null);
            }
		}
		
		///<summary>
		/// Returns the actual DB column name given the friendly name 
        ///</summary>
        /// <param name="colName">ColumnName</param>
		public string GetColumnDBName(string colName)
		{
		    // Works in the reverse direction through ColumnNames: "AmountOutstanding" gives
		    // "AMOUNT_OUTSTANDING". An unknown name, or a name in the wrong case, gives
		    // string.Empty.
		    System.Reflection.PropertyInfo pInfo = typeof(_FinPaymentsLink.ColumnNames).GetProperty(colName);
            if (pInfo == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)pInfo.GetValue(null, null);
            }
		}
		
		///<summary>
		/// Returns the dictionary with associated code/description for code columns
        ///</summary>
        /// <param name="colName">ColumnName</param>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
            // Starts empty and is returned unchanged unless CodeColumns is true and
            // _FinPaymentsLinkCodes has a property named colName. That nested class declares no
            // members, so this lookup finds nothing.
            Dictionary<string, string> codes = new Dictionary<string, string>();
            
            if (CodeColumns == true)
            {	            
                System.Reflection.PropertyInfo pInfo = typeof(_FinPaymentsLink._FinPaymentsLinkCodes).GetProperty(colName);
                if (pInfo != null)
                {
                    // Any match would be a static property returning the code-to-description
                    // dictionary for that column.
                    codes = (Dictionary<string, string>)pInfo.GetValue(null, null);
                }
            }

            return codes;            
		}
		
		///<summary>
		/// Returns a Table object which defines the schema of the table
        ///</summary>
		public Table GetTable()
		{		    
		    // Builds the schema from the public static properties of Parameters, one Column per
		    // property. Type.GetProperties does not promise declaration order, so the columns come
		    // in whatever order reflection returns.
		    List<Column> columns = new List<Column>();
		
		    System.Reflection.PropertyInfo[] pInfo = typeof(_FinPaymentsLink.Parameters).GetProperties();
		    if (pInfo.Length > 0)
		    {
                for (int i = 0; i < pInfo.Length; i++)
                {
		            string parameterName = pInfo[i].Name;
                    // The friendly name is the Parameters property name, and the database name
                    // comes from ColumnNames. The two classes must therefore use the same property
                    // names, or this returns string.Empty.
                    string columnName = GetColumnDBName(parameterName);
                    
                    // Each read of the property builds a fresh OleDbParameter, whose settings give
                    // the column shape. OleDbType.Integer maps to DbType Int32, VarWChar maps to
                    // String with size 25, and Decimal maps to Decimal with precision 10 and scale
                    // 2. Unset size, precision and scale read as 0.
                    System.Data.OleDb.OleDbParameter parameter = (System.Data.OleDb.OleDbParameter)pInfo[i].GetValue(null, null);
                    string type = parameter.DbType.ToString();
                    int size = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;
                    
                    Dictionary<string, string> codes = GetCodeColumn(parameterName);
                    // Left empty here; GetTableAndCodeValues is the variant that loads code values
                    // for each column.
                    CodeValues codeValues = new CodeValues();
                    
                    Column column = new Column(columnName, parameterName, type, size, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }
		    
            // The LIB enum value's ToString gives the database name "LIB".
            Table table = new Table("FinPaymentsLink", "FIN_PAYMENTS_LINK", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
            return table;
		}

        ///<summary>
        /// Returns a Table object which defines the schema of the table
        ///</summary>
        public Table GetTableAndCodeValues(string connectionStringCAT,
                                           string connectionStringLIB,
                                           string connectionStringLOCAL,
                                           string connectionStringSTATS)
        {		    
		    // Same walk as GetTable, except that each column also gets code values loaded with the
		    // four connection strings. With CodeColumns false, or with no codes for a column, the
		    // column still gets an empty CodeValues.
		    List<Column> columns = new List<Column>();
		
		    System.Reflection.PropertyInfo[] pInfo = typeof(_FinPaymentsLink.Parameters).GetProperties();
		    if (pInfo.Length > 0)
		    {
                for (int i = 0; i < pInfo.Length; i++)
                {
		            string parameterName = pInfo[i].Name;
                    string columnName = GetColumnDBName(parameterName);
                    
                    System.Data.OleDb.OleDbParameter parameter = (System.Data.OleDb.OleDbParameter)pInfo[i].GetValue(null, null);
                    string type = parameter.DbType.ToString();
                    int size = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;
                    
                    Dictionary<string, string> codes = GetCodeColumn(parameterName);
                    // Receives the codes dictionary found just above, so an empty dictionary
                    // short-circuits the reflection work inside.
                    CodeValues codeValues = GetCodeColumnData(parameterName, codes,
                                                              connectionStringCAT, connectionStringLIB,
                                                              connectionStringLOCAL, connectionStringSTATS);
                    
                    Column column = new Column(columnName, parameterName, type, size, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }
		    
            Table table = new Table("FinPaymentsLink", "FIN_PAYMENTS_LINK", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
            return table;
		}

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is true and codes is non-empty. Otherwise
        /// it creates a _FinPaymentsLinkCodeValues through reflection and reads its property named
        /// colName as the list of values.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes,
                                            string connectionStringCAT,
                                            string connectionStringLIB,
                                            string connectionStringLOCAL,
                                            string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            if ((CodeColumns == true) && (codes.Count > 0))
            {
                Type tSuperClass = typeof(_FinPaymentsLink);
                // GetNestedType with only a name finds public nested types, which
                // _FinPaymentsLinkCodeValues is.
                Type tCodesClass = tSuperClass.GetNestedType("_FinPaymentsLinkCodeValues");           

                object[] constructorParameters = new object[] { connectionStringCAT,
                                                                connectionStringLIB,
                                                                connectionStringLOCAL,
                                                                connectionStringSTATS };            
          
                // Selects the four-string constructor, which receives the connection strings in
                // CAT, LIB, LOCAL, STATS order, matching its parameter list.
                Type[] constructorTypes = new Type[] { typeof(String), typeof(String), typeof(String), typeof(String)};
                
                object tCodeValuesClass = tCodesClass.GetConstructor(constructorTypes).Invoke(constructorParameters);
                                    
                System.Reflection.PropertyInfo pInfo = typeof(_FinPaymentsLink._FinPaymentsLinkCodeValues).GetProperty(colName);

                // The property is read on the new instance rather than statically, so it can use
                // the connection strings just stored in it.
                Dictionary<object, object> codeValueList = (Dictionary<object, object>)pInfo.GetValue(tCodeValuesClass, null);
                // An empty value list leaves the result empty rather than adding an entry with no
                // values.
                if (codeValueList.Count > 0)
                {
                    codeValues.Add(colName, codeValueList);
                }            
            }

            return codeValues;
        }
        
        ///NOTE can use this method to get either the codes (descriptions) from the host db or the ID
        //       depending on the data passed into the DataTable, ie only need to pass ID if Codes/ Desc read from the DB
        //       or pass in the Desc and then get the associated ID that links to Codes table
        public int SetCodeColumns(bool addCodes,
                                  string connectionStringCAT,
                                  string connectionStringLIB,
                                  string connectionStringLOCAL,
                                  string connectionStringSTATS,
                                  Table seletedTable)
        {   
                // Changes the entity's DataTable in place and returns its row count, whether or
                // not any code work was done. First, each column whose name is a property of
                // ColumnDBNames is renamed to its friendly name, so CREDIT_ID becomes CreditId;
                // other columns keep their names.
                string colName = string.Empty;
            
			    for( int i=0; i < DataTable.Columns.Count; i++)
			    {
			        colName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
			        if (colName != string.Empty)
			        {
			            DataTable.Columns[i].ColumnName = colName;
			        }
                }            

			    // The description step runs only when both CodeColumns and addCodes are true. With
			    // addCodes false, the columns are renamed and nothing else changes.
			    if (CodeColumns == true)
			    {
			        if (addCodes == true)
			        {
                        //populate table and codes
                        if (seletedTable == null)
                        {
                            // A caller can pass a schema built earlier to avoid rebuilding it.
                            // Only null triggers a rebuild, which loads code values using the four
                            // connection strings.
                            seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB,
                                                                 connectionStringLOCAL, connectionStringSTATS);
                        }
                        
                        List<CodeValues> cvList = new List<CodeValues>();                       

                        for (int i = 0; i < seletedTable.Columns.Count; i++)
                        {
                            Column column = seletedTable.Columns[i];

                            bool addCodeDescCol = false;

                            // A Desc column is only considered for schema columns that have codes
                            // and whose friendly name exists in the DataTable. That name test
                            // relies on the renaming step above having already run.
                            if ((seletedTable.Columns[i].CodeValues.Codes.Count > 0) &&                                 
                                (DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName) == true))
                            {
                                addCodeDescCol = false;

                                //ensure that all code values have been set. Note code values might be empty if select box is not required
                                foreach(KeyValuePair<string, string> kvp in column.CodeValues.Codes)
                                {
                                    // If every code equals its description, there is nothing to
                                    // translate and no Desc column is added. A single pair whose
                                    // key and value differ is enough to add one.
                                    if (kvp.Key.Equals(kvp.Value) == false)
                                    {
                                        addCodeDescCol = true;
                                        break;
                                    }
                                }

                                if (addCodeDescCol == true)
                                {
                                    // The new string column is named after the friendly name plus
                                    // "Desc", so CreditId gives CreditIdDesc. Its CodeValues entry
                                    // is registered under that same name so the row pass below can
                                    // find it.
                                    DataColumn dc = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
                                    DataTable.Columns.Add(dc);
                                    CodeValues codeValues = new CodeValues();
                                    codeValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                    cvList.Add(codeValues);
                                }
                            }
                        }
                            
                        // The row pass is skipped entirely when no Desc column was added.
                        if (cvList.Count > 0)
                        {
                            string columnName = string.Empty;
                            string colDesc = string.Empty;
                            string value = string.Empty;
                    	    //replace codes with descriptions
                            for (int j = 0; j < DataTable.Rows.Count; j++)
                            {
                                // For each row, every column ending in "Desc" is matched
                                // case-insensitively to a registered CodeValues. A column that
                                // merely ends in Desc and has no entry is left alone.
                                DataRow dr = DataTable.Rows[j];
                                for (int i=0; i < DataTable.Columns.Count; i++)
                                {
                                    colDesc = DataTable.Columns[i].ColumnName;
                                    if (colDesc.EndsWith("Desc") == true)
                                    {
                                       CodeValues cV = cvList.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                        if (cV != null)
                                        {
                                            // Dropping the last four characters gives back the
                                            // source column: CreditIdDesc becomes CreditId.
                                            columnName = colDesc.Remove(colDesc.Length - 4);
                                            // The raw value must be a string and a key in the code
                                            // list. If the cast fails, for example on DBNull or a
                                            // number, or if the lookup fails, the catch copies the
                                            // raw value into the Desc column instead.
                                            try {
                                                value = (string)dr[columnName];
                                                dr[colDesc] = cV.Codes[value];
                                            }
                                            catch {
                                                dr[colDesc] = dr[columnName];
                                            }
                                        }
                                    }
                                }
                            }
                        }                       
                    }
                    //else do not add codes!
			    }
				
				return DataTable.Rows.Count;            
        }

        #endregion
        
		#region Store Procedure Methods
		
		/// <summary>
		/// OLE DB binds ? placeholders by position, so the four Add calls must follow the column
		/// list in the INSERT. Every value is taken from the row's Current version.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
						
			System.Text.StringBuilder sqlCmd = new System.Text.StringBuilder();						
			sqlCmd.AppendLine("Insert Into " + this.Table);
			sqlCmd.AppendLine("(CREDIT_ID, DEBIT_ID, BOR_BARCODE, AMOUNT_OUTSTANDING)");
			sqlCmd.AppendLine("Values");
			sqlCmd.AppendLine("(?, ?, ?, ?)");
			
			cmd.CommandText = sqlCmd.ToString();
            
			System.Data.OleDb.OleDbParameter param = null;			            
			
			// Each Parameters property returns a new OleDbParameter. A parameter object can belong
			// to only one collection, so a fresh copy per Add lets every command, and the repeated
			// key columns in the update, hold its own parameter.
			param = cmd.Parameters.Add(Parameters.CreditId);
            // SourceColumn ties the parameter to the DataTable column with the database name, here
            // CREDIT_ID.
            param.SourceColumn = ColumnNames.CreditId;
            param.SourceVersion = DataRowVersion.Current;
            
			param = cmd.Parameters.Add(Parameters.DebitId);
            param.SourceColumn = ColumnNames.DebitId;
            param.SourceVersion = DataRowVersion.Current;
            
			param = cmd.Parameters.Add(Parameters.BorBarcode);
            param.SourceColumn = ColumnNames.BorBarcode;
            param.SourceVersion = DataRowVersion.Current;
            
			param = cmd.Parameters.Add(Parameters.AmountOutstanding);
            param.SourceColumn = ColumnNames.AmountOutstanding;
            param.SourceVersion = DataRowVersion.Current;
            
            return cmd;
		}
	
		/// <summary>
		/// Seven placeholders in all. The four SET values come from the Current row version, then
		/// the three key columns come from the Original version, so a row whose key was edited is
		/// still found by its old key.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
						
			System.Text.StringBuilder sqlCmd = new System.Text.StringBuilder();						
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("CREDIT_ID = ?,");
			sqlCmd.AppendLine("DEBIT_ID = ?,");
			sqlCmd.AppendLine("BOR_BARCODE = ?,");
			sqlCmd.AppendLine("AMOUNT_OUTSTANDING = ?");
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("CREDIT_ID = ? and");
			sqlCmd.AppendLine("DEBIT_ID = ? and");
			sqlCmd.AppendLine("BOR_BARCODE = ?");
			
			cmd.CommandText = sqlCmd.ToString();
            
			System.Data.OleDb.OleDbParameter param = null;
            
			// The first four Add calls fill the SET placeholders in the same order the columns
			// appear in the SQL.
			param = cmd.Parameters.Add(Parameters.CreditId);
            param.SourceColumn = ColumnNames.CreditId;
            param.SourceVersion = DataRowVersion.Current;
            
			param = cmd.Parameters.Add(Parameters.DebitId);
            param.SourceColumn = ColumnNames.DebitId;
            param.SourceVersion = DataRowVersion.Current;
            
			param = cmd.Parameters.Add(Parameters.BorBarcode);
            param.SourceColumn = ColumnNames.BorBarcode;
            param.SourceVersion = DataRowVersion.Current;
            
			param = cmd.Parameters.Add(Parameters.AmountOutstanding);
            param.SourceColumn = ColumnNames.AmountOutstanding;
            param.SourceVersion = DataRowVersion.Current;
            						
			// A second CreditId parameter, for the first WHERE placeholder. It has to come after
			// all four SET parameters because binding is by position.
			param = cmd.Parameters.Add(Parameters.CreditId);
			param.SourceColumn = ColumnNames.CreditId;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.DebitId);
			param.SourceColumn = ColumnNames.DebitId;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.BorBarcode);
			param.SourceColumn = ColumnNames.BorBarcode;
			param.SourceVersion = DataRowVersion.Original;
			
            
            
            return cmd;
		}

		/// <summary>
		/// Matches the row on the three key columns using their Original values. A deleted DataRow
		/// only has an Original version, so Current values could not be read here.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			
			System.Text.StringBuilder sqlCmd = new System.Text.StringBuilder();						
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("CREDIT_ID = ? and");
			sqlCmd.AppendLine("DEBIT_ID = ? and");
			sqlCmd.AppendLine("BOR_BARCODE = ?");
	        
			cmd.CommandText = sqlCmd.ToString();
			
			System.Data.OleDb.OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.CreditId);
			param.SourceColumn = ColumnNames.CreditId;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.DebitId);
			param.SourceColumn = ColumnNames.DebitId;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.BorBarcode);
			param.SourceColumn = ColumnNames.BorBarcode;
			param.SourceVersion = DataRowVersion.Original;
			
            
            return cmd;
		}
		
		///START ORACLE

		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
            // Oracle counterpart of CreateInsertCommand, with :1 to :4 placeholders, parameters
            // from ParametersOracle, and the same SourceColumn and Current-version settings.
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
						
			System.Text.StringBuilder sqlCmd = new System.Text.StringBuilder();						
			sqlCmd.AppendLine("Insert Into " + this.Table);
			sqlCmd.AppendLine("(CREDIT_ID, DEBIT_ID, BOR_BARCODE, AMOUNT_OUTSTANDING)");
			sqlCmd.AppendLine("Values");
			sqlCmd.AppendLine("(:1, :2, :3, :4)");
			
			cmd.CommandText = sqlCmd.ToString();
            
			Oracle.ManagedDataAccess.Client.OracleParameter param = null;			            
			
			// BindByName is left at its default of false, so the Oracle command binds parameters
			// in the order of the Add calls, not by their names. This order must therefore match
			// :1 to :4.
			param = cmd.Parameters.Add(ParametersOracle.CreditId);
            param.SourceColumn = ColumnNames.CreditId;
            param.SourceVersion = DataRowVersion.Current;
            
			param = cmd.Parameters.Add(ParametersOracle.DebitId);
            param.SourceColumn = ColumnNames.DebitId;
            param.SourceVersion = DataRowVersion.Current;
            
			param = cmd.Parameters.Add(ParametersOracle.BorBarcode);
            param.SourceColumn = ColumnNames.BorBarcode;
            param.SourceVersion = DataRowVersion.Current;
            
			param = cmd.Parameters.Add(ParametersOracle.AmountOutstanding);
            param.SourceColumn = ColumnNames.AmountOutstanding;
            param.SourceVersion = DataRowVersion.Current;
            
            return cmd;
		}
	
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
            // Same seven-value layout as the OLE DB update: :1 to :4 take Current values for SET,
            // and :5 to :7 take the Original key values.
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
						
			System.Text.StringBuilder sqlCmd = new System.Text.StringBuilder();						
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("CREDIT_ID = :1,");
			sqlCmd.AppendLine("DEBIT_ID = :2,");
			sqlCmd.AppendLine("BOR_BARCODE = :3,");
			sqlCmd.AppendLine("AMOUNT_OUTSTANDING = :4");
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("CREDIT_ID = :5 and");
			sqlCmd.AppendLine("DEBIT_ID = :6 and");
			sqlCmd.AppendLine("BOR_BARCODE = :7");
			
			cmd.CommandText = sqlCmd.ToString();
            
			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
            
			param = cmd.Parameters.Add(ParametersOracle.CreditId);
            param.SourceColumn = ColumnNames.CreditId;
            param.SourceVersion = DataRowVersion.Current;
            
			param = cmd.Parameters.Add(ParametersOracle.DebitId);
            param.SourceColumn = ColumnNames.DebitId;
            param.SourceVersion = DataRowVersion.Current;
            
			param = cmd.Parameters.Add(ParametersOracle.BorBarcode);
            param.SourceColumn = ColumnNames.BorBarcode;
            param.SourceVersion = DataRowVersion.Current;
            
			param = cmd.Parameters.Add(ParametersOracle.AmountOutstanding);
            param.SourceColumn = ColumnNames.AmountOutstanding;
            param.SourceVersion = DataRowVersion.Current;
            						
			// Parameter :5, the first WHERE value. It is added after the four SET parameters so
			// that positional binding lines up.
			param = cmd.Parameters.Add(ParametersOracle.CreditId);
			param.SourceColumn = ColumnNames.CreditId;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(ParametersOracle.DebitId);
			param.SourceColumn = ColumnNames.DebitId;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(ParametersOracle.BorBarcode);
			param.SourceColumn = ColumnNames.BorBarcode;
			param.SourceVersion = DataRowVersion.Original;
			
            
            
            return cmd;
		}

		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
            // Oracle counterpart of CreateDeleteCommand: :1 to :3 take the Original values of the
            // three key columns, in the order they are added.
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

			
			System.Text.StringBuilder sqlCmd = new System.Text.StringBuilder();						
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("CREDIT_ID = :1 and");
			sqlCmd.AppendLine("DEBIT_ID = :2 and");
			sqlCmd.AppendLine("BOR_BARCODE = :3");
	        
			cmd.CommandText = sqlCmd.ToString();
			
			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
			
			param = cmd.Parameters.Add(ParametersOracle.CreditId);
			param.SourceColumn = ColumnNames.CreditId;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(ParametersOracle.DebitId);
			param.SourceColumn = ColumnNames.DebitId;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(ParametersOracle.BorBarcode);
			param.SourceColumn = ColumnNames.BorBarcode;
			param.SourceVersion = DataRowVersion.Original;
			
            
            return cmd;
		}
		
		///END ORACLE 
        
        #endregion
        
        #region ColumnNames
        
        public class ColumnNames
        {
            /// <summary>
            /// Database column names, keyed by the friendly property names. GetColumnDBName reads
            /// these through reflection, and the command builders use them as SourceColumn.
            /// </summary>
            public static string CreditId
            {
            	get { return "CREDIT_ID"; }
            }
            public static string DebitId
            {
            	get { return "DEBIT_ID"; }
            }
            public static string BorBarcode
            {
            	get { return "BOR_BARCODE"; }
            }
            public static string AmountOutstanding
            {
            	get { return "AMOUNT_OUTSTANDING"; }
            }
            
        }
        
        ///NOTE friendly names must have single-word names - otherwise format of query for OLE columns is different!!!
        public class ColumnDBNames
        {
            /// <summary>
            /// Reverse map: each property is named after a database column and returns its friendly
            /// name. GetColumnFriendlyName, and through it SetCodeColumns, need these property
            /// names to equal the DataTable column names exactly.
            /// </summary>
            public static string CREDIT_ID
            {
            	get { return "CreditId"; }
            }
            public static string DEBIT_ID
            {
            	get { return "DebitId"; }
            }
            public static string BOR_BARCODE
            {
            	get { return "BorBarcode"; }
            }
            public static string AMOUNT_OUTSTANDING
            {
            	get { return "AmountOutstanding"; }
            }
            
        }
        #endregion

		#region Parameters
		
		/// <summary>
		/// OLE DB parameter shapes, with a new object created on every read. GetTable and
		/// GetTableAndCodeValues enumerate these properties to build the schema, so a property
		/// added here becomes a schema column and needs a matching ColumnNames entry.
		/// </summary>
		protected class Parameters
		{		
			public static System.Data.OleDb.OleDbParameter CreditId
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@CREDIT_ID", OleDbType.Integer);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter DebitId
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@DEBIT_ID", OleDbType.Integer);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter BorBarcode
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@BOR_BARCODE", OleDbType.VarWChar, 25);
				}
			}
			
			public static System.Data.OleDb.OleDbParameter AmountOutstanding
			{
				get
				{
					// Precision 10 and scale 2 allow ten digits in total, two of them after the
					// decimal point, so 12345678.90 is the largest magnitude.
					return new System.Data.OleDb.OleDbParameter("@AMOUNT_OUTSTANDING", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
			
		}
		#endregion 
		
		#region ParametersOracle
  		/// <summary>
  		/// Oracle shapes for the same four columns, used by the Oracle commands and by
  		/// WhereParameterTearOff when the connection string contains CONNECT_DATA=. Int32 and
  		/// NVarchar2 of size 25 parallel the OLE DB Integer and VarWChar.
  		/// </summary>
  		protected class ParametersOracle
		{		
			public static Oracle.ManagedDataAccess.Client.OracleParameter CreditId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@CREDIT_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter DebitId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@DEBIT_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorBarcode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_BARCODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter AmountOutstanding
			{
				get
				{
					// Positional constructor: size 0, input direction, not nullable, precision 10,
					// scale 2, no source column, Current version and no value. The command
					// builders set SourceColumn afterwards.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@AMOUNT_OUTSTANDING", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 10, 2, "", System.Data.DataRowVersion.Current, null);
				}
			}
			
		}
		#endregion 
		
		#region _FinPaymentsLinkCodes
        /// <summary>
        /// Declares no properties, so the reflection lookup in GetCodeColumn finds no code list for
        /// any column of this table.
        /// </summary>
        public class _FinPaymentsLinkCodes
        {
            
       	}
        #endregion

        #region _FinPaymentsLinkCodeValues
        /// <summary>
        /// GetCodeColumnData creates this through its four-string constructor, then reads a
        /// property named after the column from the new instance.
        /// </summary>
        public class _FinPaymentsLinkCodeValues : DataEntityCodes
        {
            /// <summary>
            /// The parameterless constructor leaves the connection-string properties at whatever
            /// the base class sets.
            /// </summary>
            public _FinPaymentsLinkCodeValues()
            {
                db = string.Empty;
            }
            
            public _FinPaymentsLinkCodeValues(string connectionStringCAT,
                                              string connectionStringLIB,
                                              string connectionStringLOCAL,
                                              string connectionStringSTATS)
            {
                db = string.Empty;
                // The four strings are stored on base-class properties in the same order
                // GetCodeColumnData passes them.
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;                
            }
            
            #region Variables
                private string db = string.Empty;
            #endregion
       	}
        #endregion
	}

}
